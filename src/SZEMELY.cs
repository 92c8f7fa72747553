namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZEMELY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZEMELY : EntityObject {
        private int _SZEMELYAZ;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZEMELYAZ {
            get { return this._SZEMELYAZ; }
            set {
                if ((this._SZEMELYAZ != value)) {
                    this.ReportPropertyChanging("SZEMELYAZ");
                    this._SZEMELYAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SZEMELYAZ");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            set {
                this.ReportPropertyChanging("VAzon");
                this._VAzon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEMELY_VALLALAT", "VALLAL")]
        public VALLAL VALLAL {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_SZEMELY_VALLALAT", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_SZEMELY_VALLALAT", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_SZEMELY_VALLALAT", "VALLAL"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_SZEMELY_VALLALAT", "VALLAL", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__LakhatasiTamIngatlan__000000000000115E", "LakhatasiTamIngatlan")]
        public EntityCollection<LakhatasiTamIngatlan> LakhatasiTamIngatlan {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LakhatasiTamIngatlan>("DBForintBerModel.FK__LakhatasiTamIngatlan__000000000000115E", "LakhatasiTamIngatlan"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LakhatasiTamIngatlan>("DBForintBerModel.FK__LakhatasiTamIngatlan__000000000000115E", "LakhatasiTamIngatlan", value);
                }
            }
        }
    }
}
