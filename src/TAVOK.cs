namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="TAVOK")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TAVOK : EntityObject {
        private int _TAVOKAZ;
        private Nullable<bool> _FIZETETT;
        private string _NEV;
        private string _JOGSZABALY;
        private string _RNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int TAVOKAZ {
            get { return this._TAVOKAZ; }
            set {
                if ((this._TAVOKAZ != value)) {
                    this.ReportPropertyChanging("TAVOKAZ");
                    this._TAVOKAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TAVOKAZ");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FIZETETT {
            get { return this._FIZETETT; }
            set { this.ReportPropertyChanging("FIZETETT"); this._FIZETETT = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("FIZETETT"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NEV {
            get { return this._NEV; }
            set { this.ReportPropertyChanging("NEV"); this._NEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("NEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string JOGSZABALY {
            get { return this._JOGSZABALY; }
            set { this.ReportPropertyChanging("JOGSZABALY"); this._JOGSZABALY = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("JOGSZABALY"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RNEV {
            get { return this._RNEV; }
            set { this.ReportPropertyChanging("RNEV"); this._RNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("RNEV"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ElozoTavollet_TAVOK", "ElozoTavollet")]
        public EntityCollection<ElozoTavollet> ElozoTavollet {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ElozoTavollet>("DBForintBerModel.FK_ElozoTavollet_TAVOK", "ElozoTavollet"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ElozoTavollet>("DBForintBerModel.FK_ElozoTavollet_TAVOK", "ElozoTavollet", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_HuzamosTavollet_TAVOK", "HuzamosTavollet")]
        public EntityCollection<HuzamosTavollet> HuzamosTavollet {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<HuzamosTavollet>("DBForintBerModel.FK_HuzamosTavollet_TAVOK", "HuzamosTavollet"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<HuzamosTavollet>("DBForintBerModel.FK_HuzamosTavollet_TAVOK", "HuzamosTavollet", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTAVOL_TAVOK", "SZTAVOL")]
        public EntityCollection<SZTAVOL> SZTAVOL {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZTAVOL>("DBForintBerModel.FK_SZTAVOL_TAVOK", "SZTAVOL"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("DBForintBerModel.FK_SZTAVOL_TAVOK", "SZTAVOL", value);
                }
            }
        }
    }
}
