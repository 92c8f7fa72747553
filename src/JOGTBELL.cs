/*
 * Maps a JOGTBELL row that ties a JOGVISZONY to a TBELLATAS onto an Entity Framework entity. The
 * row has its own JOGTBELLAZ key, the ELLAZON and JOGAZON ints, an optional ELTARTAZ, an optional
 * ELLATAS amount and modification stamps. Scalar setters report each change to the object context
 * around the field write, the key only when it differs. TBELLATAS and JOGVISZONY are single
 * references fetched from the RelationshipManager by relationship name, and JOGVISZONY.JOGTBELL is
 * the collection on the far side of the second one.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGTBELL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGTBELL : EntityObject {
        /// <summary>
        /// Key backing field; it is written only through the guarded setter.
        /// </summary>
        private int _JOGTBELLAZ;
        /// <summary>
        /// Nullable&lt;decimal&gt;: null stays distinct from 0.
        /// </summary>
        private Nullable<decimal> _ELLATAS;
        private int _ELLAZON;
        /// <summary>
        /// _ELTARTAZ is the only nullable int here; _ELLAZON and _JOGAZON always hold a number, 0
        /// on a new object.
        /// </summary>
        private Nullable<int> _ELTARTAZ;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private int _JOGAZON;
        /// <summary>
        /// Entity key. The setter returns without raising change events when it is given the value
        /// it already holds.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGTBELLAZ {
            get { return this._JOGTBELLAZ; }
            set {
                if ((this._JOGTBELLAZ != value)) {
                    this.ReportPropertyChanging("JOGTBELLAZ");
                    this._JOGTBELLAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("JOGTBELLAZ");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ELLATAS {
            get { return this._ELLATAS; }
            set { this.ReportPropertyChanging("ELLATAS"); this._ELLATAS = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ELLATAS"); }
        }
        /// <summary>
        /// ELLAZON is stored beside the TBELLATAS reference; assigning one does not change the
        /// other in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ELLAZON {
            get { return this._ELLAZON; }
            set { this.ReportPropertyChanging("ELLAZON"); this._ELLAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ELLAZON"); }
        }
        /// <summary>
        /// Nullable&lt;int&gt;: null means no value was recorded, and it is saved as a database
        /// null rather than 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ELTARTAZ {
            get { return this._ELTARTAZ; }
            set { this.ReportPropertyChanging("ELTARTAZ"); this._ELTARTAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ELTARTAZ"); }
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
            // Passing true to SetValidValue allows null to be stored.
            set { this.ReportPropertyChanging("MODNEV"); this._MODNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MODNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        /// <summary>
        /// Single related TBELLATAS through FK_JOGTBELL_TBELLATAS. Value is null when nothing is
        /// linked or loaded, and assigning null removes the link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGTBELL_TBELLATAS", "TBELLATAS")]
        public TBELLATAS TBELLATAS {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TBELLATAS>("DBForintBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TBELLATAS>("DBForintBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBELLATAS> TBELLATASReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TBELLATAS>("DBForintBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS"); }
            set {
                // Null is ignored here, so the reference object cannot be cleared through this
                // setter.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TBELLATAS>("DBForintBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS", value);
                }
            }
        }
        /// <summary>
        /// Parent relation. Linking here also places this row in JOGVISZONY.JOGTBELL in memory,
        /// since both ends share FK_JOGTBELL_JOGVISZONY.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGTBELL_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGTBELL_JOGVISZONY", "JOGVISZONY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGTBELL_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        /// <summary>
        /// Returns the EntityReference itself, for IsLoaded checks or an explicit Load; it is
        /// hidden from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGTBELL_JOGVISZONY", "JOGVISZONY"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGTBELL_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
