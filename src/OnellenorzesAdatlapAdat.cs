/*
 * Entity Framework entity for one stored form-field value. It holds a key, a period, a form
 * identifier, a field label, the value as text and as a nullable number, and the owning company,
 * given both by VAzon and by the VALLAL relationship. Each scalar setter surrounds its assignment
 * with ReportPropertyChanging and ReportPropertyChanged, which lets the object context record the
 * edit. A row may hold the text value, the number, both or neither.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="OnellenorzesAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OnellenorzesAdatlapAdat : EntityObject {
        private int _ID;
        private int _Idoszak;
        private string _Nyomtatvany;
        private string _Cimke;
        private string _StringErtek;
        private Nullable<decimal> _SzamErtek;
        private string _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            // Only the key setter skips notification when the value is equal; every other setter
            // reports each assignment.
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// A plain int, so a period can never be missing; its range is not checked here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Idoszak {
            get { return this._Idoszak; }
            set { this.ReportPropertyChanging("Idoszak"); this._Idoszak = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Idoszak"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Nyomtatvany {
            get { return this._Nyomtatvany; }
            // Passing true to SetValidValue lets null through for the three text columns
            // Nyomtatvany, Cimke and StringErtek.
            set { this.ReportPropertyChanging("Nyomtatvany"); this._Nyomtatvany = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Nyomtatvany"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Cimke {
            get { return this._Cimke; }
            set { this.ReportPropertyChanging("Cimke"); this._Cimke = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Cimke"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StringErtek {
            get { return this._StringErtek; }
            set { this.ReportPropertyChanging("StringErtek"); this._StringErtek = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("StringErtek"); }
        }
        /// <summary>
        /// A nullable decimal, so "no number" is stored as null rather than 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzamErtek {
            get { return this._SzamErtek; }
            set { this.ReportPropertyChanging("SzamErtek"); this._SzamErtek = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzamErtek"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            // Passing false rejects null, which matches IsNullable=false in the attribute.
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, false); this.ReportPropertyChanged("VAzon"); }
        }
        /// <summary>
        /// The navigation property and VALLALReference use the same relationship name, so setting
        /// either one changes what the other returns.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ONELLENORZESADAT_VALLAL", "VALLAL")]
        public VALLAL VALLAL {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL"); }
            set {
                // A null reference is ignored, so the company cannot be detached through this
                // setter.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL", value);
                }
            }
        }
    }
}
