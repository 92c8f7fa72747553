/*
 * Entity Framework entity for one row of the KontirElem table in the DBForintBerModel model. Each
 * scalar property keeps its value in a backing field and reports the change to the object context
 * before and after the write, and the context tracks modifications through these calls. The
 * KontirElemAdat property reaches the related rows through the FK_KontirElemAdat_KontirElem
 * relationship, not through a field.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KontirElem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KontirElem : EntityObject {
        private int _ID;
        private string _Azonosito;
        private string _Megnevezes;
        /// <summary>
        /// The three flags can hold no value as well as true or false, matching their
        /// IsNullable=true columns.
        /// </summary>
        private Nullable<bool> _Fejlecsor;
        private Nullable<bool> _Adatbevitel;
        private Nullable<bool> _Dinamikus;
        private string _AdonemKod;
        /// <summary>
        /// ID is the entity key and is declared non-nullable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Assigning the current value reports nothing, so re-setting the key of a tracked
                // object is not recorded as a change.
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
            // SetValidValue(value, true) accepts null because the column is nullable; unlike the
            // key, this setter reports a change even when the value is the same.
            set { this.ReportPropertyChanging("Azonosito"); this._Azonosito = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Azonosito"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Megnevezes {
            get { return this._Megnevezes; }
            set { this.ReportPropertyChanging("Megnevezes"); this._Megnevezes = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Megnevezes"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Fejlecsor {
            get { return this._Fejlecsor; }
            set { this.ReportPropertyChanging("Fejlecsor"); this._Fejlecsor = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Fejlecsor"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Adatbevitel {
            get { return this._Adatbevitel; }
            set { this.ReportPropertyChanging("Adatbevitel"); this._Adatbevitel = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Adatbevitel"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Dinamikus {
            get { return this._Dinamikus; }
            set { this.ReportPropertyChanging("Dinamikus"); this._Dinamikus = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Dinamikus"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AdonemKod {
            get { return this._AdonemKod; }
            set { this.ReportPropertyChanging("AdonemKod"); this._AdonemKod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("AdonemKod"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KontirElemAdat_KontirElem", "KontirElemAdat")]
        public EntityCollection<KontirElemAdat> KontirElemAdat {
            // The collection is fetched from the relationship manager on every get, so it is the
            // one the context keeps for this entity.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<KontirElemAdat>("DBForintBerModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat"); }
            set {
                // A null assignment does nothing; a non-null collection is handed to the
                // relationship manager to become the related collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("DBForintBerModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat", value);
                }
            }
        }
    }
}
