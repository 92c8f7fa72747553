/*
 * Represents one SZTBEL row as an Entity Framework EntityObject: eight scalar properties carry its
 * columns, and three navigation members reach the related KTGHELY, SZAMFEJT and TBELLATAS
 * entities. Scalar setters route values through StructuralObject.SetValidValue between
 * ReportPropertyChanging and ReportPropertyChanged, which is how the context sees edits.
 * Navigation members resolve the related entity through the relationship manager on every call.
 * Only the key setter suppresses notifications for an unchanged value.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZTBEL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZTBEL : EntityObject {
        /// <summary>
        /// Required columns are backed by plain value types and default to 0 or false. _ELTARTAZ,
        /// _KtgHely and _KapcsolodoTavolletKod may hold null.
        /// </summary>
        private int _ID;
        private decimal _ELLATAS;
        private Nullable<int> _ELTARTAZ;
        private string _KapcsolodoTavolletKod;
        private bool _NyugdijJarKoteles;
        private Nullable<int> _KtgHely;
        private int _SZAMFAZON;
        private int _ELLAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Assigning the same key raises no notifications, so the entity's tracked state
                // stays as it was.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ELLATAS {
            get { return this._ELLATAS; }
            // ELLATAS is a required decimal. The setter itself puts no range check on the value,
            // so zero and negative amounts are stored as given.
            set { this.ReportPropertyChanging("ELLATAS"); this._ELLATAS = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ELLATAS"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ELTARTAZ {
            get { return this._ELTARTAZ; }
            set { this.ReportPropertyChanging("ELTARTAZ"); this._ELTARTAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ELTARTAZ"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KapcsolodoTavolletKod {
            get { return this._KapcsolodoTavolletKod; }
            // Passing true accepts null for this string column. Otherwise the value is stored
            // unchanged; this class does no trimming or length check.
            set { this.ReportPropertyChanging("KapcsolodoTavolletKod"); this._KapcsolodoTavolletKod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("KapcsolodoTavolletKod"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool NyugdijJarKoteles {
            get { return this._NyugdijJarKoteles; }
            // A non-nullable bool, so an entity that never sets it is saved with false.
            set { this.ReportPropertyChanging("NyugdijJarKoteles"); this._NyugdijJarKoteles = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NyugdijJarKoteles"); }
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
            set { this.ReportPropertyChanging("SZAMFAZON"); this._SZAMFAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZAMFAZON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ELLAZON {
            get { return this._ELLAZON; }
            // ELLAZON is a required int that sits alongside the TBELLATAS navigation property.
            // Nothing here keeps the two in step, and a new entity holds 0 until it is assigned.
            set { this.ReportPropertyChanging("ELLAZON"); this._ELLAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ELLAZON"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTBELL_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY {
            // The relationship string FK_SZTBELL_KTGHELY must match the model's association
            // exactly. It is repeated three times in this member pair, so renaming it means
            // changing every copy.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SZTBELL_KTGHELY", "KTGHELY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SZTBELL_KTGHELY", "KTGHELY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SZTBELL_KTGHELY", "KTGHELY"); }
            set {
                // A null value is skipped, so this setter only ever installs a reference. The
                // KTGHELY property's setter is the way to clear the relationship.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBForintBerModel.FK_SZTBELL_KTGHELY", "KTGHELY", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT {
            // Each call fetches the EntityReference by relationship name and role. Reading Value
            // yields null when no SZAMFEJT is present in the relationship.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTBEL_TBELLATAS", "TBELLATAS")]
        public TBELLATAS TBELLATAS {
            // XmlIgnore and SoapIgnore leave the related TBELLATAS out of XML and SOAP output.
            // DataMember keeps it in data-contract output, where IsReference=true lets shared or
            // cyclic references serialize.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TBELLATAS>("DBForintBerModel.FK_SZTBEL_TBELLATAS", "TBELLATAS").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TBELLATAS>("DBForintBerModel.FK_SZTBEL_TBELLATAS", "TBELLATAS").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBELLATAS> TBELLATASReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TBELLATAS>("DBForintBerModel.FK_SZTBEL_TBELLATAS", "TBELLATAS"); }
            set {
                // As with the other reference wrappers, null is ignored instead of detaching the
                // TBELLATAS.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TBELLATAS>("DBForintBerModel.FK_SZTBEL_TBELLATAS", "TBELLATAS", value);
                }
            }
        }
    }
}
