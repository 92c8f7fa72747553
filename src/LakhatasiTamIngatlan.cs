/*
 * Defines the LakhatasiTamIngatlan entity, tracked by the ObjectContext as the DBForintBerModel
 * type of that name. It has an int key, a required int SZEMELYAZ and a set of nullable string and
 * date columns. Each scalar setter wraps its write in change notifications and SetValidValue
 * checks. Through the RelationshipManager, each instance links to a single SZEMELY and to two
 * collections, JOGEJUT and SZEJUT. Serialization attributes follow the same scheme as other
 * EntityObject classes: navigation members are left to the DataContractSerializer only.
 */
namespace Ber {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <summary>
    /// IsReference=true lets the DataContractSerializer handle the cycle from this entity to
    /// SZEMELY and back.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="LakhatasiTamIngatlan")]
    [DataContractAttribute(IsReference=true)]
    public class LakhatasiTamIngatlan : EntityObject {
        private int _ID;

        private int _SZEMELYAZ;

        private string _Tipus;

        private string _IngatlanCim;

        private string _Megnevezes;

        private string _Adoszam;

        private string _Adoazonosito;

        private string _Cim;

        private string _SzerzodesSzam;

        private Nullable<global::System.DateTime> _MODDATE;

        private string _MODNEV;

        /// <summary>
        /// Sets only the two non-nullable ints; every string and the date start as null. For
        /// example, CreateLakhatasiTamIngatlan(7, 3) yields ID 7 and SZEMELYAZ 3, and assigns no
        /// SZEMELY entity.
        /// </summary>
        public static LakhatasiTamIngatlan CreateLakhatasiTamIngatlan(int id, int sZEMELYAZ) {
            return new LakhatasiTamIngatlan() { ID = id, SZEMELYAZ = sZEMELYAZ };
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                // The guard skips notifications when an equal key is assigned; changing the key of
                // an attached, saved entity is not allowed by the Entity Framework.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZEMELYAZ {
            get {
                return this._SZEMELYAZ;
            }
            set {
                // Non-key ints have no equality guard, so reassigning the same number still
                // reports a change to the tracker.
                this.ReportPropertyChanging("SZEMELYAZ");
                this._SZEMELYAZ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZEMELYAZ");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Tipus {
            get {
                return this._Tipus;
            }
            set {
                this.ReportPropertyChanging("Tipus");
                // The nullable flag true lets each of these string columns hold null. An empty
                // string is stored as given, not turned into null.
                this._Tipus = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Tipus");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IngatlanCim {
            get {
                return this._IngatlanCim;
            }
            set {
                this.ReportPropertyChanging("IngatlanCim");
                this._IngatlanCim = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IngatlanCim");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Megnevezes {
            get {
                return this._Megnevezes;
            }
            set {
                this.ReportPropertyChanging("Megnevezes");
                this._Megnevezes = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Megnevezes");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Adoszam {
            get {
                return this._Adoszam;
            }
            set {
                this.ReportPropertyChanging("Adoszam");
                // Same nullable string pattern as Tipus. No format or length check is made here.
                this._Adoszam = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Adoszam");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Adoazonosito {
            get {
                return this._Adoazonosito;
            }
            set {
                this.ReportPropertyChanging("Adoazonosito");
                this._Adoazonosito = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Adoazonosito");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Cim {
            get {
                return this._Cim;
            }
            set {
                this.ReportPropertyChanging("Cim");
                this._Cim = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cim");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzerzodesSzam {
            get {
                return this._SzerzodesSzam;
            }
            set {
                this.ReportPropertyChanging("SzerzodesSzam");
                // Stored as a plain nullable string; nothing in this setter checks its content.
                this._SzerzodesSzam = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzerzodesSzam");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return this._MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                // Nullable<DateTime> accepts null, which clears the value.
                this._MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get {
                return this._MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                // Nullable string, set with the same changing, validate and changed sequence as
                // the other columns.
                this._MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep related entities out of XML and SOAP output, while
        /// DataMember keeps them in DataContract output.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEJUT_LakhatasiTamIngatlan", "JOGEJUT")]
        public EntityCollection<JOGEJUT> JOGEJUT {
            get {
                // The FK_JOGEJUT_LakhatasiTamIngatlan association and the JOGEJUT role must match
                // the attribute above. The collection holds only loaded or added items.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGEJUT>("DBForintBerModel.FK_JOGEJUT_LakhatasiTamIngatlan", "JOGEJUT");
            }
            set {
                // Null is ignored. A non-null collection is handed to the relationship manager as
                // this end, rather than being merged into the existing collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("DBForintBerModel.FK_JOGEJUT_LakhatasiTamIngatlan", "JOGEJUT", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__LakhatasiTamIngatlan__000000000000115E", "SZEMELY")]
        public SZEMELY SZEMELY {
            get {
                // Yields the related SZEMELY, or null if it has not been loaded or set. Assigning
                // null removes the relationship. The association name carries a numeric suffix and
                // must be copied exactly in all three places it appears.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK__LakhatasiTamIngatlan__000000000000115E", "SZEMELY").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK__LakhatasiTamIngatlan__000000000000115E", "SZEMELY").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference {
            get {
                // Gives the EntityReference itself, for loading the person or reading its
                // EntityKey. Browsable(false) hides it from designer grids.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK__LakhatasiTamIngatlan__000000000000115E", "SZEMELY");
            }
            set {
                // Only a non-null reference is installed; null leaves the current one in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBForintBerModel.FK__LakhatasiTamIngatlan__000000000000115E", "SZEMELY", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEJUT_LakhatasiTamIngatlan", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT {
            get {
                // This uses a different association from KTGHELY.SZEJUT, so a SZEJUT can relate to
                // both entities independently.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZEJUT>("DBForintBerModel.FK_SZEJUT_LakhatasiTamIngatlan", "SZEJUT");
            }
            set {
                // Same null-skipping rule as the other collection setters.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBForintBerModel.FK_SZEJUT_LakhatasiTamIngatlan", "SZEJUT", value);
                }
            }
        }
    }
}
