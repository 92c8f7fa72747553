/*
 * Entity Framework entity for the NAPTAR type of DBForintBerModel, keyed by ID, with an int HONAP,
 * an optional string NAPOK, a required string VAzon and one related VALLAL. Each scalar setter
 * calls ReportPropertyChanging, then SetValidValue, then ReportPropertyChanged. The context
 * therefore records the old value before it changes and raises the events after. The VALLAL link
 * lives in the RelationshipManager under FK_NAPTAT_VALLALAT, not in a field.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="NAPTAR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NAPTAR : EntityObject {
        private int _ID;
        private int _HONAP;
        private string _NAPOK;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // The guard keeps a re-assignment of the same key away from the change tracker,
                // which rejects a key change on an attached entity.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int HONAP {
            get { return this._HONAP; }
            // Unlike ID, this setter reports a change even when the new value is equal to the old
            // one.
            set { this.ReportPropertyChanging("HONAP"); this._HONAP = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HONAP"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NAPOK {
            get { return this._NAPOK; }
            set { this.ReportPropertyChanging("NAPOK"); this._NAPOK = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("NAPOK"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            // SetValidValue with false throws a ConstraintException for null, while NAPOK's true
            // lets null through.
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, false); this.ReportPropertyChanged("VAzon"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_NAPTAT_VALLALAT", "VALLAL")]
        public VALLAL VALLAL {
            // Returns null when no VALLAL is related or the reference is not loaded.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_NAPTAT_VALLALAT", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_NAPTAT_VALLALAT", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_NAPTAT_VALLALAT", "VALLAL"); }
            set {
                // A null value is ignored, so this setter never unlinks; setting VALLAL to null
                // does that.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_NAPTAT_VALLALAT", "VALLAL", value);
                }
            }
        }
    }
}
