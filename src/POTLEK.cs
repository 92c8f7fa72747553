/*
 * Maps the POTLEK entity of DBForintBerModel to a change-tracked object with five scalar columns
 * keyed by POTAZON, one VALLAL reference and two child collections, JOGPOTLEK and SZBERPOT. Each
 * scalar setter stores its value between ReportPropertyChanging and ReportPropertyChanged, so the
 * object context can record the old value and mark the property modified. The navigation members
 * have no fields of their own. They go through the entity's RelationshipManager, keyed by
 * relationship name and target role.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="POTLEK")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class POTLEK : EntityObject {
        private int _POTAZON;
        private string _POTNEV;
        private string _POTLJELL;
        private string _SzamitasiMod;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int POTAZON {
            get { return this._POTAZON; }
            set {
                // Only a different key value is stored and reported. Assigning 5 to an entity
                // whose POTAZON is already 5 raises no change events.
                if ((this._POTAZON != value)) {
                    this.ReportPropertyChanging("POTAZON");
                    this._POTAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("POTAZON");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string POTNEV {
            get { return this._POTNEV; }
            // Unlike the key, this setter reports a change even when the new string equals the old
            // one. The true argument lets SetValidValue accept null, which matches
            // IsNullable=true.
            set { this.ReportPropertyChanging("POTNEV"); this._POTNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("POTNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string POTLJELL {
            get { return this._POTLJELL; }
            set { this.ReportPropertyChanging("POTLJELL"); this._POTLJELL = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("POTLJELL"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzamitasiMod {
            get { return this._SzamitasiMod; }
            set { this.ReportPropertyChanging("SzamitasiMod"); this._SzamitasiMod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("SzamitasiMod"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("VAzon"); }
        }
        /// <summary>
        /// The XML and SOAP serializers skip the navigation members, but the data contract
        /// serializer includes them. With IsReference=true on the class, an object reached twice
        /// through these links is written once and then referred to.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_POTLEK_VALLAL", "VALLAL")]
        public VALLAL VALLAL {
            // Reads the one related VALLAL through FK_POTLEK_VALLAL. The result is null when the
            // reference holds no entity.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_POTLEK_VALLAL", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_POTLEK_VALLAL", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_POTLEK_VALLAL", "VALLAL"); }
            // A null assignment is ignored, and a non-null reference is passed to
            // InitializeRelatedReference. Assigning null therefore leaves the current reference in
            // place instead of clearing it.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_POTLEK_VALLAL", "VALLAL", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGPOTLEK_POTLEK", "JOGPOTLEK")]
        public EntityCollection<JOGPOTLEK> JOGPOTLEK {
            // Returns the collection that the relationship manager tracks for FK_JOGPOTLEK_POTLEK.
            // Adding or removing items changes the relationship itself, not a copy.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGPOTLEK>("DBForintBerModel.FK_JOGPOTLEK_POTLEK", "JOGPOTLEK"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGPOTLEK>("DBForintBerModel.FK_JOGPOTLEK_POTLEK", "JOGPOTLEK", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZBERPOT_POTLEK", "SZBERPOT")]
        public EntityCollection<SZBERPOT> SZBERPOT {
            // Works like JOGPOTLEK for SZBERPOT rows through FK_SZBERPOT_POTLEK, and a null
            // assignment is ignored here too.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZBERPOT>("DBForintBerModel.FK_SZBERPOT_POTLEK", "SZBERPOT"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("DBForintBerModel.FK_SZBERPOT_POTLEK", "SZBERPOT", value);
                }
            }
        }
    }
}
