namespace Ber.ElozoEviDB {

    #region Egyszeru entitasok

    /// <summary>
    /// 'KTGHELY' entity object.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="KTGHELY")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class KTGHELY : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new 'KTGHELY' object.
        /// </summary>
        public static KTGHELY CreateKTGHELY(int kTGHELYAZON, string vAzon, string kod) {
            KTGHELY kTGHELY = new KTGHELY();
            kTGHELY.KTGHELYAZON = kTGHELYAZON;
            kTGHELY.VAzon = vAzon;
            kTGHELY.Kod = kod;
            return kTGHELY;
        }

        #region Scalar Properties

        private int _KTGHELYAZON;
        /// <summary>
        /// There are no comments for Property KTGHELYAZON in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int KTGHELYAZON {
            get {
                return _KTGHELYAZON;
            }
            set {
                if (_KTGHELYAZON != value) {
                    this.ReportPropertyChanging("KTGHELYAZON");
                    _KTGHELYAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("KTGHELYAZON");
                }
            }
        }

        private string _KTGNEV;
        /// <summary>
        /// There are no comments for Property KTGNEV in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KTGNEV {
            get {
                return _KTGNEV;
            }
            set {
                this.ReportPropertyChanging("KTGNEV");
                _KTGNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KTGNEV");
            }
        }

        private global::System.Nullable<global::System.DateTime> _MODDATE;
        /// <summary>
        /// There are no comments for Property MODDATE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }

        private string _MODNEV;
        /// <summary>
        /// There are no comments for Property MODNEV in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV {
            get {
                return _MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        private string _VAzon;
        /// <summary>
        /// There are no comments for Property VAzon in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VAzon {
            get {
                return _VAzon;
            }
            set {
                this.ReportPropertyChanging("VAzon");
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
            }
        }

        private string _Kod;
        /// <summary>
        /// There are no comments for Property Kod in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Kod {
            get {
                return _Kod;
            }
            set {
                this.ReportPropertyChanging("Kod");
                _Kod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Kod");
            }
        }

        private string _Telephely;
        /// <summary>
        /// There are no comments for Property Telephely in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Telephely {
            get {
                return _Telephely;
            }
            set {
                this.ReportPropertyChanging("Telephely");
                _Telephely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Telephely");
            }
        }

        private string _KSHTelepulesAzon;
        /// <summary>
        /// There are no comments for Property KSHTelepulesAzon in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KSHTelepulesAzon {
            get {
                return _KSHTelepulesAzon;
            }
            set {
                this.ReportPropertyChanging("KSHTelepulesAzon");
                _KSHTelepulesAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KSHTelepulesAzon");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY")]
        public global::System.Data.Objects.DataClasses.EntityCollection<JOGVISZONY> JOGVISZONY {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "JOGVISZONY", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek")]
        public global::System.Data.Objects.DataClasses.EntityCollection<KontirElemAdatErtek> KontirElemAdatErtek {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdatErtek>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdatErtek>("DBGalnoDorElozoEvModel.FK_KontirElemAdatErtek_Koltseghely", "KontirElemAdatErtek", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK__SZTAVOL__0000000000005390", "SZTAVOL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZTAVOL> SZTAVOL {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("DBGalnoDorElozoEvModel.FK__SZTAVOL__0000000000005390", "SZTAVOL");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("DBGalnoDorElozoEvModel.FK__SZTAVOL__0000000000005390", "SZTAVOL", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KOLTSEGHELY_VALLALAT", "VALLAL")]
        public VALLAL VALLAL {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "VALLAL", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZAMFEJT_KTGHELY", "SZAMFEJT")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZAMFEJT> SZAMFEJT {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_KTGHELY", "SZAMFEJT");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_KTGHELY", "SZAMFEJT", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SzamfejtFelosztas> SzamfejtFelosztas {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtFelosztas>("DBGalnoDorElozoEvModel.FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtFelosztas>("DBGalnoDorElozoEvModel.FK_SzamfejtFelosztas_KTGHELY", "SzamfejtFelosztas", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZEJUT_KTGHELY", "SZEJUT")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZEJUT> SZEJUT {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("DBGalnoDorElozoEvModel.FK_SZEJUT_KTGHELY", "SZEJUT");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBGalnoDorElozoEvModel.FK_SZEJUT_KTGHELY", "SZEJUT", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZNEMREND_KTGHELY", "SZNEMREND")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZNEMREND> SZNEMREND {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("DBGalnoDorElozoEvModel.FK_SZNEMREND_KTGHELY", "SZNEMREND");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("DBGalnoDorElozoEvModel.FK_SZNEMREND_KTGHELY", "SZNEMREND", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZTBELL_KTGHELY", "SZTBEL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZTBEL> SZTBEL {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("DBGalnoDorElozoEvModel.FK_SZTBELL_KTGHELY", "SZTBEL");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("DBGalnoDorElozoEvModel.FK_SZTBELL_KTGHELY", "SZTBEL", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas")]
        public global::System.Data.Objects.DataClasses.EntityCollection<TeljBerFelosztas> TeljBerFelosztas {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TeljBerFelosztas>("DBGalnoDorElozoEvModel.FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TeljBerFelosztas>("DBGalnoDorElozoEvModel.FK_TeljBerFelosztas_KTGHELY", "TeljBerFelosztas", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// 'LakhatasiTamIngatlan' entity object.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="LakhatasiTamIngatlan")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LakhatasiTamIngatlan : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new 'LakhatasiTamIngatlan' object.
        /// </summary>
        public static LakhatasiTamIngatlan CreateLakhatasiTamIngatlan(int id, int sZEMELYAZ) {
            LakhatasiTamIngatlan lakhatasiTamIngatlan = new LakhatasiTamIngatlan();
            lakhatasiTamIngatlan.ID = id;
            lakhatasiTamIngatlan.SZEMELYAZ = sZEMELYAZ;
            return lakhatasiTamIngatlan;
        }

        #region Scalar Properties

        private int _ID;
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }

        private int _SZEMELYAZ;
        /// <summary>
        /// There are no comments for Property SZEMELYAZ in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SZEMELYAZ {
            get {
                return _SZEMELYAZ;
            }
            set {
                this.ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZEMELYAZ");
            }
        }

        private string _Tipus;
        /// <summary>
        /// There are no comments for Property Tipus in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipus {
            get {
                return _Tipus;
            }
            set {
                this.ReportPropertyChanging("Tipus");
                _Tipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Tipus");
            }
        }

        private string _IngatlanCim;
        /// <summary>
        /// There are no comments for Property IngatlanCim in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IngatlanCim {
            get {
                return _IngatlanCim;
            }
            set {
                this.ReportPropertyChanging("IngatlanCim");
                _IngatlanCim = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IngatlanCim");
            }
        }

        private string _Megnevezes;
        /// <summary>
        /// There are no comments for Property Megnevezes in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Megnevezes {
            get {
                return _Megnevezes;
            }
            set {
                this.ReportPropertyChanging("Megnevezes");
                _Megnevezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Megnevezes");
            }
        }

        private string _Adoszam;
        /// <summary>
        /// There are no comments for Property Adoszam in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Adoszam {
            get {
                return _Adoszam;
            }
            set {
                this.ReportPropertyChanging("Adoszam");
                _Adoszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Adoszam");
            }
        }

        private string _Adoazonosito;
        /// <summary>
        /// There are no comments for Property Adoazonosito in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Adoazonosito {
            get {
                return _Adoazonosito;
            }
            set {
                this.ReportPropertyChanging("Adoazonosito");
                _Adoazonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Adoazonosito");
            }
        }

        private string _Cim;
        /// <summary>
        /// There are no comments for Property Cim in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cim {
            get {
                return _Cim;
            }
            set {
                this.ReportPropertyChanging("Cim");
                _Cim = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cim");
            }
        }

        private string _SzerzodesSzam;
        /// <summary>
        /// There are no comments for Property SzerzodesSzam in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SzerzodesSzam {
            get {
                return _SzerzodesSzam;
            }
            set {
                this.ReportPropertyChanging("SzerzodesSzam");
                _SzerzodesSzam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzerzodesSzam");
            }
        }

        private global::System.Nullable<global::System.DateTime> _MODDATE;
        /// <summary>
        /// There are no comments for Property MODDATE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }

        private string _MODNEV;
        /// <summary>
        /// There are no comments for Property MODNEV in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV {
            get {
                return _MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGEJUT_LakhatasiTamIngatlan", "JOGEJUT")]
        public global::System.Data.Objects.DataClasses.EntityCollection<JOGEJUT> JOGEJUT {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEJUT>("DBGalnoDorElozoEvModel.FK_JOGEJUT_LakhatasiTamIngatlan", "JOGEJUT");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("DBGalnoDorElozoEvModel.FK_JOGEJUT_LakhatasiTamIngatlan", "JOGEJUT", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK__LakhatasiTamIngatlan__000000000000115E", "SZEMELY")]
        public SZEMELY SZEMELY {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK__LakhatasiTamIngatlan__000000000000115E", "SZEMELY").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK__LakhatasiTamIngatlan__000000000000115E", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZEMELY> SZEMELYReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK__LakhatasiTamIngatlan__000000000000115E", "SZEMELY");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK__LakhatasiTamIngatlan__000000000000115E", "SZEMELY", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZEJUT_LakhatasiTamIngatlan", "SZEJUT")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZEJUT> SZEJUT {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("DBGalnoDorElozoEvModel.FK_SZEJUT_LakhatasiTamIngatlan", "SZEJUT");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBGalnoDorElozoEvModel.FK_SZEJUT_LakhatasiTamIngatlan", "SZEJUT", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
