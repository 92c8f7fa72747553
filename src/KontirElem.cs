namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KontirElem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KontirElem : EntityObject {
        private int _ID;
        private string _Azonosito;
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
        public string Azonosito {
            get { return this._Azonosito; }
            set { this.ReportPropertyChanging("Azonosito"); this._Azonosito = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Azonosito"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KontirElemAdat_KontirElem", "KontirElemAdat")]
        public EntityCollection<KontirElemAdat> KontirElemAdat {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<KontirElemAdat>("DBForintBerModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("DBForintBerModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat", value);
                }
            }
        }
    }
}
