namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SzemelySZJAAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SzemelySZJAAdat : EntityObject {
        private int _ID;
        private decimal _K91Hatar60N1;
        private decimal _K91Hatar60N2;
        private decimal _K91Hatar60N3;
        private decimal _K91Hatar60N4;
        private decimal _K91Hatar250N1;
        private decimal _K91Hatar250N2;
        private decimal _K91Hatar250N3;
        private decimal _K91Hatar250N4;
        private decimal _K91Hatar500N1;
        private decimal _K91Hatar500N2;
        private decimal _K91Hatar500N3;
        private decimal _K91Hatar500N4;
        private int _SZEMELYAZ;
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal K91Hatar60N1 {
            get { return this._K91Hatar60N1; }
            set { this.ReportPropertyChanging("K91Hatar60N1"); this._K91Hatar60N1 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("K91Hatar60N1"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal K91Hatar60N2 {
            get { return this._K91Hatar60N2; }
            set { this.ReportPropertyChanging("K91Hatar60N2"); this._K91Hatar60N2 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("K91Hatar60N2"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal K91Hatar60N3 {
            get { return this._K91Hatar60N3; }
            set { this.ReportPropertyChanging("K91Hatar60N3"); this._K91Hatar60N3 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("K91Hatar60N3"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal K91Hatar60N4 {
            get { return this._K91Hatar60N4; }
            set { this.ReportPropertyChanging("K91Hatar60N4"); this._K91Hatar60N4 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("K91Hatar60N4"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal K91Hatar250N1 {
            get { return this._K91Hatar250N1; }
            set { this.ReportPropertyChanging("K91Hatar250N1"); this._K91Hatar250N1 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("K91Hatar250N1"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal K91Hatar250N2 {
            get { return this._K91Hatar250N2; }
            set { this.ReportPropertyChanging("K91Hatar250N2"); this._K91Hatar250N2 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("K91Hatar250N2"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal K91Hatar250N3 {
            get { return this._K91Hatar250N3; }
            set { this.ReportPropertyChanging("K91Hatar250N3"); this._K91Hatar250N3 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("K91Hatar250N3"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal K91Hatar250N4 {
            get { return this._K91Hatar250N4; }
            set { this.ReportPropertyChanging("K91Hatar250N4"); this._K91Hatar250N4 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("K91Hatar250N4"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal K91Hatar500N1 {
            get { return this._K91Hatar500N1; }
            set { this.ReportPropertyChanging("K91Hatar500N1"); this._K91Hatar500N1 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("K91Hatar500N1"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal K91Hatar500N2 {
            get { return this._K91Hatar500N2; }
            set { this.ReportPropertyChanging("K91Hatar500N2"); this._K91Hatar500N2 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("K91Hatar500N2"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal K91Hatar500N3 {
            get { return this._K91Hatar500N3; }
            set { this.ReportPropertyChanging("K91Hatar500N3"); this._K91Hatar500N3 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("K91Hatar500N3"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal K91Hatar500N4 {
            get { return this._K91Hatar500N4; }
            set { this.ReportPropertyChanging("K91Hatar500N4"); this._K91Hatar500N4 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("K91Hatar500N4"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZEMELYAZ {
            get { return this._SZEMELYAZ; }
            set { this.ReportPropertyChanging("SZEMELYAZ"); this._SZEMELYAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZEMELYAZ"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzemelySZJAAdat_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_SzemelySZJAAdat_SZEMELY", "SZEMELY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_SzemelySZJAAdat_SZEMELY", "SZEMELY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_SzemelySZJAAdat_SZEMELY", "SZEMELY"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBForintBerModel.FK_SzemelySZJAAdat_SZEMELY", "SZEMELY", value);
                }
            }
        }
    }
}
