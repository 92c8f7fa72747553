/*
 * Maps one JOGEJUT row of the DBForintBerModel model, keyed by JOGEJUTAZ. It carries an optional
 * Bankszamlaszam, the required EGYEBAZ and JOGAZON integers, an optional OSSZEG with its
 * OsszegSzamitasiMod text, an optional Ingatlan number, and MODDATE/MODNEV stamps. Three
 * navigation properties reach LakhatasiTamIngatlan, EGYEBJUT and JOGVISZONY through the
 * RelationshipManager. Each is paired with a hidden EntityReference property used for loading and
 * for attaching a reference after deserialization. Setters report every write to EntityObject's
 * change tracking before and after the field changes.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGEJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGEJUT : EntityObject {
        /// <summary>
        /// Backing field of the entity key; only the JOGEJUTAZ setter compares values before
        /// reporting.
        /// </summary>
        private int _JOGEJUTAZ;
        private string _Bankszamlaszam;
        private int _EGYEBAZ;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        /// <summary>
        /// OSSZEG is nullable, so a missing amount stays null rather than 0 and readers have to
        /// check HasValue.
        /// </summary>
        private Nullable<decimal> _OSSZEG;
        private string _OsszegSzamitasiMod;
        /// <summary>
        /// Ingatlan may be null, unlike EGYEBAZ and JOGAZON, which hold 0 until assigned.
        /// </summary>
        private Nullable<int> _Ingatlan;
        private int _JOGAZON;
        /// <summary>
        /// EntityKeyProperty=true marks JOGEJUTAZ as the identity the object context uses to tell
        /// JOGEJUT objects apart; IsNullable=false fits its int type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGEJUTAZ {
            get { return this._JOGEJUTAZ; }
            set {
                // Assigning the current key value again skips both reports, so no change is
                // recorded for it.
                if ((this._JOGEJUTAZ != value)) {
                    this.ReportPropertyChanging("JOGEJUTAZ");
                    this._JOGEJUTAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("JOGEJUTAZ");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Bankszamlaszam {
            get { return this._Bankszamlaszam; }
            // The true flag allows null; with IsNullable=false, the same call would throw a
            // ConstraintException on null.
            set { this.ReportPropertyChanging("Bankszamlaszam"); this._Bankszamlaszam = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Bankszamlaszam"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int EGYEBAZ {
            get { return this._EGYEBAZ; }
            set { this.ReportPropertyChanging("EGYEBAZ"); this._EGYEBAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EGYEBAZ"); }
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
        public Nullable<decimal> OSSZEG {
            get { return this._OSSZEG; }
            // Unlike the key, even an equal OSSZEG is reported as changed, which can mark an
            // attached entity as modified.
            set { this.ReportPropertyChanging("OSSZEG"); this._OSSZEG = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OSSZEG"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OsszegSzamitasiMod {
            get { return this._OsszegSzamitasiMod; }
            set { this.ReportPropertyChanging("OsszegSzamitasiMod"); this._OsszegSzamitasiMod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("OsszegSzamitasiMod"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Ingatlan {
            get { return this._Ingatlan; }
            set { this.ReportPropertyChanging("Ingatlan"); this._Ingatlan = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Ingatlan"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set { this.ReportPropertyChanging("JOGAZON"); this._JOGAZON = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGAZON"); }
        }
        /// <summary>
        /// XML and SOAP serialization skip the related LakhatasiTamIngatlan, while data contract
        /// serialization includes it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan")]
        public LakhatasiTamIngatlan LakhatasiTamIngatlan {
            // The relationship is looked up by its full name and target role, so a wrong string
            // here fails at run time, not at compile time.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LakhatasiTamIngatlan>("DBForintBerModel.FK_JOGEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LakhatasiTamIngatlan>("DBForintBerModel.FK_JOGEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LakhatasiTamIngatlan> LakhatasiTamIngatlanReference {
            // Exposes the reference itself, whose Load and EntityKey cannot be reached through the
            // plain navigation property.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LakhatasiTamIngatlan>("DBForintBerModel.FK_JOGEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan"); }
            set {
                // Null is ignored, so this setter can neither clear nor detach the relationship;
                // the navigation property's setter does that.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<LakhatasiTamIngatlan>("DBForintBerModel.FK_JOGEJUT_LakhatasiTamIngatlan", "LakhatasiTamIngatlan", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEJUT_EGYEBJUT", "EGYEBJUT")]
        public EGYEBJUT EGYEBJUT {
            // Value is null when no EGYEBJUT is related; the required EGYEBAZ int is a separate
            // field and keeps its own value.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<EGYEBJUT>("DBForintBerModel.FK_JOGEJUT_EGYEBJUT", "EGYEBJUT").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<EGYEBJUT>("DBForintBerModel.FK_JOGEJUT_EGYEBJUT", "EGYEBJUT").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EGYEBJUT> EGYEBJUTReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<EGYEBJUT>("DBForintBerModel.FK_JOGEJUT_EGYEBJUT", "EGYEBJUT"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<EGYEBJUT>("DBForintBerModel.FK_JOGEJUT_EGYEBJUT", "EGYEBJUT", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEJUT_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY").Value; }
            // Setting a different JOGVISZONY moves this JOGEJUT to that relationship; setting null
            // removes it.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGEJUT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
