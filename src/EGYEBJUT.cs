/*
 * Maps one row of the DBForintBerModel entity EGYEBJUT, keyed by EGYEBAZ, onto an Entity Framework
 * EntityObject with nineteen further scalar columns, one reference to VALLAL and two collections,
 * SZEJUT and JOGEJUT. Each scalar setter brackets its write with ReportPropertyChanging and
 * ReportPropertyChanged so the change tracker records it, and the key setter alone skips that pair
 * when the value is unchanged. Navigation properties keep no fields: every get and set asks the
 * RelationshipManager for the reference or collection by its qualified association name, so those
 * strings must match the model.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EGYEBJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EGYEBJUT : EntityObject {
        /// <summary>
        /// Each field is written only by its property's setter, so a direct field write would
        /// bypass change tracking and leave the object context unaware of the new value.
        /// </summary>
        private int _EGYEBAZ;
        /// <summary>
        /// String fields may hold null, matching IsNullable=true on their attributes.
        /// </summary>
        private string _ADLAPSOR;
        /// <summary>
        /// The non-nullable decimals start at 0 on a new object and never hold null, while
        /// BerenKivuliErthatSzaz, LevonhatoEUR and LevonhatoSzazalek are Nullable and can be empty.
        /// </summary>
        private decimal _BerenKivuliErthatFT;
        private string _EGYEBNEV;
        /// <summary>
        /// A Nullable&lt;int&gt; column can be empty; readers must check HasValue, because reading
        /// Value on an empty one throws InvalidOperationException.
        /// </summary>
        private Nullable<int> _EUROradij;
        private decimal _LevonhatoFT;
        private string _TermeszetbeniTipus;
        private Nullable<decimal> _BerenKivuliErthatSzaz;
        /// <summary>
        /// The bool flags start as false on a new object; among the flags only LevonasAlapja is
        /// Nullable&lt;bool&gt;, so it alone has a third, unset state.
        /// </summary>
        private bool _EgyeniJarulekKoteles;
        private bool _KifizetendoOsszegben;
        private Nullable<bool> _LevonasAlapja;
        private Nullable<decimal> _LevonhatoEUR;
        private Nullable<decimal> _LevonhatoSzazalek;
        private bool _OsztalekTipus;
        private bool _Rendszeres;
        /// <summary>
        /// SzamitasiMod is free text here; no check in this class limits it to particular values.
        /// </summary>
        private string _SzamitasiMod;
        private bool _SzochjMaganszemelyKoteles;
        private bool _SzocialisHozAdoKoteles;
        private Nullable<int> _Biztosito;
        private string _VAzon;
        /// <summary>
        /// EntityKeyProperty=true makes EGYEBAZ the entity key, the identity the object context
        /// uses to tell tracked rows apart.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int EGYEBAZ {
            get { return this._EGYEBAZ; }
            set {
                // The equality guard lets code assign the current key again without reporting a
                // change to a key property.
                if ((this._EGYEBAZ != value)) {
                    this.ReportPropertyChanging("EGYEBAZ");
                    this._EGYEBAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EGYEBAZ");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ADLAPSOR {
            get { return this._ADLAPSOR; }
            // Passing true tells SetValidValue that null is allowed; with false, a null assignment
            // would throw.
            set { this.ReportPropertyChanging("ADLAPSOR"); this._ADLAPSOR = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ADLAPSOR"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal BerenKivuliErthatFT {
            get { return this._BerenKivuliErthatFT; }
            // Non-key setters report even when the value is unchanged, so every assignment passes
            // through the change-tracking calls.
            set { this.ReportPropertyChanging("BerenKivuliErthatFT"); this._BerenKivuliErthatFT = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("BerenKivuliErthatFT"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EGYEBNEV {
            get { return this._EGYEBNEV; }
            set { this.ReportPropertyChanging("EGYEBNEV"); this._EGYEBNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EGYEBNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EUROradij {
            get { return this._EUROradij; }
            // Null is accepted here, in line with IsNullable=true on the attribute.
            set { this.ReportPropertyChanging("EUROradij"); this._EUROradij = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EUROradij"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal LevonhatoFT {
            get { return this._LevonhatoFT; }
            set { this.ReportPropertyChanging("LevonhatoFT"); this._LevonhatoFT = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LevonhatoFT"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TermeszetbeniTipus {
            get { return this._TermeszetbeniTipus; }
            set { this.ReportPropertyChanging("TermeszetbeniTipus"); this._TermeszetbeniTipus = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("TermeszetbeniTipus"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> BerenKivuliErthatSzaz {
            get { return this._BerenKivuliErthatSzaz; }
            set { this.ReportPropertyChanging("BerenKivuliErthatSzaz"); this._BerenKivuliErthatSzaz = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("BerenKivuliErthatSzaz"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EgyeniJarulekKoteles {
            get { return this._EgyeniJarulekKoteles; }
            set { this.ReportPropertyChanging("EgyeniJarulekKoteles"); this._EgyeniJarulekKoteles = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EgyeniJarulekKoteles"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KifizetendoOsszegben {
            get { return this._KifizetendoOsszegben; }
            set { this.ReportPropertyChanging("KifizetendoOsszegben"); this._KifizetendoOsszegben = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KifizetendoOsszegben"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> LevonasAlapja {
            get { return this._LevonasAlapja; }
            set { this.ReportPropertyChanging("LevonasAlapja"); this._LevonasAlapja = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LevonasAlapja"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LevonhatoEUR {
            get { return this._LevonhatoEUR; }
            set { this.ReportPropertyChanging("LevonhatoEUR"); this._LevonhatoEUR = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LevonhatoEUR"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LevonhatoSzazalek {
            get { return this._LevonhatoSzazalek; }
            set { this.ReportPropertyChanging("LevonhatoSzazalek"); this._LevonhatoSzazalek = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("LevonhatoSzazalek"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool OsztalekTipus {
            get { return this._OsztalekTipus; }
            set { this.ReportPropertyChanging("OsztalekTipus"); this._OsztalekTipus = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OsztalekTipus"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Rendszeres {
            get { return this._Rendszeres; }
            set { this.ReportPropertyChanging("Rendszeres"); this._Rendszeres = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Rendszeres"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzamitasiMod {
            get { return this._SzamitasiMod; }
            set { this.ReportPropertyChanging("SzamitasiMod"); this._SzamitasiMod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("SzamitasiMod"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzochjMaganszemelyKoteles {
            get { return this._SzochjMaganszemelyKoteles; }
            set { this.ReportPropertyChanging("SzochjMaganszemelyKoteles"); this._SzochjMaganszemelyKoteles = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzochjMaganszemelyKoteles"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzocialisHozAdoKoteles {
            get { return this._SzocialisHozAdoKoteles; }
            set { this.ReportPropertyChanging("SzocialisHozAdoKoteles"); this._SzocialisHozAdoKoteles = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzocialisHozAdoKoteles"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Biztosito {
            // Biztosito is only a nullable int here; no navigation property in this class ties it
            // to another entity.
            get { return this._Biztosito; }
            set { this.ReportPropertyChanging("Biztosito"); this._Biztosito = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Biztosito"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("VAzon"); }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EGYEBAZ_VALLAL", "VALLAL")]
        public VALLAL VALLAL {
            // Reads the VALLAL entity through the FK_EGYEBAZ_VALLAL reference; Value is null when
            // the reference holds no entity.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_EGYEBAZ_VALLAL", "VALLAL").Value; }
            // Setting Value re-points the association inside the RelationshipManager instead of
            // writing any field of this class.
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_EGYEBAZ_VALLAL", "VALLAL").Value = value; }
        }
        /// <summary>
        /// Browsable(false) keeps this EntityReference out of property grids, while DataMember
        /// still includes it in data contract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_EGYEBAZ_VALLAL", "VALLAL"); }
            set {
                // A null reference is ignored, so this setter cannot detach the association; a
                // non-null one is wired in with InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerModel.FK_EGYEBAZ_VALLAL", "VALLAL", value);
                }
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore leave this collection out of XML and SOAP serialization, while
        /// DataMember keeps it in data contract output, where IsReference=true lets a shared entity
        /// appear once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT {
            // Returns the collection tracked for FK_JUTTATAS_EGYEBJUTTATASOK; SZEJUT rows are
            // added or removed through it rather than by replacing it.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZEJUT>("DBForintBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT"); }
            set {
                // Only a non-null collection is initialized into the RelationshipManager; a null
                // assignment changes nothing.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBForintBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "SZEJUT", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEJUT_EGYEBJUT", "JOGEJUT")]
        public EntityCollection<JOGEJUT> JOGEJUT {
            // Same pattern for JOGEJUT under FK_JOGEJUT_EGYEBJUT; the string must match the
            // association name in DBForintBerModel, or the RelationshipManager lookup fails at run
            // time.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGEJUT>("DBForintBerModel.FK_JOGEJUT_EGYEBJUT", "JOGEJUT"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("DBForintBerModel.FK_JOGEJUT_EGYEBJUT", "JOGEJUT", value);
                }
            }
        }
    }
}
