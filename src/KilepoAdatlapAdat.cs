/*
 * Entity Framework entity for one labelled value, with text in StringErtek or a number in
 * SzamErtek, linked to a JOGVISZONY through the FK_KilepoAdatlapAdat_JOGVISZONY relationship. The
 * scalar setters report the change before and after writing, so the object context can track which
 * property was modified.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KilepoAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KilepoAdatlapAdat : EntityObject {
        /// <summary>
        /// Backing fields for the properties below; writing through the properties is what lets
        /// change tracking see the write.
        /// </summary>
        private int _ID;
        private string _Cimke;
        private string _StringErtek;
        private Nullable<decimal> _SzamErtek;
        private int _JOGAZON;
        /// <summary>
        /// ID is the entity key and cannot be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Unlike the other setters, ID reports a change only when the value actually
                // differs, so assigning the same key leaves the entity unmodified.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Cimke {
            get { return this._Cimke; }
            // The true argument lets SetValidValue accept null, matching IsNullable=true; Cimke
            // and StringErtek both accept null.
            set { this.ReportPropertyChanging("Cimke"); this._Cimke = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Cimke"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StringErtek {
            get { return this._StringErtek; }
            set { this.ReportPropertyChanging("StringErtek"); this._StringErtek = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("StringErtek"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzamErtek {
            get { return this._SzamErtek; }
            set { this.ReportPropertyChanging("SzamErtek"); this._SzamErtek = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzamErtek"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            // JOGAZON is non-nullable, so it stays 0 until it is set.
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KilepoAdatlapAdat_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            // Reads the related JOGVISZONY through the relationship manager; the value is null
            // when the related row has not been loaded or attached.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_KilepoAdatlapAdat_JOGVISZONY", "JOGVISZONY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_KilepoAdatlapAdat_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_KilepoAdatlapAdat_JOGVISZONY", "JOGVISZONY"); }
            set {
                // Assigning null is ignored; a non-null reference, such as one restored by
                // serialization, is attached to this entity's relationship.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_KilepoAdatlapAdat_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
