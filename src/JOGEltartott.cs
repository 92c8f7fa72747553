/*
 * Maps one JOGEltartott row of the DBForintBerModel model. It holds an ID key, the required
 * ELTARTAZ, Honap and JOGAZON integers, an optional Tipus text, MODDATE/MODNEV stamps, and
 * navigation to ELTARTOTT and JOGVISZONY. Scalar setters wrap each write in ReportPropertyChanging
 * and ReportPropertyChanged. Navigation properties delegate to the RelationshipManager under the
 * FK_JOGEltartott_ELTARTOTT and FK_JOGEltartott_JOGVISZONY names, which must match the model.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGEltartott")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGEltartott : EntityObject {
        private int _ID;
        private int _ELTARTAZ;
        /// <summary>
        /// Honap is a required int; this class accepts any value and fixes no encoding for it.
        /// </summary>
        private int _Honap;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        /// <summary>
        /// Tipus is free text and may be null.
        /// </summary>
        private string _Tipus;
        private int _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Equal values are filtered only for ID; re-setting the same ID produces no change
                // notification.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ELTARTAZ {
            get { return this._ELTARTAZ; }
            set { this.ReportPropertyChanging("ELTARTAZ"); this._ELTARTAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ELTARTAZ"); }
        }
        /// <summary>
        /// All four int properties are IsNullable=false and start at 0 on a new object, so an
        /// unassigned Honap or ELTARTAZ is saved as 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Honap {
            get { return this._Honap; }
            // SetValidValue returns a plain int unchanged; the surrounding reports are what let
            // the context record the edit.
            set { this.ReportPropertyChanging("Honap"); this._Honap = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Honap"); }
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
        public string Tipus {
            get { return this._Tipus; }
            // Passing true to SetValidValue permits a null Tipus, as the model declares it
            // nullable.
            set { this.ReportPropertyChanging("Tipus"); this._Tipus = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Tipus"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        /// <summary>
        /// Only data contract serialization carries the related ELTARTOTT. With IsReference=true on
        /// the class, an entity reached twice is written once and referenced afterwards.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEltartott_ELTARTOTT", "ELTARTOTT")]
        public ELTARTOTT ELTARTOTT {
            // Returns the ELTARTOTT held by the reference, or null when none is related.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ELTARTOTT>("DBForintBerModel.FK_JOGEltartott_ELTARTOTT", "ELTARTOTT").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ELTARTOTT>("DBForintBerModel.FK_JOGEltartott_ELTARTOTT", "ELTARTOTT").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ELTARTOTT> ELTARTOTTReference {
            // GetRelatedReference returns the same EntityReference that the navigation property
            // uses, so a change made through either one shows in both.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ELTARTOTT>("DBForintBerModel.FK_JOGEltartott_ELTARTOTT", "ELTARTOTT"); }
            set {
                // InitializeRelatedReference runs only for a non-null value and attaches a
                // deserialized reference to this object.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("DBForintBerModel.FK_JOGEltartott_ELTARTOTT", "ELTARTOTT", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEltartott_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGEltartott_JOGVISZONY", "JOGVISZONY").Value; }
            // Assigning a JOGVISZONY sets the relationship; assigning null removes it.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGEltartott_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGEltartott_JOGVISZONY", "JOGVISZONY"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGEltartott_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
