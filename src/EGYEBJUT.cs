namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EGYEBJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EGYEBJUT : EntityObject {
        private int _EGYEBAZ;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int EGYEBAZ {
            get { return this._EGYEBAZ; }
            set {
                if ((this._EGYEBAZ != value)) {
                    this.ReportPropertyChanging("EGYEBAZ");
                    this._EGYEBAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EGYEBAZ");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            set {
                this.ReportPropertyChanging("VAzon");
                this._VAzon = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VAzon");
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EGYEBAZ_VALLAL", "VALLAL")]
        public VALLAL VALLAL {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_EGYEBAZ_VALLAL", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_EGYEBAZ_VALLAL", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_EGYEBAZ_VALLAL", "VALLAL"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_EGYEBAZ_VALLAL", "VALLAL", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZEJUT>("DBForintBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBForintBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT", value);
                }
            }
        }
    }
}
