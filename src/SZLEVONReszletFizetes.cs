/*
 * Represents one SZLEVONReszletFizetes row as an Entity Framework EntityObject. Five scalar
 * properties hold the row's columns, and two navigation properties reach a JOGLevonasReszlet and
 * an SZLEVON through the relationship manager. Every scalar setter wraps its assignment in
 * ReportPropertyChanging and ReportPropertyChanged, which is how the object context learns about
 * edits. The navigation getters and setters look up the related entity by relationship name and
 * role on each call instead of caching it.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZLEVONReszletFizetes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZLEVONReszletFizetes : EntityObject {
        /// <summary>
        /// Backing field for the entity key. The other four fields back ordinary scalar columns,
        /// and _ReszletID is the only one that may hold null.
        /// </summary>
        private int _ID;
        private decimal _Esedekes;
        private decimal _Osszeg;
        private Nullable<int> _ReszletID;
        private int _SZLEVONID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Notifications are raised only when the key actually changes, so assigning the
                // current ID again leaves the entity's tracked state untouched.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Esedekes {
            get { return this._Esedekes; }
            // Unlike ID, this setter reports a change on every assignment, even of an equal value.
            // Writing back an unchanged amount still marks the property as modified in a tracking
            // context.
            set { this.ReportPropertyChanging("Esedekes"); this._Esedekes = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Esedekes"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Osszeg {
            get { return this._Osszeg; }
            set { this.ReportPropertyChanging("Osszeg"); this._Osszeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Osszeg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ReszletID {
            get { return this._ReszletID; }
            // Null is a valid value here, matching IsNullable=true on the attribute. The
            // non-nullable columns above hold 0 until they are set.
            set { this.ReportPropertyChanging("ReszletID"); this._ReszletID = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ReszletID"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZLEVONID {
            get { return this._SZLEVONID; }
            set { this.ReportPropertyChanging("SZLEVONID"); this._SZLEVONID = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZLEVONID"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet")]
        public JOGLevonasReszlet JOGLevonasReszlet {
            // The relationship name and role strings must match the model's association exactly.
            // The same pair is repeated in the setter and in JOGLevonasReszletReference, so a
            // rename has to touch all three places.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGLevonasReszlet>("DBForintBerModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGLevonasReszlet>("DBForintBerModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGLevonasReszlet> JOGLevonasReszletReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGLevonasReszlet>("DBForintBerModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet"); }
            set {
                // A null assignment is ignored rather than clearing the reference. To drop the
                // related row, set JOGLevonasReszlet to null instead.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGLevonasReszlet>("DBForintBerModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON")]
        public SZLEVON SZLEVON {
            // XmlIgnore and SoapIgnore keep the related SZLEVON out of XML and SOAP output, while
            // DataMember includes it in data-contract serialization. IsReference=true on the class
            // lets shared or cyclic references survive that serialization.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZLEVON>("DBForintBerModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZLEVON>("DBForintBerModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZLEVON> SZLEVONReference {
            // Returns the EntityReference itself, which offers Load and IsLoaded that the plain
            // SZLEVON property does not expose.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZLEVON>("DBForintBerModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZLEVON>("DBForintBerModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON", value);
                }
            }
        }
    }
}
