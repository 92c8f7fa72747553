/*
 * Entity Framework entity for a KontirElemAdat row: the Tartozik and Kovetel account fields, a
 * text, and a flag per side saying whether that side is split by cost centre, bound to a company
 * through VAzon. Scalar setters report each change to the object context. The VALLAL and
 * KontirElem navigation properties read and write through the relationship manager, and
 * KontirElemID is kept as a separate scalar.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KontirElemAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KontirElemAdat : EntityObject {
        private int _ID;
        /// <summary>
        /// A null flag means unset and is distinct from false.
        /// </summary>
        private Nullable<bool> _KovetelKoltseghelyBontva;
        private string _KovetelSzamla;
        private string _Szoveg;
        private Nullable<bool> _TartozikKoltseghelyBontva;
        private string _TartozikSzamla;
        /// <summary>
        /// The only non-key column declared non-nullable.
        /// </summary>
        private string _VAzon;
        /// <summary>
        /// Nullable, so a row may exist with no KontirElemID value.
        /// </summary>
        private Nullable<int> _KontirElemID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            // Entity key; as in KontirElem, only this setter skips values equal to the current
            // one.
            get { return this._ID; }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> KovetelKoltseghelyBontva {
            get { return this._KovetelKoltseghelyBontva; }
            set { this.ReportPropertyChanging("KovetelKoltseghelyBontva"); this._KovetelKoltseghelyBontva = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KovetelKoltseghelyBontva"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KovetelSzamla {
            get { return this._KovetelSzamla; }
            // Null is accepted here, since the column is nullable.
            set { this.ReportPropertyChanging("KovetelSzamla"); this._KovetelSzamla = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("KovetelSzamla"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Szoveg {
            get { return this._Szoveg; }
            set { this.ReportPropertyChanging("Szoveg"); this._Szoveg = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Szoveg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> TartozikKoltseghelyBontva {
            get { return this._TartozikKoltseghelyBontva; }
            set { this.ReportPropertyChanging("TartozikKoltseghelyBontva"); this._TartozikKoltseghelyBontva = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TartozikKoltseghelyBontva"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TartozikSzamla {
            get { return this._TartozikSzamla; }
            set { this.ReportPropertyChanging("TartozikSzamla"); this._TartozikSzamla = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("TartozikSzamla"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            // SetValidValue(value, false) throws on null, so VAzon cannot be cleared by
            // assignment.
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, false); this.ReportPropertyChanged("VAzon"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> KontirElemID {
            get { return this._KontirElemID; }
            set { this.ReportPropertyChanging("KontirElemID"); this._KontirElemID = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KontirElemID"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KontirElemAdat_VALLALAT", "VALLAL")]
        public VALLAL VALLAL {
            // Get returns null when no VALLAL is related; set writes through the EntityReference,
            // so the relationship, not a field, holds the link.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_KontirElemAdat_VALLALAT", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_KontirElemAdat_VALLALAT", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            // The reference object lets callers load or inspect the related VALLAL without going
            // through Value; a null assignment is ignored, as with the collection in KontirElem.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_KontirElemAdat_VALLALAT", "VALLAL"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_KontirElemAdat_VALLALAT", "VALLAL", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KontirElemAdat_KontirElem", "KontirElem")]
        public KontirElem KontirElem {
            // Same pattern over FK_KontirElemAdat_KontirElem, the other end of
            // KontirElem.KontirElemAdat, so the relationship manager keeps this reference and that
            // collection consistent.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KontirElem>("DBForintBerModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KontirElem>("DBForintBerModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KontirElem> KontirElemReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KontirElem>("DBForintBerModel.FK_KontirElemAdat_KontirElem", "KontirElem"); }
            set {
                // Only a non-null reference is installed; null leaves the current one in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<KontirElem>("DBForintBerModel.FK_KontirElemAdat_KontirElem", "KontirElem", value);
                }
            }
        }
    }
}
