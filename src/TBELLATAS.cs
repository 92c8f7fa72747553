namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="TBELLATAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TBELLATAS : EntityObject {
        private int _ELLAZON;
        private string _ELLNEV;
        private string _BevallasKod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ELLAZON {
            get { return this._ELLAZON; }
            set {
                if ((this._ELLAZON != value)) {
                    this.ReportPropertyChanging("ELLAZON");
                    this._ELLAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ELLAZON");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ELLNEV {
            get { return this._ELLNEV; }
            set { this.ReportPropertyChanging("ELLNEV"); this._ELLNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ELLNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BevallasKod {
            get { return this._BevallasKod; }
            set { this.ReportPropertyChanging("BevallasKod"); this._BevallasKod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("BevallasKod"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGTBELL_TBELLATAS", "JOGTBELL")]
        public EntityCollection<JOGTBELL> JOGTBELL {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGTBELL>("DBForintBerModel.FK_JOGTBELL_TBELLATAS", "JOGTBELL"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGTBELL>("DBForintBerModel.FK_JOGTBELL_TBELLATAS", "JOGTBELL", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTBEL_TBELLATAS", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZTBEL>("DBForintBerModel.FK_SZTBEL_TBELLATAS", "SZTBEL"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZTBEL>("DBForintBerModel.FK_SZTBEL_TBELLATAS", "SZTBEL", value);
                }
            }
        }
    }
}
