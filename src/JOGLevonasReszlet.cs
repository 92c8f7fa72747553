/*
 * Maps one JOGLevonasReszlet row onto an Entity Framework entity: an ID key, a non-nullable date
 * and amount, the JOGLEVAZ int, a reference to the owning JOGLEVON and a collection of
 * SZLEVONReszletFizetes rows. Scalar setters notify the change tracker around each write, the key
 * only when it differs. The navigations are thin wrappers over the RelationshipManager, keyed by
 * the model's relationship names.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGLevonasReszlet")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGLevonasReszlet : EntityObject {
        /// <summary>
        /// Backing field for the ID key; it is set only through the guarded setter.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Non-nullable DateTime: a new object holds DateTime.MinValue here until Datum is
        /// assigned, and that value is what gets saved if nothing else is.
        /// </summary>
        private DateTime _Datum;
        /// <summary>
        /// Non-nullable decimal, 0 on a new object.
        /// </summary>
        private decimal _Osszeg;
        private int _JOGLEVAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get { return this._ID; }
            set {
                // Reassigning the current ID skips both change reports, so it never disturbs the
                // tracker's view of the key.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime Datum {
            get { return this._Datum; }
            set { this.ReportPropertyChanging("Datum"); this._Datum = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Datum"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Osszeg {
            get { return this._Osszeg; }
            set { this.ReportPropertyChanging("Osszeg"); this._Osszeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Osszeg"); }
        }
        /// <summary>
        /// JOGLEVAZ is the int held beside the JOGLEVON reference; neither setter here copies one
        /// into the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGLEVAZ {
            get { return this._JOGLEVAZ; }
            set { this.ReportPropertyChanging("JOGLEVAZ"); this._JOGLEVAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGLEVAZ"); }
        }
        /// <summary>
        /// Other end of JOGLEVON.JOGLevonasReszlet through FK_JOGLevonasReszlet_JOGLEVON: setting
        /// this puts the row into that parent's collection in memory. Value is null when no parent
        /// is linked or loaded.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON")]
        public JOGLEVON JOGLEVON {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGLEVON>("DBForintBerModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGLEVON>("DBForintBerModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGLEVON> JOGLEVONReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGLEVON>("DBForintBerModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON"); }
            set {
                // Null is ignored, so the reference cannot be cleared through this setter.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGLEVON>("DBForintBerModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON", value);
                }
            }
        }
        /// <summary>
        /// Collection of the SZLEVONReszletFizetes rows hanging off this entry; the getter never
        /// returns null, and a null assignment is ignored.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "SZLEVONReszletFizetes")]
        public EntityCollection<SZLEVONReszletFizetes> SZLEVONReszletFizetes {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZLEVONReszletFizetes>("DBForintBerModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "SZLEVONReszletFizetes"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZLEVONReszletFizetes>("DBForintBerModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "SZLEVONReszletFizetes", value);
                }
            }
        }
    }
}
