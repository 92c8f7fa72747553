/*
 * Entity Framework entity for the NAVM2MDokumentum type of DBForintBerModel, with a key ID, a
 * required string VAzon and one related VALLAL. Setters report the change before and after
 * assigning so the context tracks it. The VALLAL link is kept by the RelationshipManager under the
 * association name in the attributes.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="NAVM2MDokumentum")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NAVM2MDokumentum : EntityObject {
        private int _ID;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Assigning the current ID again reports nothing, and the tracker rejects changing
                // the key of an attached entity.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            // Throws a ConstraintException on null, since VAzon is not nullable.
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, false); this.ReportPropertyChanged("VAzon"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__NAVM2MDokumentum__000000000000140B", "VALLAL")]
        public VALLAL VALLAL {
            // Both accessors must use the same association and role strings as the attribute. The
            // getter returns null when nothing is related or loaded.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK__NAVM2MDokumentum__000000000000140B", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK__NAVM2MDokumentum__000000000000140B", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK__NAVM2MDokumentum__000000000000140B", "VALLAL"); }
            set {
                // A null reference is ignored rather than clearing the link.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK__NAVM2MDokumentum__000000000000140B", "VALLAL", value);
                }
            }
        }
    }
}
