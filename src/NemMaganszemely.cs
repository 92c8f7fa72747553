/*
 * Entity Framework entity for one NemMaganszemely row: an integer key ID, an optional Nev, a
 * required VAzon and a many-to-one link to VALLAL. Each scalar setter reports the change before
 * and after writing its field, so the object context can track the property for saving. The VALLAL
 * property and VALLALReference both go through the same named relationship, so changing the link
 * through either one changes the same link.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="NemMaganszemely")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NemMaganszemely : EntityObject {
        /// <summary>
        /// Backing fields that are only written through the property setters below, so every change
        /// passes through change reporting.
        /// </summary>
        private int _ID;
        private string _Nev;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Only a differing value is written, so assigning the key it already has reports
                // no change.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Nev {
            get { return this._Nev; }
            // The second argument true lets SetValidValue accept null; unlike ID, the change is
            // reported even when the value is unchanged.
            set { this.ReportPropertyChanging("Nev"); this._Nev = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Nev"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            // With false, SetValidValue rejects a null VAzon with an exception, so this column is
            // always filled.
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, false); this.ReportPropertyChanged("VAzon"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__NemMaganszemely__0000000000007F51", "VALLAL")]
        public VALLAL VALLAL {
            // Both accessors look up the reference by the relationship name and the target role
            // "VALLAL"; the getter returns its Value and the setter assigns it.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK__NemMaganszemely__0000000000007F51", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK__NemMaganszemely__0000000000007F51", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK__NemMaganszemely__0000000000007F51", "VALLAL"); }
            set {
                // A null reference is ignored; a non-null one is handed to the relationship
                // manager as the reference for this relationship.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK__NemMaganszemely__0000000000007F51", "VALLAL", value);
                }
            }
        }
    }
}
