/*
 * Maps one row of the DBForintBerModel entity SZJAAdatlapAdat for the Entity Framework object
 * layer. A row holds a key, a label, and a value stored either as a nullable decimal or as a
 * string. It names its owning person twice: as the SZEMELYAZ integer and as a SZEMELY navigation
 * reference. Every scalar setter wraps its assignment between ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker sees the old value before it is replaced. The
 * navigation members reach the related person through the entity's RelationshipManager by
 * relationship and role name.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZJAAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZJAAdatlapAdat : EntityObject {
        /// <summary>
        /// Backing fields for the properties below; assigning them directly skips the change
        /// notifications that the setters raise.
        /// </summary>
        private int _ID;
        private string _Cimke;
        private Nullable<decimal> _SzamErtek;
        private string _StringErtek;
        private int _SZEMELYAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // The key setter reports a change only when the value differs, so assigning the
                // same ID raises no events. The other setters report on every assignment, even
                // when the value is unchanged.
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
            // Passing true lets SetValidValue accept null, which agrees with IsNullable=true on
            // the attribute.
            set { this.ReportPropertyChanging("Cimke"); this._Cimke = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Cimke"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzamErtek {
            get { return this._SzamErtek; }
            // Null here is not the same as zero. The M30 report shows StringErtek only when this
            // value is null, so a stored 0 still prints as a number.
            set { this.ReportPropertyChanging("SzamErtek"); this._SzamErtek = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzamErtek"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StringErtek {
            get { return this._StringErtek; }
            set { this.ReportPropertyChanging("StringErtek"); this._StringErtek = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("StringErtek"); }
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
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZJAAdatlapAdat_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY {
            // Gets or sets the Value of the FK_SZJAAdatlapAdat_SZEMELY reference; the value can be
            // null when no related SZEMELY is present.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_SZJAAdatlapAdat_SZEMELY", "SZEMELY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_SZJAAdatlapAdat_SZEMELY", "SZEMELY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_SZJAAdatlapAdat_SZEMELY", "SZEMELY"); }
            set {
                // A null assignment is ignored, so the existing reference object stays in place.
                // To detach the person, set SZEMELY to null instead.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBForintBerModel.FK_SZJAAdatlapAdat_SZEMELY", "SZEMELY", value);
                }
            }
        }
    }
}
