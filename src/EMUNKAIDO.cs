/*
 * Maps the EMUNKAIDO table of DBForintBerModel onto an Entity Framework EntityObject. It holds a
 * decimal HETIMIDO, an optional MEDDIG date, modification stamps and a MUNKATR string, all tied to
 * a JOGVISZONY through the required JOGAZON column. Setters notify the change tracker around each
 * write. The JOGVISZONY navigation property and its EntityReference resolve
 * FK_EMUNKAIDO_JOGVISZONY through the relationship manager.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EMUNKAIDO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EMUNKAIDO : EntityObject {
        private int _ID;
        /// <summary>
        /// A non-nullable decimal defaults to 0 on a new entity, so an unset HETIMIDO is saved as
        /// 0, not as a missing value.
        /// </summary>
        private decimal _HETIMIDO;
        private Nullable<DateTime> _MEDDIG;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private string _MUNKATR;
        private int _JOGAZON;
        /// <summary>
        /// Key property. The guard skips the notification pair when the same ID is assigned again,
        /// because changing a key on a tracked entity is refused by the tracker.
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
        /// <summary>
        /// IsNullable=false matches the decimal field. SetValidValue returns the decimal as given,
        /// so no rounding or range check happens here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HETIMIDO {
            get { return this._HETIMIDO; }
            set { this.ReportPropertyChanging("HETIMIDO"); this._HETIMIDO = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HETIMIDO"); }
        }
        /// <summary>
        /// Nullable date; null leaves MEDDIG unset instead of storing a default DateTime.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MEDDIG {
            get { return this._MEDDIG; }
            set { this.ReportPropertyChanging("MEDDIG"); this._MEDDIG = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MEDDIG"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE {
            get { return this._MODDATE; }
            set { this.ReportPropertyChanging("MODDATE"); this._MODDATE = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MODDATE"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get { return this._MODNEV; }
            set { this.ReportPropertyChanging("MODNEV"); this._MODNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MODNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MUNKATR {
            get { return this._MUNKATR; }
            set { this.ReportPropertyChanging("MUNKATR"); this._MUNKATR = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MUNKATR"); }
        }
        /// <summary>
        /// Required link column to the JOGVISZONY row. It stays 0 on a new entity until assigned,
        /// and is compared with the key of the JOGVISZONY entity reached below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            // Returns the related JOGVISZONY, or null if it has not been loaded or attached.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY").Value; }
            // Setting the value rewires the FK_EMUNKAIDO_JOGVISZONY relationship, and setting null
            // removes it.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY"); }
            set {
                // Null assignments are dropped, so the existing reference stays. A non-null
                // reference goes through InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
