namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="Levonas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Levonas : EntityObject {
        private int _LEVAZON;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int LEVAZON {
            get { return this._LEVAZON; }
            set {
                if ((this._LEVAZON != value)) {
                    this.ReportPropertyChanging("LEVAZON");
                    this._LEVAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LEVAZON");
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
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_Levonas_VALLAL", "VALLAL")]
        public VALLAL VALLAL {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_Levonas_VALLAL", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_Levonas_VALLAL", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_Levonas_VALLAL", "VALLAL"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_Levonas_VALLAL", "VALLAL", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZAMFEJT_LEVONAS", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBForintBerModel.FK_SZAMFEJT_LEVONAS", "SZAMFEJT"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBForintBerModel.FK_SZAMFEJT_LEVONAS", "SZAMFEJT", value);
                }
            }
        }
    }
}
