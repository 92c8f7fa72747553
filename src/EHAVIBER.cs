/*
 * Maps one row of the DBForintBerModel entity EHAVIBER onto an Entity Framework EntityObject: a
 * key, two optional dates, a required decimal EBER, MODNEV and JOGAZON, plus a reference to a
 * JOGVISZONY through FK_EHAVIBER_JOGVISZONY. Setters report each write to the change tracker
 * through ReportPropertyChanging and ReportPropertyChanged. The relationship properties delegate
 * to the RelationshipManager rather than storing the related entity.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EHAVIBER")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EHAVIBER : EntityObject {
        private int _ID;
        /// <summary>
        /// DATUM and MODDATE are Nullable&lt;DateTime&gt;, so a row may lack either date; read
        /// Value only after checking HasValue.
        /// </summary>
        private Nullable<DateTime> _DATUM;
        private decimal _EBER;
        /// <summary>
        /// MODDATE and MODNEV are plain stored values; nothing in this class fills them in when
        /// another property changes.
        /// </summary>
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private int _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Assigning the key the value it already has skips the report pair; any other
                // value goes to the change tracker as a key change.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATUM {
            get { return this._DATUM; }
            set { this.ReportPropertyChanging("DATUM"); this._DATUM = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("DATUM"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EBER {
            get { return this._EBER; }
            // EBER cannot be null; a new object holds 0 until a value is assigned.
            set { this.ReportPropertyChanging("EBER"); this._EBER = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EBER"); }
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
            // The true flag lets MODNEV accept null, matching IsNullable=true.
            set { this.ReportPropertyChanging("MODNEV"); this._MODNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MODNEV"); }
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
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EHAVIBER_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            // Returns null when the FK_EHAVIBER_JOGVISZONY reference holds no entity, so callers
            // must check before dereferencing.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_EHAVIBER_JOGVISZONY", "JOGVISZONY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_EHAVIBER_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            // Exposes the EntityReference itself, through which callers can load or inspect the
            // relationship without going through Value.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_EHAVIBER_JOGVISZONY", "JOGVISZONY"); }
            set {
                // A null argument is ignored rather than clearing the reference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_EHAVIBER_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
