/*
 * Maps the FelhasznaloCege entity of the DBForintBerModel model: a row pairing the string VAzon
 * with the integer FelhasznaloID and pointing back to one Felhasznalo through
 * FK_FelhasznaloCege_Felhasznalo. The Felhasznalo property reads and writes the related entity
 * through the RelationshipManager, and FelhasznaloReference exposes the EntityReference behind it.
 * This is the single-valued end of the collection that Felhasznalo exposes.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="FelhasznaloCege")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FelhasznaloCege : EntityObject {
        private int _ID;
        private string _VAzon;
        /// <summary>
        /// FelhasznaloID is non-nullable, so a new instance holds 0 until it is assigned.
        /// </summary>
        private int _FelhasznaloID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Assigning the current ID again raises no change events.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            // VAzon may be null, and the setter reports a change even when the value stays the
            // same.
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("VAzon"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FelhasznaloID {
            get { return this._FelhasznaloID; }
            set { this.ReportPropertyChanging("FelhasznaloID"); this._FelhasznaloID = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("FelhasznaloID"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_FelhasznaloCege_Felhasznalo", "Felhasznalo")]
        public Felhasznalo Felhasznalo {
            // Value is null when no Felhasznalo is attached to this row in the context.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Felhasznalo>("DBForintBerModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Felhasznalo>("DBForintBerModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Felhasznalo> FelhasznaloReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Felhasznalo>("DBForintBerModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo"); }
            set {
                // Null is ignored, so this setter cannot detach the reference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Felhasznalo>("DBForintBerModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo", value);
                }
            }
        }
    }
}
