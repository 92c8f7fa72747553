/*
 * Represents one SZTAVOL row as an Entity Framework EntityObject, with fifteen scalar properties
 * for its columns plus navigation references to KTGHELY, SZAMFEJT and TAVOK. Each scalar setter
 * brackets its assignment with ReportPropertyChanging and ReportPropertyChanged, so the owning
 * context records the edit. Each navigation member resolves its target through the relationship
 * manager using a fixed relationship name and role. Most columns are nullable; only ID, TAVOKAZ
 * and SZAMFAZON are required ints.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZTAVOL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZTAVOL : EntityObject {
        /// <summary>
        /// Fields pair one to one with the properties below. Twelve of the fifteen are nullable
        /// types or a string, so a freshly created entity holds null in those columns rather than
        /// zero.
        /// </summary>
        private int _ID;
        private Nullable<bool> _FIZETETT;
        private Nullable<int> _IG;
        private Nullable<decimal> _KeziNapokSzama;
        private Nullable<decimal> _KeziOrakSzama;
        private Nullable<decimal> _KeziOsszeg;
        private Nullable<decimal> _NapokSzama;
        private Nullable<decimal> _OrakSzama;
        private Nullable<decimal> _Osszeg;
        private int _TAVOKAZ;
        private Nullable<int> _TOL;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private Nullable<int> _KtgHely;
        private int _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Only the key setter compares before notifying. The other setters report even
                // when the new value equals the old one.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FIZETETT {
            get { return this._FIZETETT; }
            // A three-state flag that the column accepts as true, false or null.
            set { this.ReportPropertyChanging("FIZETETT"); this._FIZETETT = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("FIZETETT"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IG {
            get { return this._IG; }
            // IG and TOL are independent nullable ints. No code here orders them or checks that
            // TOL does not exceed IG, so any pair is stored as given, including one where either
            // side is null.
            set { this.ReportPropertyChanging("IG"); this._IG = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("IG"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziNapokSzama {
            get { return this._KeziNapokSzama; }
            // Each of three quantities has a Kezi counterpart stored alongside it: KeziNapokSzama
            // with NapokSzama, KeziOrakSzama with OrakSzama, and KeziOsszeg with Osszeg. The class
            // stores both sides and never chooses between them.
            set { this.ReportPropertyChanging("KeziNapokSzama"); this._KeziNapokSzama = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KeziNapokSzama"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziOrakSzama {
            get { return this._KeziOrakSzama; }
            set { this.ReportPropertyChanging("KeziOrakSzama"); this._KeziOrakSzama = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KeziOrakSzama"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziOsszeg {
            get { return this._KeziOsszeg; }
            set { this.ReportPropertyChanging("KeziOsszeg"); this._KeziOsszeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KeziOsszeg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> NapokSzama {
            get { return this._NapokSzama; }
            set { this.ReportPropertyChanging("NapokSzama"); this._NapokSzama = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NapokSzama"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> OrakSzama {
            get { return this._OrakSzama; }
            // Decimal allows fractional hours such as 7.5, and the value is stored as given.
            set { this.ReportPropertyChanging("OrakSzama"); this._OrakSzama = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OrakSzama"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Osszeg {
            get { return this._Osszeg; }
            set { this.ReportPropertyChanging("Osszeg"); this._Osszeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Osszeg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TAVOKAZ {
            get { return this._TAVOKAZ; }
            // A required int, so an unset entity holds 0.
            set { this.ReportPropertyChanging("TAVOKAZ"); this._TAVOKAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TAVOKAZ"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TOL {
            get { return this._TOL; }
            set { this.ReportPropertyChanging("TOL"); this._TOL = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TOL"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE {
            get { return this._MODDATE; }
            // MODDATE and MODNEV are plain columns. Nothing in this class fills them in when other
            // properties change.
            set { this.ReportPropertyChanging("MODDATE"); this._MODDATE = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MODDATE"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get { return this._MODNEV; }
            // The true argument lets null be stored, matching IsNullable=true on the attribute.
            set { this.ReportPropertyChanging("MODNEV"); this._MODNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MODNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> KtgHely {
            get { return this._KtgHely; }
            // KtgHely and SZAMFAZON sit beside the KTGHELY and SZAMFEJT navigation properties
            // below, but this class does not copy values between a scalar and its navigation
            // counterpart.
            set { this.ReportPropertyChanging("KtgHely"); this._KtgHely = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KtgHely"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON {
            get { return this._SZAMFAZON; }
            set { this.ReportPropertyChanging("SZAMFAZON"); this._SZAMFAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZAMFAZON"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__SZTAVOL__0000000000005390", "KTGHELY")]
        public KTGHELY KTGHELY {
            // The association name FK__SZTAVOL__0000000000005390 is used as it stands and must
            // match the model. The same string is repeated in the setter and in KTGHELYReference.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK__SZTAVOL__0000000000005390", "KTGHELY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK__SZTAVOL__0000000000005390", "KTGHELY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK__SZTAVOL__0000000000005390", "KTGHELY"); }
            set {
                // Null is ignored rather than clearing the reference. Clearing goes through the
                // KTGHELY property instead.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBForintBerModel.FK__SZTAVOL__0000000000005390", "KTGHELY", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__SZTAVOL__000000000000538C", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            // Getter, setter and SZAMFEJTReference all fetch the EntityReference through the same
            // relationship name and role. A value set here is therefore what
            // SZAMFEJTReference.Value returns.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK__SZTAVOL__000000000000538C", "SZAMFEJT").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK__SZTAVOL__000000000000538C", "SZAMFEJT").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            // Browsable(false) hides this wrapper from designer property grids, but its DataMember
            // attribute keeps it in data-contract serialization.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK__SZTAVOL__000000000000538C", "SZAMFEJT"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBForintBerModel.FK__SZTAVOL__000000000000538C", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related TAVOK out of XML and SOAP serialization, while
        /// DataMember still includes it in data-contract output. There, the class's
        /// IsReference=true preserves shared references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTAVOL_TAVOK", "TAVOK")]
        public TAVOK TAVOK {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_SZTAVOL_TAVOK", "TAVOK").Value; }
            // Assigning a TAVOK entity sets the relationship, and assigning null clears it.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_SZTAVOL_TAVOK", "TAVOK").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TAVOK> TAVOKReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_SZTAVOL_TAVOK", "TAVOK"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TAVOK>("DBForintBerModel.FK_SZTAVOL_TAVOK", "TAVOK", value);
                }
            }
        }
    }
}
