/*
 * Maps one JOGLEVON row of the DBForintBerModel model onto an Entity Framework EntityObject, with
 * scalar properties, two single references (Levonas, JOGVISZONY) and two child collections
 * (SZLEVON, JOGLevonasReszlet). Every scalar setter wraps its field write in
 * ReportPropertyChanging and ReportPropertyChanged, so the object context's change tracker and any
 * PropertyChanging/PropertyChanged listeners see the edit. The key setter JOGLEVAZ does this only
 * when the value actually differs. Navigation properties keep no fields of their own: each one
 * asks the RelationshipManager for the end named by a relationship string. The class is partial,
 * serializable and a reference-preserving data contract, so graphs that point back at this row can
 * be serialized.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGLEVON")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGLEVON : EntityObject {
        /// <summary>
        /// Backing field for the entity key; only the JOGLEVAZ setter writes it, and that setter
        /// ignores an assignment of the value already held.
        /// </summary>
        private int _JOGLEVAZ;
        /// <summary>
        /// Non-nullable decimals such as this one and _OsszesFizetendoOsszeg start at 0 on a new
        /// object, and that 0 is what gets saved if nothing is assigned.
        /// </summary>
        private decimal _Hatralek;
        private int _LEVAZON;
        /// <summary>
        /// Nullable&lt;decimal&gt; fields back columns the model marks IsNullable=true; null is
        /// kept apart from 0 and is written to the store as a null.
        /// </summary>
        private Nullable<decimal> _LEVFT;
        /// <summary>
        /// String fields get no length or content check in this class, and their setters accept
        /// null.
        /// </summary>
        private string _LEVHAT;
        private Nullable<decimal> _LEVMAX;
        private string _LEVNEV;
        private Nullable<decimal> _LEVSZAZ;
        private Nullable<decimal> _LEVSZMIN;
        private Nullable<decimal> _LEVTILTMER;
        /// <summary>
        /// _MODDATE and _MODNEV change only when their properties are assigned; nothing in this
        /// class stamps them when another property is edited.
        /// </summary>
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private decimal _OsszesFizetendoOsszeg;
        private Nullable<decimal> _SZAZMAX;
        private int _Sorrend;
        /// <summary>
        /// _JOGAZON is an int column held beside the JOGVISZONY navigation; neither setter here
        /// writes the other.
        /// </summary>
        private int _JOGAZON;
        /// <summary>
        /// Entity key. The setter compares first and returns without notifying when the value is
        /// unchanged. Every non-key setter in the class lacks that guard and raises both events on
        /// each assignment, whether or not the value is equal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGLEVAZ {
            get { return this._JOGLEVAZ; }
            set {
                if ((this._JOGLEVAZ != value)) {
                    // ReportPropertyChanging runs while the field still holds the old value, which
                    // is when Entity Framework records the property's original value. Writing the
                    // field first would lose that value, and ReportPropertyChanged must follow the
                    // write so listeners read the new value.
                    this.ReportPropertyChanging("JOGLEVAZ");
                    // For a non-nullable value type, SetValidValue hands the value straight back;
                    // the call only keeps all the setters in one shape.
                    this._JOGLEVAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("JOGLEVAZ");
                }
            }
        }
        /// <summary>
        /// Hatralek is not derived from OsszesFizetendoOsszeg or from any other field here; each of
        /// the two holds exactly what was last assigned, 0 on a new object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Hatralek {
            get { return this._Hatralek; }
            set { this.ReportPropertyChanging("Hatralek"); this._Hatralek = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Hatralek"); }
        }
        /// <summary>
        /// LEVAZON is a plain int held beside the Levonas navigation. Assigning it neither loads
        /// nor changes the Levonas reference, and setting Levonas does not write this field here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int LEVAZON {
            get { return this._LEVAZON; }
            set { this.ReportPropertyChanging("LEVAZON"); this._LEVAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LEVAZON"); }
        }
        /// <summary>
        /// LEVFT, LEVMAX, LEVSZAZ, LEVSZMIN, LEVTILTMER and SZAZMAX are independent nullable
        /// decimals; no setter compares one with another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LEVFT {
            get { return this._LEVFT; }
            set { this.ReportPropertyChanging("LEVFT"); this._LEVFT = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LEVFT"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEVHAT {
            get { return this._LEVHAT; }
            // Passing true tells SetValidValue that the column is nullable, so null is stored as
            // null; passing false would make a null assignment throw a ConstraintException
            // instead.
            set { this.ReportPropertyChanging("LEVHAT"); this._LEVHAT = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LEVHAT"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LEVMAX {
            get { return this._LEVMAX; }
            set { this.ReportPropertyChanging("LEVMAX"); this._LEVMAX = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LEVMAX"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEVNEV {
            get { return this._LEVNEV; }
            set { this.ReportPropertyChanging("LEVNEV"); this._LEVNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LEVNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LEVSZAZ {
            get { return this._LEVSZAZ; }
            set { this.ReportPropertyChanging("LEVSZAZ"); this._LEVSZAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LEVSZAZ"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LEVSZMIN {
            get { return this._LEVSZMIN; }
            set { this.ReportPropertyChanging("LEVSZMIN"); this._LEVSZMIN = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LEVSZMIN"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LEVTILTMER {
            get { return this._LEVTILTMER; }
            set { this.ReportPropertyChanging("LEVTILTMER"); this._LEVTILTMER = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LEVTILTMER"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE {
            get { return this._MODDATE; }
            set { this.ReportPropertyChanging("MODDATE"); this._MODDATE = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MODDATE"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get { return this._MODNEV; }
            set { this.ReportPropertyChanging("MODNEV"); this._MODNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MODNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OsszesFizetendoOsszeg {
            get { return this._OsszesFizetendoOsszeg; }
            set { this.ReportPropertyChanging("OsszesFizetendoOsszeg"); this._OsszesFizetendoOsszeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OsszesFizetendoOsszeg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SZAZMAX {
            get { return this._SZAZMAX; }
            set { this.ReportPropertyChanging("SZAZMAX"); this._SZAZMAX = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZAZMAX"); }
        }
        /// <summary>
        /// Sorrend is only stored here. The class never sorts by it, and a new object holds 0 until
        /// it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Sorrend {
            get { return this._Sorrend; }
            set { this.ReportPropertyChanging("Sorrend"); this._Sorrend = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Sorrend"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        /// <summary>
        /// Navigation to the single related Levonas. XmlIgnore and SoapIgnore keep it out of
        /// XmlSerializer and SOAP output, while DataMember keeps it in data contract serialization,
        /// where IsReference=true lets the back-pointing graph round-trip.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGLEVON_Levonas", "Levonas")]
        public Levonas Levonas {
            // The getter returns the reference's Value, which is null when no Levonas is linked or
            // none has been loaded. The relationship and role strings must match the model
            // exactly, or the lookup fails at run time.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_JOGLEVON_Levonas", "Levonas").Value; }
            // Assigning an entity links it through the relationship manager; assigning null
            // removes the link.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_JOGLEVON_Levonas", "Levonas").Value = value; }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can check IsLoaded or call Load;
        /// Browsable(false) hides it from property grids and designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Levonas> LevonasReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_JOGLEVON_Levonas", "Levonas"); }
            set {
                // A null assignment is silently ignored, so this property cannot clear the
                // reference. A non-null one is attached through InitializeRelatedReference, which
                // is how a deserialized reference gets reconnected.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Levonas>("DBForintBerModel.FK_JOGLEVON_Levonas", "Levonas", value);
                }
            }
        }
        /// <summary>
        /// Live collection of the SZLEVON rows on the other end of FK_SZLEVON_JOGLEVON. The getter
        /// never returns null, and adding or removing items changes the relationship in memory
        /// rather than copying data.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZLEVON_JOGLEVON", "SZLEVON")]
        public EntityCollection<SZLEVON> SZLEVON {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZLEVON>("DBForintBerModel.FK_SZLEVON_JOGLEVON", "SZLEVON"); }
            set {
                // As with the references, a null collection is ignored rather than clearing the
                // related rows.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZLEVON>("DBForintBerModel.FK_SZLEVON_JOGLEVON", "SZLEVON", value);
                }
            }
        }
        /// <summary>
        /// Parent JOGVISZONY. JOGVISZONY.JOGLEVON is the collection on the other end of the same
        /// FK_JOGLEVON_JOGVISZONY relationship, so setting this adds the row to that collection in
        /// memory, and adding it there sets this.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGLEVON_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        /// <summary>
        /// Child JOGLevonasReszlet rows; each one points back through its JOGLEVON reference, using
        /// the same relationship name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGLevonasReszlet_JOGLEVON", "JOGLevonasReszlet")]
        public EntityCollection<JOGLevonasReszlet> JOGLevonasReszlet {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGLevonasReszlet>("DBForintBerModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLevonasReszlet"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGLevonasReszlet>("DBForintBerModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLevonasReszlet", value);
                }
            }
        }
    }
}
