/*
 * Represents one SZNEMREND row as an Entity Framework EntityObject, holding ten scalar column
 * values and navigation references to KTGHELY, SZAMFEJT and NemRend. Scalar setters pass each
 * value through StructuralObject.SetValidValue between the two change-reporting calls, which is
 * how the object context learns about edits. The string setters pass true so that null is
 * accepted. Navigation members ask the relationship manager on every access, using a fixed
 * relationship name and role, so each read reflects the context's current relationship state.
 */
namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZNEMREND")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZNEMREND : EntityObject {
        /// <summary>
        /// Backing fields match the properties one to one. The Nullable fields and the two strings
        /// are the columns the attributes mark as nullable. The rest start at their type defaults,
        /// 0 or false.
        /// </summary>
        private int _ID;
        private string _AdatlapSor;
        private bool _Anyak4GyermekNEMErvenyesitheto;
        private Nullable<decimal> _KeziOsszeg;
        private string _NEMRJELL;
        private decimal _OSSZEG;
        private Nullable<decimal> _NAPOK;
        private Nullable<int> _KtgHely;
        private int _SZAMFAZON;
        private int _NEMRAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Only the key setter compares before notifying, so assigning the same value here
                // does nothing. The scalar setters below always report.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AdatlapSor {
            get { return this._AdatlapSor; }
            // The second argument to SetValidValue is true because the column is nullable; passing
            // true lets null be stored.
            set { this.ReportPropertyChanging("AdatlapSor"); this._AdatlapSor = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("AdatlapSor"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Anyak4GyermekNEMErvenyesitheto {
            get { return this._Anyak4GyermekNEMErvenyesitheto; }
            // A plain bool column with no null state, so an entity that never sets it reports
            // false.
            set { this.ReportPropertyChanging("Anyak4GyermekNEMErvenyesitheto"); this._Anyak4GyermekNEMErvenyesitheto = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Anyak4GyermekNEMErvenyesitheto"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziOsszeg {
            get { return this._KeziOsszeg; }
            // KeziOsszeg and OSSZEG are separate columns: KeziOsszeg may be null, while OSSZEG is
            // required and defaults to 0. Nothing in this class derives one from the other.
            set { this.ReportPropertyChanging("KeziOsszeg"); this._KeziOsszeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KeziOsszeg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NEMRJELL {
            get { return this._NEMRJELL; }
            set { this.ReportPropertyChanging("NEMRJELL"); this._NEMRJELL = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("NEMRJELL"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OSSZEG {
            get { return this._OSSZEG; }
            set { this.ReportPropertyChanging("OSSZEG"); this._OSSZEG = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OSSZEG"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> NAPOK {
            get { return this._NAPOK; }
            // A nullable decimal, so both fractional values and an absent value can be stored.
            set { this.ReportPropertyChanging("NAPOK"); this._NAPOK = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NAPOK"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> KtgHely {
            get { return this._KtgHely; }
            set { this.ReportPropertyChanging("KtgHely"); this._KtgHely = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KtgHely"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON {
            get { return this._SZAMFAZON; }
            // SZAMFAZON and NEMRAZ are required ints that hold 0 on a new entity. Nothing here
            // checks that they refer to an existing row.
            set { this.ReportPropertyChanging("SZAMFAZON"); this._SZAMFAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZAMFAZON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int NEMRAZ {
            get { return this._NEMRAZ; }
            set { this.ReportPropertyChanging("NEMRAZ"); this._NEMRAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NEMRAZ"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZNEMREND_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY {
            // Each access asks the relationship manager afresh. The result is whatever the context
            // currently holds for FK_SZNEMREND_KTGHELY, or null when no related entity is present.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SZNEMREND_KTGHELY", "KTGHELY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SZNEMREND_KTGHELY", "KTGHELY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SZNEMREND_KTGHELY", "KTGHELY"); }
            set {
                // Assigning null is silently skipped, so this setter can install a reference
                // object but never remove one.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBForintBerModel.FK_SZNEMREND_KTGHELY", "KTGHELY", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            // The relationship name FK_SZNEMRENDSZERESJUT_SZAMFEJETES is not derived from the
            // property name and must be kept exactly as the model declares it. It appears in this
            // getter, the setter below and SZAMFEJTReference.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT").Value = value; }
        }
        /// <summary>
        /// Browsable(false) hides this reference wrapper from designer property grids, while
        /// DataMember still includes it in data-contract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZNEMREND_NemRend", "NemRend")]
        public NemRend NemRend {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<NemRend>("DBForintBerModel.FK_SZNEMREND_NemRend", "NemRend").Value; }
            // Setting Value replaces the related NemRend in the context's relationship state.
            // Unlike a null passed to NemRendReference, assigning null here does clear it.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<NemRend>("DBForintBerModel.FK_SZNEMREND_NemRend", "NemRend").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NemRend> NemRendReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<NemRend>("DBForintBerModel.FK_SZNEMREND_NemRend", "NemRend"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<NemRend>("DBForintBerModel.FK_SZNEMREND_NemRend", "NemRend", value);
                }
            }
        }
    }
}
