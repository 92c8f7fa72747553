/*
 * Maps one ELTARTOTT row of the DBForintBerModel model onto an Entity Framework EntityObject. Each
 * scalar column has a private backing field and a property whose setter wraps the write between
 * ReportPropertyChanging and ReportPropertyChanged, so the context's change tracker sees every
 * assignment. Two navigation properties reach related data through the relationship manager: one
 * SZEMELY per row, linked by SZEMELYAZ, and a JOGEltartott collection. ELTKODHonap is the only
 * logic beyond mapping; it searches that collection for a month and JOGAZON pair and returns its
 * Tipus.
 */
namespace Ber {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="ELTARTOTT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ELTARTOTT : EntityObject {
        /// <summary>
        /// Backing field for the entity key; it is only written through the ELTARTAZ setter, which
        /// skips the write when the value is unchanged.
        /// </summary>
        private int _ELTARTAZ;
        private string _ACSNEV;
        private string _ADOAZON;
        private string _AJTO;
        private string _AUTONEV1;
        private string _AUTONEV2;
        private Nullable<bool> _Anyak4Kedvezmenybe;
        private string _ELTKOD;
        private string _EMELET;
        private string _EPULET;
        private Nullable<bool> _FogyatekkalElo;
        private string _HAZSZAM;
        private string _HELYSEG;
        private string _IRSZAM;
        private string _JogosultsagJogcim;
        private string _KNEV;
        private string _KOZTER;
        private string _KOZTJEL;
        private string _LEPCSO;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private Nullable<bool> _Orokbefogadott;
        private string _SZULHELY;
        private Nullable<DateTime> _SZULIDO;
        private string _TAJ;
        private string _VNEV;
        /// <summary>
        /// Plain int, so a new instance holds 0 until it is assigned; this column is the scalar
        /// side of the FK_ELTARTOTT_SZEMELY relationship used by the SZEMELY navigation property.
        /// </summary>
        private int _SZEMELYAZ;
        /// <summary>
        /// Key column. Unlike the other setters, this one compares first, so assigning the current
        /// value raises no change notification. On an entity the context already tracks, the
        /// tracker rejects a real key change inside ReportPropertyChanging, so keys should only be
        /// set before the entity is attached or added.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ELTARTAZ {
            get { return this._ELTARTAZ; }
            set {
                if ((this._ELTARTAZ != value)) {
                    this.ReportPropertyChanging("ELTARTAZ");
                    // SetValidValue for a non-nullable int returns the value unchanged; the call
                    // keeps every setter in the same form.
                    this._ELTARTAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ELTARTAZ");
                }
            }
        }
        /// <summary>
        /// Each nullable string property in this class follows the same pattern: no equality check,
        /// so assigning an identical string still reports a change and, on a tracked entity, marks
        /// the column modified for the next save.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ACSNEV {
            get { return this._ACSNEV; }
            // The true argument accepts null. With false, SetValidValue would throw a
            // ConstraintException on a null string instead of storing it.
            set { this.ReportPropertyChanging("ACSNEV"); this._ACSNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ACSNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ADOAZON {
            get { return this._ADOAZON; }
            set { this.ReportPropertyChanging("ADOAZON"); this._ADOAZON = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ADOAZON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AJTO {
            get { return this._AJTO; }
            set { this.ReportPropertyChanging("AJTO"); this._AJTO = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("AJTO"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AUTONEV1 {
            get { return this._AUTONEV1; }
            set { this.ReportPropertyChanging("AUTONEV1"); this._AUTONEV1 = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("AUTONEV1"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AUTONEV2 {
            get { return this._AUTONEV2; }
            set { this.ReportPropertyChanging("AUTONEV2"); this._AUTONEV2 = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("AUTONEV2"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt; keeps the three states of the database column apart: null means
        /// "not recorded", which is different from false. Callers must handle HasValue before
        /// reading Value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Anyak4Kedvezmenybe {
            get { return this._Anyak4Kedvezmenybe; }
            set { this.ReportPropertyChanging("Anyak4Kedvezmenybe"); this._Anyak4Kedvezmenybe = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Anyak4Kedvezmenybe"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ELTKOD {
            get { return this._ELTKOD; }
            set { this.ReportPropertyChanging("ELTKOD"); this._ELTKOD = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ELTKOD"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMELET {
            get { return this._EMELET; }
            set { this.ReportPropertyChanging("EMELET"); this._EMELET = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EMELET"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EPULET {
            get { return this._EPULET; }
            set { this.ReportPropertyChanging("EPULET"); this._EPULET = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EPULET"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FogyatekkalElo {
            get { return this._FogyatekkalElo; }
            set { this.ReportPropertyChanging("FogyatekkalElo"); this._FogyatekkalElo = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("FogyatekkalElo"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HAZSZAM {
            get { return this._HAZSZAM; }
            set { this.ReportPropertyChanging("HAZSZAM"); this._HAZSZAM = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("HAZSZAM"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HELYSEG {
            get { return this._HELYSEG; }
            set { this.ReportPropertyChanging("HELYSEG"); this._HELYSEG = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("HELYSEG"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IRSZAM {
            get { return this._IRSZAM; }
            set { this.ReportPropertyChanging("IRSZAM"); this._IRSZAM = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("IRSZAM"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string JogosultsagJogcim {
            get { return this._JogosultsagJogcim; }
            set { this.ReportPropertyChanging("JogosultsagJogcim"); this._JogosultsagJogcim = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("JogosultsagJogcim"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KNEV {
            get { return this._KNEV; }
            set { this.ReportPropertyChanging("KNEV"); this._KNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("KNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KOZTER {
            get { return this._KOZTER; }
            set { this.ReportPropertyChanging("KOZTER"); this._KOZTER = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("KOZTER"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KOZTJEL {
            get { return this._KOZTJEL; }
            set { this.ReportPropertyChanging("KOZTJEL"); this._KOZTJEL = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("KOZTJEL"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEPCSO {
            get { return this._LEPCSO; }
            set { this.ReportPropertyChanging("LEPCSO"); this._LEPCSO = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("LEPCSO"); }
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Orokbefogadott {
            get { return this._Orokbefogadott; }
            set { this.ReportPropertyChanging("Orokbefogadott"); this._Orokbefogadott = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Orokbefogadott"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SZULHELY {
            get { return this._SZULHELY; }
            set { this.ReportPropertyChanging("SZULHELY"); this._SZULHELY = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("SZULHELY"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SZULIDO {
            get { return this._SZULIDO; }
            set { this.ReportPropertyChanging("SZULIDO"); this._SZULIDO = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZULIDO"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TAJ {
            get { return this._TAJ; }
            set { this.ReportPropertyChanging("TAJ"); this._TAJ = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("TAJ"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VNEV {
            get { return this._VNEV; }
            set { this.ReportPropertyChanging("VNEV"); this._VNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("VNEV"); }
        }
        /// <summary>
        /// IsNullable=false, so this int always carries a value. An unset new entity keeps 0, which
        /// matches no SZEMELY key until it is assigned or the navigation property is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZEMELYAZ {
            get { return this._SZEMELYAZ; }
            set { this.ReportPropertyChanging("SZEMELYAZ"); this._SZEMELYAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZEMELYAZ"); }
        }
        /// <summary>
        /// The XmlIgnore and SoapIgnore attributes keep this navigation property out of XML and
        /// SOAP serialization, while DataMember still includes it in data-contract serialization.
        /// IsReference=true on the class lets that serialization handle back-references without
        /// looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ELTARTOTT_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY {
            // Reads the related SZEMELY through the EntityReference for FK_ELTARTOTT_SZEMELY. The
            // result is null when no related entity is loaded or attached.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_ELTARTOTT_SZEMELY", "SZEMELY").Value; }
            // Assigning Value changes the relationship in the relationship manager. Assigning null
            // removes the link to the current SZEMELY.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_ELTARTOTT_SZEMELY", "SZEMELY").Value = value; }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load or IsLoaded on it.
        /// Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_ELTARTOTT_SZEMELY", "SZEMELY"); }
            set {
                // A null assignment is ignored, leaving the existing reference in place. A
                // non-null reference is handed to InitializeRelatedReference, which is how a
                // deserialized reference is attached to this entity.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBForintBerModel.FK_ELTARTOTT_SZEMELY", "SZEMELY", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEltartott_ELTARTOTT", "JOGEltartott")]
        public EntityCollection<JOGEltartott> JOGEltartott {
            // Returns the live EntityCollection for FK_JOGEltartott_ELTARTOTT. Adding to it or
            // removing from it changes the relationship, not just a local list.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGEltartott>("DBForintBerModel.FK_JOGEltartott_ELTARTOTT", "JOGEltartott"); }
            set {
                // As with SZEMELYReference, null is ignored. A non-null collection is attached
                // through InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGEltartott>("DBForintBerModel.FK_JOGEltartott_ELTARTOTT", "JOGEltartott", value);
                }
            }
        }
        /// <summary>Az eltartott típuskódja a hónapban az adott jogviszonyban; rögzítés híján üres.</summary>
        public string ELTKODHonap(int honap, int jogazon) {
            // Scans the JOGEltartott entries held by the collection in memory; this is not a
            // database query with a filter. Both the month and JOGAZON must match. If several
            // entries match, the first one in enumeration order wins.
            JOGEltartott kedv = JOGEltartott.FirstOrDefault(e => e.Honap == honap && e.JOGAZON == jogazon);
            // Both the no-match case and a match whose Tipus is null collapse to an empty string,
            // so callers never get null. Example: honap 3, jogazon 12 with an entry {Honap 3,
            // JOGAZON 12, Tipus null} yields "", and the same entry with Tipus "A" yields "A".
            return kedv == null ? "" : kedv.Tipus ?? "";
        }
    }
}
