/*
 * Entity Framework entity object for the MunkPJarulekNegyedevek type of DBForintBerModel: six
 * scalar columns keyed by ID, plus a reference to one JOGVISZONY. Each scalar setter wraps its
 * assignment in ReportPropertyChanging and ReportPropertyChanged so the owning ObjectContext can
 * track the change. The relationship properties work through the entity's RelationshipManager
 * rather than through a field.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="MunkPJarulekNegyedevek")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MunkPJarulekNegyedevek : EntityObject {
        /// <summary>
        /// These backing fields are assigned only in the property setters, so change tracking sees
        /// every update.
        /// </summary>
        private int _ID;
        private int _Ev;
        private decimal _HonapokSzama;
        private int _JOGAZON;
        private decimal _JarulekAlap;
        private int _Negyed;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // The key is reported and assigned only when it actually differs; assigning the
                // same ID does nothing.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    // For a non-nullable value type, SetValidValue hands the value back unchanged.
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Ev {
            get { return this._Ev; }
            // Unlike ID, the non-key setters report a change on every assignment, even when the
            // new value is equal to the old one.
            set { this.ReportPropertyChanging("Ev"); this._Ev = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Ev"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HonapokSzama {
            get { return this._HonapokSzama; }
            set { this.ReportPropertyChanging("HonapokSzama"); this._HonapokSzama = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HonapokSzama"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal JarulekAlap {
            get { return this._JarulekAlap; }
            set { this.ReportPropertyChanging("JarulekAlap"); this._JarulekAlap = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JarulekAlap"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Negyed {
            get { return this._Negyed; }
            set { this.ReportPropertyChanging("Negyed"); this._Negyed = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Negyed"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            // The reference is resolved by relationship name and target role on each access. Value
            // is null while the related JOGVISZONY is not loaded or attached, and setting it
            // re-points the relationship.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            // This exposes the reference object itself, for example so that it can be loaded or
            // its EntityKey read without loading the entity.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY"); }
            set {
                // A null assignment is ignored; a non-null one is installed as the relationship's
                // reference, as happens when a serialized entity is restored.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
