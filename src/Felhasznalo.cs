/*
 * Maps the Felhasznalo entity of the DBForintBerModel model. It holds the integer key ID, the
 * nullable strings FelhasznaloNev, Jelszo and Nev, the nullable bool Riportkeszito, and the
 * FelhasznaloCege rows linked through FK_FelhasznaloCege_Felhasznalo. Scalar setters report every
 * change to the object context, while the collection is reached through the RelationshipManager.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="Felhasznalo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Felhasznalo : EntityObject {
        private int _ID;
        private string _FelhasznaloNev;
        private string _Jelszo;
        private string _Nev;
        /// <summary>
        /// Riportkeszito has three states, so null and false are stored as different values.
        /// </summary>
        private Nullable<bool> _Riportkeszito;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Equal key values are skipped, so assigning the same ID again raises no change
                // events.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FelhasznaloNev {
            get { return this._FelhasznaloNev; }
            set { this.ReportPropertyChanging("FelhasznaloNev"); this._FelhasznaloNev = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("FelhasznaloNev"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Jelszo {
            get { return this._Jelszo; }
            // Null is allowed for Jelszo, and an empty string and null are stored as distinct
            // values.
            set { this.ReportPropertyChanging("Jelszo"); this._Jelszo = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Jelszo"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Nev {
            get { return this._Nev; }
            set { this.ReportPropertyChanging("Nev"); this._Nev = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Nev"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Riportkeszito {
            get { return this._Riportkeszito; }
            set { this.ReportPropertyChanging("Riportkeszito"); this._Riportkeszito = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Riportkeszito"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege")]
        public EntityCollection<FelhasznaloCege> FelhasznaloCege {
            // Returns the live EntityCollection. Adding a FelhasznaloCege to it links that row to
            // this user in the context, and its contents are present only once loaded or added.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<FelhasznaloCege>("DBForintBerModel.FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege"); }
            set {
                // A null assignment is ignored. A non-null collection is attached with
                // InitializeRelatedCollection, as happens when the entity is deserialized.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<FelhasznaloCege>("DBForintBerModel.FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege", value);
                }
            }
        }
    }
}
