namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGEJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGEJUT : EntityObject {
        private int _ID;
        private Nullable<int> _Ingatlan;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Ingatlan {
            get { return this._Ingatlan; }
            set {
                this.ReportPropertyChanging("Ingatlan");
                this._Ingatlan = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ingatlan");
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan")]
        public LakhatasiTamIngatlan LakhatasiTamIngatlan {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LakhatasiTamIngatlan>("DBForintBerModel.FK_JOGEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LakhatasiTamIngatlan>("DBForintBerModel.FK_JOGEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LakhatasiTamIngatlan> LakhatasiTamIngatlanReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LakhatasiTamIngatlan>("DBForintBerModel.FK_JOGEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<LakhatasiTamIngatlan>("DBForintBerModel.FK_JOGEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan", value);
                }
            }
        }
    }
}
