/*
 * Maps one row of the DBForintBerModel entity EGBiztJarulekElozoEv onto an Entity Framework
 * EntityObject, with four scalar columns and a reference to a JOGVISZONY. Every scalar setter
 * wraps its write in ReportPropertyChanging and ReportPropertyChanged so the object context and
 * any change listeners see it. The navigation properties store nothing in fields and go through
 * the RelationshipManager under the name FK_EGBiztJarulekElozoEv_JOGVISZONY, so that string must
 * match the model's association.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EGBiztJarulekElozoEv")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EGBiztJarulekElozoEv : EntityObject {
        /// <summary>
        /// Each field is written only by its property's setter; writing a field directly would skip
        /// the change-tracking calls.
        /// </summary>
        private int _ID;
        private int _Ho;
        private decimal _RendszeresJarulekAlap;
        private int _JOGAZON;
        /// <summary>
        /// Only this key setter compares before reporting, so assigning the value it already holds
        /// does nothing instead of sending a key change to the change tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Ho {
            get { return this._Ho; }
            // Unlike the key, this setter reports on every assignment, even when the new value
            // equals the stored one.
            set { this.ReportPropertyChanging("Ho"); this._Ho = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Ho"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal RendszeresJarulekAlap {
            get { return this._RendszeresJarulekAlap; }
            set { this.ReportPropertyChanging("RendszeresJarulekAlap"); this._RendszeresJarulekAlap = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("RendszeresJarulekAlap"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EGBiztJarulekElozoEv_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            // Returns the entity held in the reference, or null when the reference holds none, so
            // callers must check before dereferencing; the setter replaces the related entity
            // through the same reference.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_EGBiztJarulekElozoEv_JOGVISZONY", "JOGVISZONY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_EGBiztJarulekElozoEv_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_EGBiztJarulekElozoEv_JOGVISZONY", "JOGVISZONY"); }
            set {
                // A null assignment is ignored and leaves the existing reference in place; a
                // non-null one is attached through InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_EGBiztJarulekElozoEv_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
