/*
 * Entity Framework entity for the KontirElemAdatErtek type of the DBForintBerModel model. It holds
 * an integer key ID, an optional integer KTGHELYAZON and a link to one KTGHELY entity through the
 * FK_KontirElemAdatErtek_Koltseghely association. Each scalar setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged so the entity's change tracker records it. The
 * KTGHELY link is not stored in a field: the RelationshipManager keeps it, and both navigation
 * properties reach the same EntityReference.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KontirElemAdatErtek")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KontirElemAdatErtek : EntityObject {
        private int _ID;
        private Nullable<int> _KTGHELYAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // The key is reported and written only when it differs, so assigning the same ID
                // again raises no change events.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> KTGHELYAZON {
            get { return this._KTGHELYAZON; }
            // Unlike ID, this setter reports a change on every assignment, even of the same value,
            // and null is accepted.
            set { this.ReportPropertyChanging("KTGHELYAZON"); this._KTGHELYAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KTGHELYAZON"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KontirElemAdatErtek_Koltseghely", "KTGHELY")]
        public KTGHELY KTGHELY {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY").Value; }
            // Writes go to the same EntityReference that KTGHELYReference returns, and assigning
            // null removes the relationship.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY"); }
            // A null value is ignored and the current reference stays in place.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBForintBerModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY", value);
                }
            }
        }
    }
}
