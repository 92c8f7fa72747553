namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGVISZONY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGVISZONY : EntityObject {
        private int _JOGAZON;
        private Nullable<int> _KTGHELYAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set {
                if ((this._JOGAZON != value)) {
                    this.ReportPropertyChanging("JOGAZON");
                    this._JOGAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("JOGAZON");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> KTGHELYAZON {
            get { return this._KTGHELYAZON; }
            set {
                this.ReportPropertyChanging("KTGHELYAZON");
                this._KTGHELYAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KTGHELYAZON");
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY")]
        public KTGHELY KTGHELY {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBForintBerModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT", value);
                }
            }
        }
    }
}
