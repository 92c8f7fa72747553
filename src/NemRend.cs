/*
 * Entity Framework entity for one NemRend row: the integer key NEMRAZ plus ADLAPSOR, NEMRNEV and
 * VAzon, all three of which may be null. It links many-to-one to VALLAL and one-to-many to
 * SZNEMREND rows through two named relationships. NemRendszeresForm lists the rows whose VAzon
 * equals the current VALLAL's VAzon or is null, so a null VAzon marks a row that appears for every
 * VALLAL. Each setter reports the change before and after writing its field.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="NemRend")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NemRend : EntityObject {
        /// <summary>
        /// Backing fields that are only changed through the setters below, which keeps change
        /// tracking informed.
        /// </summary>
        private int _NEMRAZ;
        private string _ADLAPSOR;
        private string _NEMRNEV;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int NEMRAZ {
            get { return this._NEMRAZ; }
            set {
                // Only a differing key is written, so assigning the same NEMRAZ again reports
                // nothing.
                if ((this._NEMRAZ != value)) {
                    this.ReportPropertyChanging("NEMRAZ");
                    this._NEMRAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("NEMRAZ");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ADLAPSOR {
            get { return this._ADLAPSOR; }
            // The second argument true lets SetValidValue store null; the change is reported even
            // when the value is unchanged.
            set { this.ReportPropertyChanging("ADLAPSOR"); this._ADLAPSOR = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ADLAPSOR"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NEMRNEV {
            get { return this._NEMRNEV; }
            set { this.ReportPropertyChanging("NEMRNEV"); this._NEMRNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("NEMRNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            // VAzon accepts null here, unlike NemMaganszemely.VAzon, because a null value is what
            // marks a row as shared by all VALLAL rows.
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("VAzon"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_NemRend_VALLAL", "VALLAL")]
        public VALLAL VALLAL {
            // Reads and writes the reference's Value for the FK_NemRend_VALLAL relationship and
            // the role "VALLAL".
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_NemRend_VALLAL", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_NemRend_VALLAL", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_NemRend_VALLAL", "VALLAL"); }
            set {
                // A null value is ignored, so setting this property can never clear the reference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_NemRend_VALLAL", "VALLAL", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZNEMREND_NemRend", "SZNEMREND")]
        public EntityCollection<SZNEMREND> SZNEMREND {
            // Returns the SZNEMREND rows that point to this NemRend through FK_SZNEMREND_NemRend;
            // the collection is not stored in a field of this class.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZNEMREND>("DBForintBerModel.FK_SZNEMREND_NemRend", "SZNEMREND"); }
            set {
                // A null collection is ignored; a non-null one is handed to the relationship
                // manager for this relationship.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("DBForintBerModel.FK_SZNEMREND_NemRend", "SZNEMREND", value);
                }
            }
        }
    }
}
