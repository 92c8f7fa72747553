/*
 * Maps one JOGVISZONY row of the DBForintBerModel model onto an Entity Framework EntityObject: a
 * long run of scalar properties, two single references (KTGHELY1, SZEMELY) and many child
 * collections. Read-only helpers then derive per-month figures from those children. Every scalar
 * setter reports the change to the object context around the field write, the key JOGAZON only
 * when its value differs. The helpers enumerate EHAVIBER, JOGEltartott, JOGEltartottKedvezmeny and
 * SZEMELY.JOGVISZONY with LINQ to Objects, so they see only what those collections hold when
 * called and send no filtered query of their own. MagzatSzam feeds both dependant counts, and
 * BeallitottAnyaGyermekKedvTipus feeds VanAnyakGyermekKedv and its two typed variants; none of the
 * helpers writes any field.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGVISZONY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGVISZONY : EntityObject {
        /// <summary>
        /// Backing field of the entity key; it is written only by the JOGAZON setter, which skips
        /// an assignment of the current value.
        /// </summary>
        private int _JOGAZON;
        private Nullable<int> _ALAPSZAB;
        private string _ALKMINAZON;
        private Nullable<bool> _Anya30KedvezmenyEnged;
        private Nullable<DateTime> _Anya30KedvezmenyKezdete;
        /// <summary>
        /// A non-nullable int, unlike _FiatalKedvezmenyMaxOsszeg (Nullable&lt;decimal&gt;) and
        /// _HazasKedvMaxOsszeg (decimal): it cannot hold a fraction or an unset state, and it is 0
        /// on a new object.
        /// </summary>
        private int _Anya30KedvezmenyMaxOsszeg;
        private Nullable<DateTime> _Anya30KedvezmenyVege;
        private Nullable<DateTime> _Anya4GyermekKedvKezdete;
        private Nullable<DateTime> _Anya4GyermekKedvVege;
        private Nullable<DateTime> _AnyaGyermek34ValtasDatum;
        private string _AnyaGyermekKedvTipus;
        private Nullable<DateTime> _BELEPES;
        private string _BERFIZMOD;
        private string _BERFORM;
        /// <summary>
        /// Plain bool fields such as this one start as false on a new object and are saved as false
        /// unless assigned; only the Nullable&lt;bool&gt; fields can record that nothing was
        /// chosen.
        /// </summary>
        private bool _BenzinkutKedvErvenyesit;
        private bool _BeosztasNelkOrakKezelese;
        private string _CSALGAZD;
        private Nullable<bool> _CSEDMelletiMunkavegzes;
        private Nullable<DateTime> _CSEDMelletiMunkavegzesDatumIg;
        private Nullable<DateTime> _CSEDMelletiMunkavegzesDatumTol;
        private string _CsaladiKedvErvenyesitesModja;
        private bool _CsaladiKedvJarulekokbol;
        private Nullable<bool> _DoktorjeloltUtaniKedv;
        private Nullable<DateTime> _DoktorjeloltUtaniKedvDatumtol;
        private Nullable<bool> _EGYHAZISZEM;
        private Nullable<bool> _EKHO36Oras;
        private bool _EKHOHivatasosSportolo;
        private Nullable<bool> _EKHOMaganszemlyAtvallalas;
        private Nullable<bool> _EKHOValasztasa;
        private bool _EKHOsKozteherTeljesites;
        private string _ELLEVONMOD;
        private Nullable<bool> _ELTERO;
        private string _EVSZJAMOD;
        private Nullable<bool> _EgyebTartosMegbizasiJogviszony;
        private Nullable<bool> _EgyszFoglBerNapi;
        private string _EgyszKotelezoenFizBer;
        /// <summary>
        /// Non-nullable decimal, 0 until assigned; EltartottKedvMegosztasErtekeH reads the month's
        /// JOGEltartottKedvezmeny row instead of this field.
        /// </summary>
        private decimal _EltartottKedvMegosztasErteke;
        private string _EltartottKedvMegosztasMod;
        private Nullable<DateTime> _EltartottKedvNyilatBekovDatum;
        private Nullable<DateTime> _EltartottKedvNyilatDatum;
        /// <summary>
        /// Stored count; EltartottakSzamaH computes a month's figure from JOGEltartott rows and the
        /// pregnancy counts without reading this field.
        /// </summary>
        private int _EltartottakSzama;
        private string _FELIRszam;
        private Nullable<bool> _FEOR9VEletkoerAlapjanTiltas;
        private string _FEORREGI;
        private string _FEORSZAM;
        private string _FOGMOD;
        private Nullable<bool> _FejlesztoFoglalkoztatas;
        private Nullable<bool> _FiatalKedvezmenyEnged;
        private Nullable<DateTime> _FiatalKedvezmenyKezdete;
        private Nullable<decimal> _FiatalKedvezmenyMaxOsszeg;
        private Nullable<DateTime> _FiatalKedvezmenyVege;
        private string _FoglalkozasJellege;
        private bool _GYEDMelletiMunkavegzes;
        private Nullable<DateTime> _GYEDMelletiMunkavegzesDatumIg;
        private Nullable<DateTime> _GYEDMelletiMunkavegzesDatumTol;
        private bool _GYESMelletiMunkavegzes;
        private Nullable<DateTime> _GYESMelletiMunkavegzesDatumIg;
        private Nullable<DateTime> _GYESMelletiMunkavegzesDatumTol;
        private Nullable<bool> _GyedetKoveto3GYKedv;
        private Nullable<DateTime> _GyedetKoveto3GYKedvDatumig;
        private Nullable<DateTime> _GyedetKoveto3GYKedvDatumtol;
        private Nullable<decimal> _HAVIBER;
        private decimal _HETIMIDO;
        private bool _HallgatoiMunkaszerzodes;
        private Nullable<bool> _HatarozottIdejuSzerzodes;
        private Nullable<DateTime> _HazasKedvKezdete;
        private decimal _HazasKedvMaxOsszeg;
        private Nullable<DateTime> _HazasKedvVege;
        private Nullable<int> _HozottEddigiEgyszFoglNapok;
        private Nullable<int> _HozottElozolegKivettBetegszabadsagNapok;
        private bool _HozottJarulekAdatokIgazolasra;
        private Nullable<int> _HozottMunkaPiaciJarLevont;
        private Nullable<int> _HozottNyugdijJarulekKedv;
        private Nullable<int> _HozottNyugdijJarulekLevont;
        private Nullable<int> _HozottPenzbEgbiztJarulekKedv;
        private Nullable<int> _HozottPenzbEgbiztJarulekLevont;
        private Nullable<int> _HozottTbJarulekKedv;
        private Nullable<int> _HozottTbJarulekLevont;
        private Nullable<int> _HozottTermEgbiztJarulekKedv;
        private Nullable<int> _HozottTermEgbiztJarulekLevont;
        private Nullable<bool> _IALAPSZAB;
        private Nullable<bool> _ISKSZOVTAG;
        private string _JOGCIMAZON;
        private Nullable<DateTime> _JOGCIMDAT;
        private Nullable<bool> _JarAnya4GyermekKedvezmeny;
        private bool _JarHazasKedvezmeny;
        private Nullable<bool> _JarSzemelyiKedv;
        private Nullable<DateTime> _JarulekFizAlsoHatarNemAlkalmazottDatumIg;
        private Nullable<DateTime> _JarulekFizAlsoHatarNemAlkalmazottDatumTol;
        private string _JarulekFizAlsoHatarNemAlkalmazottOk;
        private Nullable<DateTime> _JarulekIgEmailbanElkuldveDatum;
        private Nullable<int> _JogviszonySorszama;
        /// <summary>
        /// _KERETHO is the only Nullable&lt;short&gt; in the class, so the property accepts only
        /// null or values within the short range.
        /// </summary>
        private Nullable<short> _KERETHO;
        private string _KIFNAP;
        private Nullable<DateTime> _KILEPES;
        private Nullable<int> _KILEPOK;
        private bool _KIVAMagasabbAlap;
        private Nullable<bool> _KOZCELUFOGL;
        private string _KTGELSZ;
        private Nullable<bool> _KULFDOLG;
        private Nullable<DateTime> _KULFDOLGIG;
        private Nullable<DateTime> _KULFDOLGTOL;
        /// <summary>
        /// Both Kedvez… counts are decimals, so they can store halves such as the 0.5 steps that
        /// KedvezEltartottakSzamaH produces; that method does not read these fields.
        /// </summary>
        private decimal _KedvezBetegEltartottakSzama;
        private decimal _KedvezEltartottakSzama;
        private bool _KozfoglMunkszunDijazas;
        private Nullable<bool> _KutatokUtaniKedv;
        private Nullable<DateTime> _KutatokUtaniKedvDatumtol;
        private Nullable<bool> _MASHOL36;
        private string _MASHOLASZ;
        private string _MASHOLNEV;
        private Nullable<bool> _MASHOLTAG;
        private string _MEGJ;
        private string _MGADOSZ;
        private Nullable<DateTime> _MODDATE;
        private string _MODNEV;
        private string _MUNKAKOR;
        private string _MUNKATR;
        private Nullable<DateTime> _Magzat1Kezdet;
        private Nullable<int> _Magzat1Szam;
        private Nullable<DateTime> _Magzat1Veg;
        private Nullable<DateTime> _Magzat2Kezdet;
        private Nullable<int> _Magzat2Szam;
        private Nullable<DateTime> _Magzat2Veg;
        private Nullable<bool> _MasikTagallambanBiztositott;
        private Nullable<decimal> _MaximalisEvesTulorakSzama;
        private Nullable<bool> _MegvaltozottMunkakepesseg;
        private Nullable<DateTime> _MegvaltozottMunkakepessegDatumig;
        private Nullable<DateTime> _MegvaltozottMunkakepessegDatumtol;
        private string _MegvaltozottMunkakepessegTipus;
        private Nullable<DateTime> _MegvaltozottMunkakepessegTipusDatumIg;
        private Nullable<DateTime> _MegvaltozottMunkakepessegTipusDatumTol;
        private Nullable<bool> _MgOstJarulekfizNemKotelezett;
        private string _MinimumJarulekAlap;
        private string _MinimumJarulekAlapTagSzocho;
        private Nullable<DateTime> _MunkKeretKezdete;
        private Nullable<bool> _MunkaeroPiacra3GyerKedv;
        private Nullable<DateTime> _MunkaeroPiacra3GyerKedvDatumig;
        private Nullable<DateTime> _MunkaeroPiacra3GyerKedvDatumtol;
        private Nullable<bool> _MunkaeroPiacraAdokedvKerelem;
        private Nullable<DateTime> _MunkaeroPiacraGyerKedvKerelemDatum;
        private Nullable<bool> _MunkaeroPiacraKedv;
        private Nullable<DateTime> _MunkaeroPiacraKedvDatumig;
        private Nullable<DateTime> _MunkaeroPiacraKedvDatumtol;
        private Nullable<decimal> _MunkakepessegCsokkenesSzazalek;
        private string _NAPKEZD;
        private string _NAPVEG;
        private string _NEBIHTevekenysegAzon;
        private Nullable<decimal> _NemEKHOSzerintAdozoOsszeg;
        private Nullable<bool> _NincsSzochoEsEgyeniJarulek;
        private Nullable<bool> _NyugdijasSzovetkezetTag;
        private Nullable<decimal> _ONALLSZAZ;
        private Nullable<decimal> _ORABER;
        private Nullable<decimal> _OSTHAVI;
        private Nullable<bool> _OSTMAGAS;
        private Nullable<bool> _OSTNEMH;
        private Nullable<bool> _OSZTONDIJAS;
        private bool _Oraberes;
        private Nullable<bool> _OrokdijMelletiMunkavegzes;
        private Nullable<DateTime> _OrokdijMelletiMunkavegzesDatumIg;
        private Nullable<DateTime> _OrokdijMelletiMunkavegzesDatumTol;
        private Nullable<int> _OstermeloMagasJarNegyedev;
        private Nullable<bool> _Pedagogus;
        private Nullable<bool> _RendszeresJovedelemArt1;
        private Nullable<int> _SZABEGY;
        private Nullable<decimal> _SZABELEV;
        private Nullable<int> _SZABGYER;
        private decimal _SZABTENYL;
        private string _SZAKMTEBE;
        /// <summary>
        /// _SZEMELYAZ is a plain int beside the SZEMELY navigation; no setter here copies the
        /// related person's key into it, or the reverse.
        /// </summary>
        private int _SZEMELYAZ;
        private Nullable<decimal> _SzabadsagApasagi;
        private Nullable<int> _SzabadsagEgyebAranyositando;
        private Nullable<decimal> _SzabadsagSzuloi;
        private Nullable<bool> _SzakOkSzochoKedv;
        private Nullable<decimal> _SzakOktEvfolyamiSzorzo;
        private Nullable<decimal> _SzakOktKepzTerSulySzorzo;
        private string _SzakOktStatusz;
        private string _SzakOktSzakmaKod;
        private Nullable<decimal> _SzakOktSzakmaSzorzo;
        private Nullable<bool> _SzakkepzesiSzerzodes;
        private bool _SzakkepzesiSzerzodesMtModosNelkul;
        private Nullable<bool> _SzakkepzesiSzerzodesMtSzerint;
        private Nullable<decimal> _SzakkepzesiSzerzodesMtSzerintBere;
        private Nullable<bool> _SzakkepzesiSzerzodesMtSzerintSzochomentes;
        private Nullable<bool> _SzakkepzesiSzerzodesNemDualis;
        private Nullable<bool> _SzakkepzesiSzerzodesTipus;
        private bool _SzakkepzettsegetNemIgenyloMunkakor;
        private string _SzakmunkasTanuloKepzseiIdeje;
        private Nullable<DateTime> _SzemelyiKedvKezdete;
        private Nullable<DateTime> _SzemelyiKedvVege;
        private Nullable<bool> _SzocSzovetkezetTagja;
        private Nullable<DateTime> _SzocSzovetkezetTagjaDatumtol;
        private string _SzochoTvCsokkKedv;
        private Nullable<decimal> _TAVDIJNAP;
        private Nullable<decimal> _TAVDIJORA;
        private string _TavolletiDijSzamitasiMod;
        private Nullable<bool> _TbjszerintNemBiztositott;
        private string _Torzsszam;
        private Nullable<DateTime> _UTMUNKNAP;
        private string _UtalasKozlemeny;
        private Nullable<DateTime> _UtolsoBiztBejelentesDatum;
        private string _VAzon;
        private bool _VanHozottSzochjMaganszemely;
        private Nullable<bool> _VedettKoruKedv;
        private Nullable<DateTime> _VedettKoruKedvDatumtol;
        /// <summary>
        /// Holds the int column. The related entity of type KTGHELY is exposed as KTGHELY1 because
        /// C# does not allow a second member named KTGHELY in the class.
        /// </summary>
        private Nullable<int> _KTGHELY;
        /// <summary>
        /// Entity key. Unlike every other scalar setter in the class, this one compares before
        /// reporting, so writing the key it already holds raises no change events.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get { return this._JOGAZON; }
            set {
                if ((this._JOGAZON != value)) {
                    // Changing is reported while the field still holds the old key, so the tracker
                    // can record the original value before the write; changed follows the write,
                    // so listeners read the new key.
                    this.ReportPropertyChanging("JOGAZON");
                    this._JOGAZON = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("JOGAZON");
                }
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt;: null is kept apart from 0 and saved as a database null. IALAPSZAB
        /// is a separate Nullable&lt;bool&gt;, and neither setter touches the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ALAPSZAB {
            get { return this._ALAPSZAB; }
            set { this.ReportPropertyChanging("ALAPSZAB"); this._ALAPSZAB = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ALAPSZAB"); }
        }
        /// <summary>
        /// String setters in this class pass true to SetValidValue, which lets null through.
        /// Nothing trims the text, checks its length or validates its format, so the assigned text
        /// is what gets saved.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ALKMINAZON {
            get { return this._ALKMINAZON; }
            set { this.ReportPropertyChanging("ALKMINAZON"); this._ALKMINAZON = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ALKMINAZON"); }
        }
        /// <summary>
        /// Tri-state flag: null, false and true are each stored as given. The Kezdete, MaxOsszeg
        /// and Vege columns of the same group are independent, and they are neither cleared nor
        /// checked when this flag changes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Anya30KedvezmenyEnged {
            get { return this._Anya30KedvezmenyEnged; }
            set { this.ReportPropertyChanging("Anya30KedvezmenyEnged"); this._Anya30KedvezmenyEnged = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Anya30KedvezmenyEnged"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Anya30KedvezmenyKezdete {
            get { return this._Anya30KedvezmenyKezdete; }
            set { this.ReportPropertyChanging("Anya30KedvezmenyKezdete"); this._Anya30KedvezmenyKezdete = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Anya30KedvezmenyKezdete"); }
        }
        /// <summary>
        /// Non-nullable int, 0 on a new relation until assigned; the setter raises change events
        /// even when the same amount is written again.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Anya30KedvezmenyMaxOsszeg {
            get { return this._Anya30KedvezmenyMaxOsszeg; }
            set { this.ReportPropertyChanging("Anya30KedvezmenyMaxOsszeg"); this._Anya30KedvezmenyMaxOsszeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Anya30KedvezmenyMaxOsszeg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Anya30KedvezmenyVege {
            get { return this._Anya30KedvezmenyVege; }
            set { this.ReportPropertyChanging("Anya30KedvezmenyVege"); this._Anya30KedvezmenyVege = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Anya30KedvezmenyVege"); }
        }
        /// <summary>
        /// Read by VanAnyakGyermekKedv: a value after the month's end, as Segedeszkoz.HonapVege
        /// gives it, rules the month out. Null rules nothing out, because a lifted comparison with
        /// null is false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Anya4GyermekKedvKezdete {
            get { return this._Anya4GyermekKedvKezdete; }
            set { this.ReportPropertyChanging("Anya4GyermekKedvKezdete"); this._Anya4GyermekKedvKezdete = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Anya4GyermekKedvKezdete"); }
        }
        /// <summary>
        /// Read by VanAnyakGyermekKedv: a value before the month's start rules the month out, while
        /// null leaves the period open-ended.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Anya4GyermekKedvVege {
            get { return this._Anya4GyermekKedvVege; }
            set { this.ReportPropertyChanging("Anya4GyermekKedvVege"); this._Anya4GyermekKedvVege = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Anya4GyermekKedvVege"); }
        }
        /// <summary>
        /// Read by BeallitottAnyaGyermekKedvTipus: for months ending before this date, a stored
        /// Harom3 counts as Ketto2 and a stored NegyvTobb4 as Harom3. The month that contains the
        /// date already uses the stored type, and null disables the step-down.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> AnyaGyermek34ValtasDatum {
            get { return this._AnyaGyermek34ValtasDatum; }
            set { this.ReportPropertyChanging("AnyaGyermek34ValtasDatum"); this._AnyaGyermek34ValtasDatum = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("AnyaGyermek34ValtasDatum"); }
        }
        /// <summary>
        /// Matched against Allando.AnyakGyermekKedvezmenyTipus.Ketto2, Harom3 and NegyvTobb4. Any
        /// other value, null included, makes BeallitottAnyaGyermekKedvTipus return null;
        /// VanAnyakGyermekKedv then skips its birth-date check and can still return true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AnyaGyermekKedvTipus {
            get { return this._AnyaGyermekKedvTipus; }
            set { this.ReportPropertyChanging("AnyaGyermekKedvTipus"); this._AnyaGyermekKedvTipus = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("AnyaGyermekKedvTipus"); }
        }
        /// <summary>
        /// OsszesAranyositottBetegszabadsag passes this, with KILEPES, to
        /// Segedeszkoz.IdoaranyosSzabadsag. Null is forwarded unchanged, so that helper decides how
        /// a missing date is treated.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> BELEPES {
            get { return this._BELEPES; }
            set { this.ReportPropertyChanging("BELEPES"); this._BELEPES = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("BELEPES"); }
        }
        /// <summary>
        /// BERFIZMOD and BERFORM are free strings here; the setters enforce no list of allowed
        /// values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BERFIZMOD {
            get { return this._BERFIZMOD; }
            set { this.ReportPropertyChanging("BERFIZMOD"); this._BERFIZMOD = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("BERFIZMOD"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BERFORM {
            get { return this._BERFORM; }
            set { this.ReportPropertyChanging("BERFORM"); this._BERFORM = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("BERFORM"); }
        }
        /// <summary>
        /// Plain bool: false until set, with no unset state, and the setter notifies on every
        /// assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool BenzinkutKedvErvenyesit {
            get { return this._BenzinkutKedvErvenyesit; }
            set { this.ReportPropertyChanging("BenzinkutKedvErvenyesit"); this._BenzinkutKedvErvenyesit = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("BenzinkutKedvErvenyesit"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool BeosztasNelkOrakKezelese {
            get { return this._BeosztasNelkOrakKezelese; }
            set { this.ReportPropertyChanging("BeosztasNelkOrakKezelese"); this._BeosztasNelkOrakKezelese = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("BeosztasNelkOrakKezelese"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CSALGAZD {
            get { return this._CSALGAZD; }
            set { this.ReportPropertyChanging("CSALGAZD"); this._CSALGAZD = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("CSALGAZD"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt;, whereas the GYEDMelletiMunkavegzes and GYESMelletiMunkavegzes
        /// flags are plain bool; code that reads the three together must handle null only for this
        /// one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> CSEDMelletiMunkavegzes {
            get { return this._CSEDMelletiMunkavegzes; }
            set { this.ReportPropertyChanging("CSEDMelletiMunkavegzes"); this._CSEDMelletiMunkavegzes = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("CSEDMelletiMunkavegzes"); }
        }
        /// <summary>
        /// The two CSED dates and the flag are stored independently. Setting or clearing the flag
        /// leaves the dates as they were, and nothing here compares the two dates.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> CSEDMelletiMunkavegzesDatumIg {
            get { return this._CSEDMelletiMunkavegzesDatumIg; }
            set { this.ReportPropertyChanging("CSEDMelletiMunkavegzesDatumIg"); this._CSEDMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("CSEDMelletiMunkavegzesDatumIg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> CSEDMelletiMunkavegzesDatumTol {
            get { return this._CSEDMelletiMunkavegzesDatumTol; }
            set { this.ReportPropertyChanging("CSEDMelletiMunkavegzesDatumTol"); this._CSEDMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("CSEDMelletiMunkavegzesDatumTol"); }
        }
        /// <summary>
        /// Free string with null allowed; no setter maps it to or from the CsaladiKedvJarulekokbol
        /// flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CsaladiKedvErvenyesitesModja {
            get { return this._CsaladiKedvErvenyesitesModja; }
            set { this.ReportPropertyChanging("CsaladiKedvErvenyesitesModja"); this._CsaladiKedvErvenyesitesModja = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("CsaladiKedvErvenyesitesModja"); }
        }
        /// <summary>
        /// Relation-level flag. CsaladiKedvJarulekokbolH does not fall back to it: for a month
        /// without a JOGEltartottKedvezmeny row, that method returns false even when this is true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CsaladiKedvJarulekokbol {
            get { return this._CsaladiKedvJarulekokbol; }
            set { this.ReportPropertyChanging("CsaladiKedvJarulekokbol"); this._CsaladiKedvJarulekokbol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("CsaladiKedvJarulekokbol"); }
        }
        /// <summary>
        /// Only a start date goes with this flag, the same shape as KutatokUtaniKedv and
        /// VedettKoruKedv; there is no end column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> DoktorjeloltUtaniKedv {
            get { return this._DoktorjeloltUtaniKedv; }
            set { this.ReportPropertyChanging("DoktorjeloltUtaniKedv"); this._DoktorjeloltUtaniKedv = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("DoktorjeloltUtaniKedv"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DoktorjeloltUtaniKedvDatumtol {
            get { return this._DoktorjeloltUtaniKedvDatumtol; }
            set { this.ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol"); this._DoktorjeloltUtaniKedvDatumtol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt;: null, false and true are stored as distinct values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EGYHAZISZEM {
            get { return this._EGYHAZISZEM; }
            set { this.ReportPropertyChanging("EGYHAZISZEM"); this._EGYHAZISZEM = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EGYHAZISZEM"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EKHO36Oras {
            get { return this._EKHO36Oras; }
            set { this.ReportPropertyChanging("EKHO36Oras"); this._EKHO36Oras = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EKHO36Oras"); }
        }
        /// <summary>
        /// Plain bool, like EKHOsKozteherTeljesites, while EKHO36Oras, EKHOMaganszemlyAtvallalas
        /// and EKHOValasztasa are Nullable&lt;bool&gt;. The flags are independent, and no setter
        /// keeps them consistent with one another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EKHOHivatasosSportolo {
            get { return this._EKHOHivatasosSportolo; }
            set { this.ReportPropertyChanging("EKHOHivatasosSportolo"); this._EKHOHivatasosSportolo = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EKHOHivatasosSportolo"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EKHOMaganszemlyAtvallalas {
            get { return this._EKHOMaganszemlyAtvallalas; }
            set { this.ReportPropertyChanging("EKHOMaganszemlyAtvallalas"); this._EKHOMaganszemlyAtvallalas = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EKHOMaganszemlyAtvallalas"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EKHOValasztasa {
            get { return this._EKHOValasztasa; }
            set { this.ReportPropertyChanging("EKHOValasztasa"); this._EKHOValasztasa = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EKHOValasztasa"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EKHOsKozteherTeljesites {
            get { return this._EKHOsKozteherTeljesites; }
            set { this.ReportPropertyChanging("EKHOsKozteherTeljesites"); this._EKHOsKozteherTeljesites = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EKHOsKozteherTeljesites"); }
        }
        /// <summary>
        /// Free string, null allowed; ELLEVONMOD and EVSZJAMOD are not checked against any list
        /// here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ELLEVONMOD {
            get { return this._ELLEVONMOD; }
            set { this.ReportPropertyChanging("ELLEVONMOD"); this._ELLEVONMOD = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("ELLEVONMOD"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> ELTERO {
            get { return this._ELTERO; }
            set { this.ReportPropertyChanging("ELTERO"); this._ELTERO = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ELTERO"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EVSZJAMOD {
            get { return this._EVSZJAMOD; }
            set { this.ReportPropertyChanging("EVSZJAMOD"); this._EVSZJAMOD = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EVSZJAMOD"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EgyebTartosMegbizasiJogviszony {
            get { return this._EgyebTartosMegbizasiJogviszony; }
            set { this.ReportPropertyChanging("EgyebTartosMegbizasiJogviszony"); this._EgyebTartosMegbizasiJogviszony = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EgyebTartosMegbizasiJogviszony"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt;, stored independently of the EgyszKotelezoenFizBer string and the
        /// HozottEddigiEgyszFoglNapok count.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EgyszFoglBerNapi {
            get { return this._EgyszFoglBerNapi; }
            set { this.ReportPropertyChanging("EgyszFoglBerNapi"); this._EgyszFoglBerNapi = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EgyszFoglBerNapi"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EgyszKotelezoenFizBer {
            get { return this._EgyszKotelezoenFizBer; }
            set { this.ReportPropertyChanging("EgyszKotelezoenFizBer"); this._EgyszKotelezoenFizBer = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EgyszKotelezoenFizBer"); }
        }
        /// <summary>
        /// Relation-level value. EltartottKedvMegosztasErtekeH reads the month's
        /// JOGEltartottKedvezmeny row and returns null, not this value, when that row is missing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EltartottKedvMegosztasErteke {
            get { return this._EltartottKedvMegosztasErteke; }
            set { this.ReportPropertyChanging("EltartottKedvMegosztasErteke"); this._EltartottKedvMegosztasErteke = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EltartottKedvMegosztasErteke"); }
        }
        /// <summary>
        /// Relation-level mode. EltartottKedvMegosztasModH reads the month's JOGEltartottKedvezmeny
        /// row instead, and substitutes Allando.EltartottMegosztasMod.Nincs1 for a missing or empty
        /// value there, not this column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EltartottKedvMegosztasMod {
            get { return this._EltartottKedvMegosztasMod; }
            set { this.ReportPropertyChanging("EltartottKedvMegosztasMod"); this._EltartottKedvMegosztasMod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("EltartottKedvMegosztasMod"); }
        }
        /// <summary>
        /// The two EltartottKedvNyilat… dates are separate Nullable&lt;DateTime&gt; columns, and
        /// neither is set automatically.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> EltartottKedvNyilatBekovDatum {
            get { return this._EltartottKedvNyilatBekovDatum; }
            set { this.ReportPropertyChanging("EltartottKedvNyilatBekovDatum"); this._EltartottKedvNyilatBekovDatum = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EltartottKedvNyilatBekovDatum"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> EltartottKedvNyilatDatum {
            get { return this._EltartottKedvNyilatDatum; }
            set { this.ReportPropertyChanging("EltartottKedvNyilatDatum"); this._EltartottKedvNyilatDatum = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EltartottKedvNyilatDatum"); }
        }
        /// <summary>
        /// Non-nullable int, 0 on a new relation; EltartottakSzamaH derives a month's figure from
        /// child rows instead.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int EltartottakSzama {
            get { return this._EltartottakSzama; }
            set { this.ReportPropertyChanging("EltartottakSzama"); this._EltartottakSzama = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("EltartottakSzama"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FELIRszam {
            get { return this._FELIRszam; }
            set { this.ReportPropertyChanging("FELIRszam"); this._FELIRszam = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("FELIRszam"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FEOR9VEletkoerAlapjanTiltas {
            get { return this._FEOR9VEletkoerAlapjanTiltas; }
            set { this.ReportPropertyChanging("FEOR9VEletkoerAlapjanTiltas"); this._FEOR9VEletkoerAlapjanTiltas = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("FEOR9VEletkoerAlapjanTiltas"); }
        }
        /// <summary>
        /// FEORREGI and FEORSZAM are separate strings; assigning one leaves the other unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FEORREGI {
            get { return this._FEORREGI; }
            set { this.ReportPropertyChanging("FEORREGI"); this._FEORREGI = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("FEORREGI"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FEORSZAM {
            get { return this._FEORSZAM; }
            set { this.ReportPropertyChanging("FEORSZAM"); this._FEORSZAM = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("FEORSZAM"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FOGMOD {
            get { return this._FOGMOD; }
            set { this.ReportPropertyChanging("FOGMOD"); this._FOGMOD = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("FOGMOD"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FejlesztoFoglalkoztatas {
            get { return this._FejlesztoFoglalkoztatas; }
            set { this.ReportPropertyChanging("FejlesztoFoglalkoztatas"); this._FejlesztoFoglalkoztatas = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("FejlesztoFoglalkoztatas"); }
        }
        /// <summary>
        /// The flag, start, end and maximum of this group are four independent columns. The maximum
        /// is Nullable&lt;decimal&gt; here, against int for Anya30KedvezmenyMaxOsszeg and decimal
        /// for HazasKedvMaxOsszeg.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FiatalKedvezmenyEnged {
            get { return this._FiatalKedvezmenyEnged; }
            set { this.ReportPropertyChanging("FiatalKedvezmenyEnged"); this._FiatalKedvezmenyEnged = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("FiatalKedvezmenyEnged"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> FiatalKedvezmenyKezdete {
            get { return this._FiatalKedvezmenyKezdete; }
            set { this.ReportPropertyChanging("FiatalKedvezmenyKezdete"); this._FiatalKedvezmenyKezdete = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("FiatalKedvezmenyKezdete"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FiatalKedvezmenyMaxOsszeg {
            get { return this._FiatalKedvezmenyMaxOsszeg; }
            set { this.ReportPropertyChanging("FiatalKedvezmenyMaxOsszeg"); this._FiatalKedvezmenyMaxOsszeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("FiatalKedvezmenyMaxOsszeg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> FiatalKedvezmenyVege {
            get { return this._FiatalKedvezmenyVege; }
            set { this.ReportPropertyChanging("FiatalKedvezmenyVege"); this._FiatalKedvezmenyVege = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("FiatalKedvezmenyVege"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FoglalkozasJellege {
            get { return this._FoglalkozasJellege; }
            set { this.ReportPropertyChanging("FoglalkozasJellege"); this._FoglalkozasJellege = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("FoglalkozasJellege"); }
        }
        /// <summary>
        /// Plain bool with two Nullable&lt;DateTime&gt; companions; clearing the flag does not
        /// clear the dates.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool GYEDMelletiMunkavegzes {
            get { return this._GYEDMelletiMunkavegzes; }
            set { this.ReportPropertyChanging("GYEDMelletiMunkavegzes"); this._GYEDMelletiMunkavegzes = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("GYEDMelletiMunkavegzes"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> GYEDMelletiMunkavegzesDatumIg {
            get { return this._GYEDMelletiMunkavegzesDatumIg; }
            set { this.ReportPropertyChanging("GYEDMelletiMunkavegzesDatumIg"); this._GYEDMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("GYEDMelletiMunkavegzesDatumIg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> GYEDMelletiMunkavegzesDatumTol {
            get { return this._GYEDMelletiMunkavegzesDatumTol; }
            set { this.ReportPropertyChanging("GYEDMelletiMunkavegzesDatumTol"); this._GYEDMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("GYEDMelletiMunkavegzesDatumTol"); }
        }
        /// <summary>
        /// Same shape as GYEDMelletiMunkavegzes: a plain bool flag plus two independent nullable
        /// dates.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool GYESMelletiMunkavegzes {
            get { return this._GYESMelletiMunkavegzes; }
            set { this.ReportPropertyChanging("GYESMelletiMunkavegzes"); this._GYESMelletiMunkavegzes = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("GYESMelletiMunkavegzes"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> GYESMelletiMunkavegzesDatumIg {
            get { return this._GYESMelletiMunkavegzesDatumIg; }
            set { this.ReportPropertyChanging("GYESMelletiMunkavegzesDatumIg"); this._GYESMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("GYESMelletiMunkavegzesDatumIg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> GYESMelletiMunkavegzesDatumTol {
            get { return this._GYESMelletiMunkavegzesDatumTol; }
            set { this.ReportPropertyChanging("GYESMelletiMunkavegzesDatumTol"); this._GYESMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("GYESMelletiMunkavegzesDatumTol"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt; flag with Datumig and Datumtol columns that are set and cleared
        /// separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> GyedetKoveto3GYKedv {
            get { return this._GyedetKoveto3GYKedv; }
            set { this.ReportPropertyChanging("GyedetKoveto3GYKedv"); this._GyedetKoveto3GYKedv = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("GyedetKoveto3GYKedv"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> GyedetKoveto3GYKedvDatumig {
            get { return this._GyedetKoveto3GYKedvDatumig; }
            set { this.ReportPropertyChanging("GyedetKoveto3GYKedvDatumig"); this._GyedetKoveto3GYKedvDatumig = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("GyedetKoveto3GYKedvDatumig"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> GyedetKoveto3GYKedvDatumtol {
            get { return this._GyedetKoveto3GYKedvDatumtol; }
            set { this.ReportPropertyChanging("GyedetKoveto3GYKedvDatumtol"); this._GyedetKoveto3GYKedvDatumtol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("GyedetKoveto3GYKedvDatumtol"); }
        }
        /// <summary>
        /// Fallback for HaviberIdopontban, used only when no EHAVIBER row has a DATUM on or after
        /// the requested day; if this is null as well, that method returns 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> HAVIBER {
            get { return this._HAVIBER; }
            set { this.ReportPropertyChanging("HAVIBER"); this._HAVIBER = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HAVIBER"); }
        }
        /// <summary>
        /// Non-nullable decimal, 0 until assigned, so it can hold fractional values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HETIMIDO {
            get { return this._HETIMIDO; }
            set { this.ReportPropertyChanging("HETIMIDO"); this._HETIMIDO = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HETIMIDO"); }
        }
        /// <summary>
        /// Plain bool: false on a new relation and never null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HallgatoiMunkaszerzodes {
            get { return this._HallgatoiMunkaszerzodes; }
            set { this.ReportPropertyChanging("HallgatoiMunkaszerzodes"); this._HallgatoiMunkaszerzodes = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HallgatoiMunkaszerzodes"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> HatarozottIdejuSzerzodes {
            get { return this._HatarozottIdejuSzerzodes; }
            set { this.ReportPropertyChanging("HatarozottIdejuSzerzodes"); this._HatarozottIdejuSzerzodes = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HatarozottIdejuSzerzodes"); }
        }
        /// <summary>
        /// The start, maximum and end of this group are independent. The maximum is a non-nullable
        /// decimal and reads 0 when never set, while both dates can be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> HazasKedvKezdete {
            get { return this._HazasKedvKezdete; }
            set { this.ReportPropertyChanging("HazasKedvKezdete"); this._HazasKedvKezdete = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HazasKedvKezdete"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvMaxOsszeg {
            get { return this._HazasKedvMaxOsszeg; }
            set { this.ReportPropertyChanging("HazasKedvMaxOsszeg"); this._HazasKedvMaxOsszeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HazasKedvMaxOsszeg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> HazasKedvVege {
            get { return this._HazasKedvVege; }
            set { this.ReportPropertyChanging("HazasKedvVege"); this._HazasKedvVege = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HazasKedvVege"); }
        }
        /// <summary>
        /// The Hozott… day and amount counters are all Nullable&lt;int&gt;: whole numbers only,
        /// with null kept apart from an entered 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HozottEddigiEgyszFoglNapok {
            get { return this._HozottEddigiEgyszFoglNapok; }
            set { this.ReportPropertyChanging("HozottEddigiEgyszFoglNapok"); this._HozottEddigiEgyszFoglNapok = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottEddigiEgyszFoglNapok"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HozottElozolegKivettBetegszabadsagNapok {
            get { return this._HozottElozolegKivettBetegszabadsagNapok; }
            set { this.ReportPropertyChanging("HozottElozolegKivettBetegszabadsagNapok"); this._HozottElozolegKivettBetegszabadsagNapok = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottElozolegKivettBetegszabadsagNapok"); }
        }
        /// <summary>
        /// The only plain bool in the Hozott… group; it is false until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HozottJarulekAdatokIgazolasra {
            get { return this._HozottJarulekAdatokIgazolasra; }
            set { this.ReportPropertyChanging("HozottJarulekAdatokIgazolasra"); this._HozottJarulekAdatokIgazolasra = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottJarulekAdatokIgazolasra"); }
        }
        /// <summary>
        /// Each Hozott…Kedv and Hozott…Levont pair is two independent nullable ints; no setter
        /// checks one against the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HozottMunkaPiaciJarLevont {
            get { return this._HozottMunkaPiaciJarLevont; }
            set { this.ReportPropertyChanging("HozottMunkaPiaciJarLevont"); this._HozottMunkaPiaciJarLevont = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottMunkaPiaciJarLevont"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HozottNyugdijJarulekKedv {
            get { return this._HozottNyugdijJarulekKedv; }
            set { this.ReportPropertyChanging("HozottNyugdijJarulekKedv"); this._HozottNyugdijJarulekKedv = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottNyugdijJarulekKedv"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HozottNyugdijJarulekLevont {
            get { return this._HozottNyugdijJarulekLevont; }
            set { this.ReportPropertyChanging("HozottNyugdijJarulekLevont"); this._HozottNyugdijJarulekLevont = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottNyugdijJarulekLevont"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HozottPenzbEgbiztJarulekKedv {
            get { return this._HozottPenzbEgbiztJarulekKedv; }
            set { this.ReportPropertyChanging("HozottPenzbEgbiztJarulekKedv"); this._HozottPenzbEgbiztJarulekKedv = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottPenzbEgbiztJarulekKedv"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HozottPenzbEgbiztJarulekLevont {
            get { return this._HozottPenzbEgbiztJarulekLevont; }
            set { this.ReportPropertyChanging("HozottPenzbEgbiztJarulekLevont"); this._HozottPenzbEgbiztJarulekLevont = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottPenzbEgbiztJarulekLevont"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HozottTbJarulekKedv {
            get { return this._HozottTbJarulekKedv; }
            set { this.ReportPropertyChanging("HozottTbJarulekKedv"); this._HozottTbJarulekKedv = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottTbJarulekKedv"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HozottTbJarulekLevont {
            get { return this._HozottTbJarulekLevont; }
            set { this.ReportPropertyChanging("HozottTbJarulekLevont"); this._HozottTbJarulekLevont = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottTbJarulekLevont"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HozottTermEgbiztJarulekKedv {
            get { return this._HozottTermEgbiztJarulekKedv; }
            set { this.ReportPropertyChanging("HozottTermEgbiztJarulekKedv"); this._HozottTermEgbiztJarulekKedv = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottTermEgbiztJarulekKedv"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> HozottTermEgbiztJarulekLevont {
            get { return this._HozottTermEgbiztJarulekLevont; }
            set { this.ReportPropertyChanging("HozottTermEgbiztJarulekLevont"); this._HozottTermEgbiztJarulekLevont = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("HozottTermEgbiztJarulekLevont"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt;, independent of the ALAPSZAB number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IALAPSZAB {
            get { return this._IALAPSZAB; }
            set { this.ReportPropertyChanging("IALAPSZAB"); this._IALAPSZAB = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("IALAPSZAB"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> ISKSZOVTAG {
            get { return this._ISKSZOVTAG; }
            set { this.ReportPropertyChanging("ISKSZOVTAG"); this._ISKSZOVTAG = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ISKSZOVTAG"); }
        }
        /// <summary>
        /// JOGCIMAZON is a string and JOGCIMDAT a separate nullable date; neither setter touches
        /// the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string JOGCIMAZON {
            get { return this._JOGCIMAZON; }
            set { this.ReportPropertyChanging("JOGCIMAZON"); this._JOGCIMAZON = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("JOGCIMAZON"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> JOGCIMDAT {
            get { return this._JOGCIMDAT; }
            set { this.ReportPropertyChanging("JOGCIMDAT"); this._JOGCIMDAT = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JOGCIMDAT"); }
        }
        /// <summary>
        /// VanAnyakGyermekKedv requires exactly true here: null and false both make it return false
        /// before it looks at any date or type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> JarAnya4GyermekKedvezmeny {
            get { return this._JarAnya4GyermekKedvezmeny; }
            set { this.ReportPropertyChanging("JarAnya4GyermekKedvezmeny"); this._JarAnya4GyermekKedvezmeny = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JarAnya4GyermekKedvezmeny"); }
        }
        /// <summary>
        /// Plain bool, while the neighbouring JarAnya4GyermekKedvezmeny and JarSzemelyiKedv are
        /// Nullable&lt;bool&gt;.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool JarHazasKedvezmeny {
            get { return this._JarHazasKedvezmeny; }
            set { this.ReportPropertyChanging("JarHazasKedvezmeny"); this._JarHazasKedvezmeny = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JarHazasKedvezmeny"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt;; the SzemelyiKedvKezdete and SzemelyiKedvVege dates are independent
        /// of it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> JarSzemelyiKedv {
            get { return this._JarSzemelyiKedv; }
            set { this.ReportPropertyChanging("JarSzemelyiKedv"); this._JarSzemelyiKedv = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JarSzemelyiKedv"); }
        }
        /// <summary>
        /// The two dates and the reason string in this group are stored independently; nothing
        /// compares the dates or requires a reason when a date is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> JarulekFizAlsoHatarNemAlkalmazottDatumIg {
            get { return this._JarulekFizAlsoHatarNemAlkalmazottDatumIg; }
            set { this.ReportPropertyChanging("JarulekFizAlsoHatarNemAlkalmazottDatumIg"); this._JarulekFizAlsoHatarNemAlkalmazottDatumIg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JarulekFizAlsoHatarNemAlkalmazottDatumIg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> JarulekFizAlsoHatarNemAlkalmazottDatumTol {
            get { return this._JarulekFizAlsoHatarNemAlkalmazottDatumTol; }
            set { this.ReportPropertyChanging("JarulekFizAlsoHatarNemAlkalmazottDatumTol"); this._JarulekFizAlsoHatarNemAlkalmazottDatumTol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JarulekFizAlsoHatarNemAlkalmazottDatumTol"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string JarulekFizAlsoHatarNemAlkalmazottOk {
            get { return this._JarulekFizAlsoHatarNemAlkalmazottOk; }
            set { this.ReportPropertyChanging("JarulekFizAlsoHatarNemAlkalmazottOk"); this._JarulekFizAlsoHatarNemAlkalmazottOk = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("JarulekFizAlsoHatarNemAlkalmazottOk"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> JarulekIgEmailbanElkuldveDatum {
            get { return this._JarulekIgEmailbanElkuldveDatum; }
            set { this.ReportPropertyChanging("JarulekIgEmailbanElkuldveDatum"); this._JarulekIgEmailbanElkuldveDatum = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JarulekIgEmailbanElkuldveDatum"); }
        }
        /// <summary>
        /// kovetkezoSorszam takes the largest value of this column over the person's relations,
        /// with null counting as 0, and adds 1; the setter itself enforces no uniqueness.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> JogviszonySorszama {
            get { return this._JogviszonySorszama; }
            set { this.ReportPropertyChanging("JogviszonySorszama"); this._JogviszonySorszama = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("JogviszonySorszama"); }
        }
        /// <summary>
        /// Nullable&lt;short&gt;: either null or a value within the short range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> KERETHO {
            get { return this._KERETHO; }
            set { this.ReportPropertyChanging("KERETHO"); this._KERETHO = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KERETHO"); }
        }
        /// <summary>
        /// Stored as text, not as a number or a date; KIFNAP, NAPKEZD and NAPVEG are all free
        /// strings.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KIFNAP {
            get { return this._KIFNAP; }
            set { this.ReportPropertyChanging("KIFNAP"); this._KIFNAP = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("KIFNAP"); }
        }
        /// <summary>
        /// OsszesAranyositottBetegszabadsag hands this to Segedeszkoz.IdoaranyosSzabadsag as the
        /// second date, paired with BELEPES.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> KILEPES {
            get { return this._KILEPES; }
            set { this.ReportPropertyChanging("KILEPES"); this._KILEPES = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KILEPES"); }
        }
        /// <summary>
        /// Nullable&lt;int&gt;, independent of KILEPES; setting one does not set the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> KILEPOK {
            get { return this._KILEPOK; }
            set { this.ReportPropertyChanging("KILEPOK"); this._KILEPOK = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KILEPOK"); }
        }
        /// <summary>
        /// Plain bool, false until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KIVAMagasabbAlap {
            get { return this._KIVAMagasabbAlap; }
            set { this.ReportPropertyChanging("KIVAMagasabbAlap"); this._KIVAMagasabbAlap = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KIVAMagasabbAlap"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> KOZCELUFOGL {
            get { return this._KOZCELUFOGL; }
            set { this.ReportPropertyChanging("KOZCELUFOGL"); this._KOZCELUFOGL = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KOZCELUFOGL"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KTGELSZ {
            get { return this._KTGELSZ; }
            set { this.ReportPropertyChanging("KTGELSZ"); this._KTGELSZ = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("KTGELSZ"); }
        }
        /// <summary>
        /// KULFDOLG and its IG and TOL dates are three independent nullable columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> KULFDOLG {
            get { return this._KULFDOLG; }
            set { this.ReportPropertyChanging("KULFDOLG"); this._KULFDOLG = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KULFDOLG"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> KULFDOLGIG {
            get { return this._KULFDOLGIG; }
            set { this.ReportPropertyChanging("KULFDOLGIG"); this._KULFDOLGIG = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KULFDOLGIG"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> KULFDOLGTOL {
            get { return this._KULFDOLGTOL; }
            set { this.ReportPropertyChanging("KULFDOLGTOL"); this._KULFDOLGTOL = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KULFDOLGTOL"); }
        }
        /// <summary>
        /// Non-nullable decimals, 0 until assigned; KedvezEltartottakSzamaH computes a monthly
        /// counterpart from JOGEltartott rows without reading them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KedvezBetegEltartottakSzama {
            get { return this._KedvezBetegEltartottakSzama; }
            set { this.ReportPropertyChanging("KedvezBetegEltartottakSzama"); this._KedvezBetegEltartottakSzama = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KedvezBetegEltartottakSzama"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KedvezEltartottakSzama {
            get { return this._KedvezEltartottakSzama; }
            set { this.ReportPropertyChanging("KedvezEltartottakSzama"); this._KedvezEltartottakSzama = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KedvezEltartottakSzama"); }
        }
        /// <summary>
        /// Plain bool, false until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KozfoglMunkszunDijazas {
            get { return this._KozfoglMunkszunDijazas; }
            set { this.ReportPropertyChanging("KozfoglMunkszunDijazas"); this._KozfoglMunkszunDijazas = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KozfoglMunkszunDijazas"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt; flag with a single start-date column and no end.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> KutatokUtaniKedv {
            get { return this._KutatokUtaniKedv; }
            set { this.ReportPropertyChanging("KutatokUtaniKedv"); this._KutatokUtaniKedv = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KutatokUtaniKedv"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> KutatokUtaniKedvDatumtol {
            get { return this._KutatokUtaniKedvDatumtol; }
            set { this.ReportPropertyChanging("KutatokUtaniKedvDatumtol"); this._KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KutatokUtaniKedvDatumtol"); }
        }
        /// <summary>
        /// The MASHOL… columns, two Nullable&lt;bool&gt; flags and two strings, are independent of
        /// one another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MASHOL36 {
            get { return this._MASHOL36; }
            set { this.ReportPropertyChanging("MASHOL36"); this._MASHOL36 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MASHOL36"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MASHOLASZ {
            get { return this._MASHOLASZ; }
            set { this.ReportPropertyChanging("MASHOLASZ"); this._MASHOLASZ = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MASHOLASZ"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MASHOLNEV {
            get { return this._MASHOLNEV; }
            set { this.ReportPropertyChanging("MASHOLNEV"); this._MASHOLNEV = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MASHOLNEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MASHOLTAG {
            get { return this._MASHOLTAG; }
            set { this.ReportPropertyChanging("MASHOLTAG"); this._MASHOLTAG = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MASHOLTAG"); }
        }
        /// <summary>
        /// Free text, null allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MEGJ {
            get { return this._MEGJ; }
            set { this.ReportPropertyChanging("MEGJ"); this._MEGJ = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MEGJ"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MGADOSZ {
            get { return this._MGADOSZ; }
            set { this.ReportPropertyChanging("MGADOSZ"); this._MGADOSZ = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MGADOSZ"); }
        }
        /// <summary>
        /// MODDATE and MODNEV hold whatever the caller assigns; no setter in this class stamps them
        /// when other properties change.
        /// </summary>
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
        public string MUNKAKOR {
            get { return this._MUNKAKOR; }
            set { this.ReportPropertyChanging("MUNKAKOR"); this._MUNKAKOR = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MUNKAKOR"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MUNKATR {
            get { return this._MUNKATR; }
            set { this.ReportPropertyChanging("MUNKATR"); this._MUNKATR = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MUNKATR"); }
        }
        /// <summary>
        /// MagzatSzam reads this together with Magzat1Veg: the period counts for a month only when
        /// Segedeszkoz.VanAtfedesazIdoszakokKozott reports an overlap with that month.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Magzat1Kezdet {
            get { return this._Magzat1Kezdet; }
            set { this.ReportPropertyChanging("Magzat1Kezdet"); this._Magzat1Kezdet = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Magzat1Kezdet"); }
        }
        /// <summary>
        /// Read by MagzatSzam, which skips null and values of 0 or less, so only a positive number
        /// is added.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Magzat1Szam {
            get { return this._Magzat1Szam; }
            set { this.ReportPropertyChanging("Magzat1Szam"); this._Magzat1Szam = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Magzat1Szam"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Magzat1Veg {
            get { return this._Magzat1Veg; }
            set { this.ReportPropertyChanging("Magzat1Veg"); this._Magzat1Veg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Magzat1Veg"); }
        }
        /// <summary>
        /// Second pregnancy period, which MagzatSzam handles exactly like the first; when both
        /// overlap a month, their numbers are added.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Magzat2Kezdet {
            get { return this._Magzat2Kezdet; }
            set { this.ReportPropertyChanging("Magzat2Kezdet"); this._Magzat2Kezdet = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Magzat2Kezdet"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Magzat2Szam {
            get { return this._Magzat2Szam; }
            set { this.ReportPropertyChanging("Magzat2Szam"); this._Magzat2Szam = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Magzat2Szam"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Magzat2Veg {
            get { return this._Magzat2Veg; }
            set { this.ReportPropertyChanging("Magzat2Veg"); this._Magzat2Veg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Magzat2Veg"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt;; null stays distinct from false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MasikTagallambanBiztositott {
            get { return this._MasikTagallambanBiztositott; }
            set { this.ReportPropertyChanging("MasikTagallambanBiztositott"); this._MasikTagallambanBiztositott = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MasikTagallambanBiztositott"); }
        }
        /// <summary>
        /// Nullable&lt;decimal&gt;, so a missing limit is null rather than 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MaximalisEvesTulorakSzama {
            get { return this._MaximalisEvesTulorakSzama; }
            set { this.ReportPropertyChanging("MaximalisEvesTulorakSzama"); this._MaximalisEvesTulorakSzama = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MaximalisEvesTulorakSzama"); }
        }
        /// <summary>
        /// The flag with its date pair and the type with its own separate date pair are six
        /// independent columns; changing the type does not move its dates.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MegvaltozottMunkakepesseg {
            get { return this._MegvaltozottMunkakepesseg; }
            set { this.ReportPropertyChanging("MegvaltozottMunkakepesseg"); this._MegvaltozottMunkakepesseg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MegvaltozottMunkakepesseg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MegvaltozottMunkakepessegDatumig {
            get { return this._MegvaltozottMunkakepessegDatumig; }
            set { this.ReportPropertyChanging("MegvaltozottMunkakepessegDatumig"); this._MegvaltozottMunkakepessegDatumig = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MegvaltozottMunkakepessegDatumig"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MegvaltozottMunkakepessegDatumtol {
            get { return this._MegvaltozottMunkakepessegDatumtol; }
            set { this.ReportPropertyChanging("MegvaltozottMunkakepessegDatumtol"); this._MegvaltozottMunkakepessegDatumtol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MegvaltozottMunkakepessegDatumtol"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MegvaltozottMunkakepessegTipus {
            get { return this._MegvaltozottMunkakepessegTipus; }
            set { this.ReportPropertyChanging("MegvaltozottMunkakepessegTipus"); this._MegvaltozottMunkakepessegTipus = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MegvaltozottMunkakepessegTipus"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MegvaltozottMunkakepessegTipusDatumIg {
            get { return this._MegvaltozottMunkakepessegTipusDatumIg; }
            set { this.ReportPropertyChanging("MegvaltozottMunkakepessegTipusDatumIg"); this._MegvaltozottMunkakepessegTipusDatumIg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MegvaltozottMunkakepessegTipusDatumIg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MegvaltozottMunkakepessegTipusDatumTol {
            get { return this._MegvaltozottMunkakepessegTipusDatumTol; }
            set { this.ReportPropertyChanging("MegvaltozottMunkakepessegTipusDatumTol"); this._MegvaltozottMunkakepessegTipusDatumTol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MegvaltozottMunkakepessegTipusDatumTol"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MgOstJarulekfizNemKotelezett {
            get { return this._MgOstJarulekfizNemKotelezett; }
            set { this.ReportPropertyChanging("MgOstJarulekfizNemKotelezett"); this._MgOstJarulekfizNemKotelezett = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MgOstJarulekfizNemKotelezett"); }
        }
        /// <summary>
        /// MinimumJarulekAlap and MinimumJarulekAlapTagSzocho are separate strings, null allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MinimumJarulekAlap {
            get { return this._MinimumJarulekAlap; }
            set { this.ReportPropertyChanging("MinimumJarulekAlap"); this._MinimumJarulekAlap = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MinimumJarulekAlap"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MinimumJarulekAlapTagSzocho {
            get { return this._MinimumJarulekAlapTagSzocho; }
            set { this.ReportPropertyChanging("MinimumJarulekAlapTagSzocho"); this._MinimumJarulekAlapTagSzocho = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("MinimumJarulekAlapTagSzocho"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkKeretKezdete {
            get { return this._MunkKeretKezdete; }
            set { this.ReportPropertyChanging("MunkKeretKezdete"); this._MunkKeretKezdete = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MunkKeretKezdete"); }
        }
        /// <summary>
        /// The MunkaeroPiacra… flags are Nullable&lt;bool&gt;, each with its own date columns. The
        /// 3Gyer group, the Kedv group and the request flag with its date do not affect one
        /// another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MunkaeroPiacra3GyerKedv {
            get { return this._MunkaeroPiacra3GyerKedv; }
            set { this.ReportPropertyChanging("MunkaeroPiacra3GyerKedv"); this._MunkaeroPiacra3GyerKedv = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MunkaeroPiacra3GyerKedv"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacra3GyerKedvDatumig {
            get { return this._MunkaeroPiacra3GyerKedvDatumig; }
            set { this.ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumig"); this._MunkaeroPiacra3GyerKedvDatumig = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumig"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacra3GyerKedvDatumtol {
            get { return this._MunkaeroPiacra3GyerKedvDatumtol; }
            set { this.ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumtol"); this._MunkaeroPiacra3GyerKedvDatumtol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumtol"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MunkaeroPiacraAdokedvKerelem {
            get { return this._MunkaeroPiacraAdokedvKerelem; }
            set { this.ReportPropertyChanging("MunkaeroPiacraAdokedvKerelem"); this._MunkaeroPiacraAdokedvKerelem = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MunkaeroPiacraAdokedvKerelem"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacraGyerKedvKerelemDatum {
            get { return this._MunkaeroPiacraGyerKedvKerelemDatum; }
            set { this.ReportPropertyChanging("MunkaeroPiacraGyerKedvKerelemDatum"); this._MunkaeroPiacraGyerKedvKerelemDatum = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MunkaeroPiacraGyerKedvKerelemDatum"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MunkaeroPiacraKedv {
            get { return this._MunkaeroPiacraKedv; }
            set { this.ReportPropertyChanging("MunkaeroPiacraKedv"); this._MunkaeroPiacraKedv = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MunkaeroPiacraKedv"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacraKedvDatumig {
            get { return this._MunkaeroPiacraKedvDatumig; }
            set { this.ReportPropertyChanging("MunkaeroPiacraKedvDatumig"); this._MunkaeroPiacraKedvDatumig = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MunkaeroPiacraKedvDatumig"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacraKedvDatumtol {
            get { return this._MunkaeroPiacraKedvDatumtol; }
            set { this.ReportPropertyChanging("MunkaeroPiacraKedvDatumtol"); this._MunkaeroPiacraKedvDatumtol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MunkaeroPiacraKedvDatumtol"); }
        }
        /// <summary>
        /// Nullable&lt;decimal&gt;: null is kept apart from 0, and no range check is done here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MunkakepessegCsokkenesSzazalek {
            get { return this._MunkakepessegCsokkenesSzazalek; }
            set { this.ReportPropertyChanging("MunkakepessegCsokkenesSzazalek"); this._MunkakepessegCsokkenesSzazalek = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("MunkakepessegCsokkenesSzazalek"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NAPKEZD {
            get { return this._NAPKEZD; }
            set { this.ReportPropertyChanging("NAPKEZD"); this._NAPKEZD = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("NAPKEZD"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NAPVEG {
            get { return this._NAPVEG; }
            set { this.ReportPropertyChanging("NAPVEG"); this._NAPVEG = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("NAPVEG"); }
        }
        /// <summary>
        /// Free string, null allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NEBIHTevekenysegAzon {
            get { return this._NEBIHTevekenysegAzon; }
            set { this.ReportPropertyChanging("NEBIHTevekenysegAzon"); this._NEBIHTevekenysegAzon = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("NEBIHTevekenysegAzon"); }
        }
        /// <summary>
        /// Nullable&lt;decimal&gt;, independent of the EKHO flags.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> NemEKHOSzerintAdozoOsszeg {
            get { return this._NemEKHOSzerintAdozoOsszeg; }
            set { this.ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg"); this._NemEKHOSzerintAdozoOsszeg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt;; null differs from false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NincsSzochoEsEgyeniJarulek {
            get { return this._NincsSzochoEsEgyeniJarulek; }
            set { this.ReportPropertyChanging("NincsSzochoEsEgyeniJarulek"); this._NincsSzochoEsEgyeniJarulek = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NincsSzochoEsEgyeniJarulek"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NyugdijasSzovetkezetTag {
            get { return this._NyugdijasSzovetkezetTag; }
            set { this.ReportPropertyChanging("NyugdijasSzovetkezetTag"); this._NyugdijasSzovetkezetTag = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("NyugdijasSzovetkezetTag"); }
        }
        /// <summary>
        /// Nullable&lt;decimal&gt;; null stays null and is not treated as 0 here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ONALLSZAZ {
            get { return this._ONALLSZAZ; }
            set { this.ReportPropertyChanging("ONALLSZAZ"); this._ONALLSZAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ONALLSZAZ"); }
        }
        /// <summary>
        /// Fallback for OraberIdopontban, used only when no EHAVIBER row has a DATUM on or after
        /// the requested day; if this is null too, that method returns 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ORABER {
            get { return this._ORABER; }
            set { this.ReportPropertyChanging("ORABER"); this._ORABER = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("ORABER"); }
        }
        /// <summary>
        /// OSTHAVI is a nullable decimal; the OSTMAGAS and OSTNEMH flags beside it are independent
        /// Nullable&lt;bool&gt; columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> OSTHAVI {
            get { return this._OSTHAVI; }
            set { this.ReportPropertyChanging("OSTHAVI"); this._OSTHAVI = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OSTHAVI"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> OSTMAGAS {
            get { return this._OSTMAGAS; }
            set { this.ReportPropertyChanging("OSTMAGAS"); this._OSTMAGAS = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OSTMAGAS"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> OSTNEMH {
            get { return this._OSTNEMH; }
            set { this.ReportPropertyChanging("OSTNEMH"); this._OSTNEMH = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OSTNEMH"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> OSZTONDIJAS {
            get { return this._OSZTONDIJAS; }
            set { this.ReportPropertyChanging("OSZTONDIJAS"); this._OSZTONDIJAS = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OSZTONDIJAS"); }
        }
        /// <summary>
        /// Plain bool. HaviberIdopontban and OraberIdopontban do not consult it, so the caller
        /// decides which of the two applies.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Oraberes {
            get { return this._Oraberes; }
            set { this.ReportPropertyChanging("Oraberes"); this._Oraberes = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Oraberes"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt; flag plus two independent nullable dates.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> OrokdijMelletiMunkavegzes {
            get { return this._OrokdijMelletiMunkavegzes; }
            set { this.ReportPropertyChanging("OrokdijMelletiMunkavegzes"); this._OrokdijMelletiMunkavegzes = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OrokdijMelletiMunkavegzes"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> OrokdijMelletiMunkavegzesDatumIg {
            get { return this._OrokdijMelletiMunkavegzesDatumIg; }
            set { this.ReportPropertyChanging("OrokdijMelletiMunkavegzesDatumIg"); this._OrokdijMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OrokdijMelletiMunkavegzesDatumIg"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> OrokdijMelletiMunkavegzesDatumTol {
            get { return this._OrokdijMelletiMunkavegzesDatumTol; }
            set { this.ReportPropertyChanging("OrokdijMelletiMunkavegzesDatumTol"); this._OrokdijMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OrokdijMelletiMunkavegzesDatumTol"); }
        }
        /// <summary>
        /// Nullable&lt;int&gt;: whole numbers only, with null distinct from 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> OstermeloMagasJarNegyedev {
            get { return this._OstermeloMagasJarNegyedev; }
            set { this.ReportPropertyChanging("OstermeloMagasJarNegyedev"); this._OstermeloMagasJarNegyedev = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("OstermeloMagasJarNegyedev"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Pedagogus {
            get { return this._Pedagogus; }
            set { this.ReportPropertyChanging("Pedagogus"); this._Pedagogus = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("Pedagogus"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> RendszeresJovedelemArt1 {
            get { return this._RendszeresJovedelemArt1; }
            set { this.ReportPropertyChanging("RendszeresJovedelemArt1"); this._RendszeresJovedelemArt1 = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("RendszeresJovedelemArt1"); }
        }
        /// <summary>
        /// SZABEGY and SZABGYER are nullable ints, SZABELEV is a nullable decimal, and SZABTENYL is
        /// a non-nullable decimal that reads 0 until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SZABEGY {
            get { return this._SZABEGY; }
            set { this.ReportPropertyChanging("SZABEGY"); this._SZABEGY = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZABEGY"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SZABELEV {
            get { return this._SZABELEV; }
            set { this.ReportPropertyChanging("SZABELEV"); this._SZABELEV = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZABELEV"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SZABGYER {
            get { return this._SZABGYER; }
            set { this.ReportPropertyChanging("SZABGYER"); this._SZABGYER = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZABGYER"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SZABTENYL {
            get { return this._SZABTENYL; }
            set { this.ReportPropertyChanging("SZABTENYL"); this._SZABTENYL = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZABTENYL"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SZAKMTEBE {
            get { return this._SZAKMTEBE; }
            set { this.ReportPropertyChanging("SZAKMTEBE"); this._SZAKMTEBE = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("SZAKMTEBE"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZEMELYAZ {
            get { return this._SZEMELYAZ; }
            set { this.ReportPropertyChanging("SZEMELYAZ"); this._SZEMELYAZ = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SZEMELYAZ"); }
        }
        /// <summary>
        /// SzabadsagApasagi and SzabadsagSzuloi are nullable decimals, and
        /// SzabadsagEgyebAranyositando is a nullable int.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzabadsagApasagi {
            get { return this._SzabadsagApasagi; }
            set { this.ReportPropertyChanging("SzabadsagApasagi"); this._SzabadsagApasagi = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzabadsagApasagi"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SzabadsagEgyebAranyositando {
            get { return this._SzabadsagEgyebAranyositando; }
            set { this.ReportPropertyChanging("SzabadsagEgyebAranyositando"); this._SzabadsagEgyebAranyositando = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzabadsagEgyebAranyositando"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzabadsagSzuloi {
            get { return this._SzabadsagSzuloi; }
            set { this.ReportPropertyChanging("SzabadsagSzuloi"); this._SzabadsagSzuloi = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzabadsagSzuloi"); }
        }
        /// <summary>
        /// The SzakOkt… group mixes a Nullable&lt;bool&gt; flag, three nullable decimal multipliers
        /// and two strings; no setter computes one of them from the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakOkSzochoKedv {
            get { return this._SzakOkSzochoKedv; }
            set { this.ReportPropertyChanging("SzakOkSzochoKedv"); this._SzakOkSzochoKedv = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzakOkSzochoKedv"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakOktEvfolyamiSzorzo {
            get { return this._SzakOktEvfolyamiSzorzo; }
            set { this.ReportPropertyChanging("SzakOktEvfolyamiSzorzo"); this._SzakOktEvfolyamiSzorzo = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzakOktEvfolyamiSzorzo"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakOktKepzTerSulySzorzo {
            get { return this._SzakOktKepzTerSulySzorzo; }
            set { this.ReportPropertyChanging("SzakOktKepzTerSulySzorzo"); this._SzakOktKepzTerSulySzorzo = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzakOktKepzTerSulySzorzo"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzakOktStatusz {
            get { return this._SzakOktStatusz; }
            set { this.ReportPropertyChanging("SzakOktStatusz"); this._SzakOktStatusz = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("SzakOktStatusz"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzakOktSzakmaKod {
            get { return this._SzakOktSzakmaKod; }
            set { this.ReportPropertyChanging("SzakOktSzakmaKod"); this._SzakOktSzakmaKod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("SzakOktSzakmaKod"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakOktSzakmaSzorzo {
            get { return this._SzakOktSzakmaSzorzo; }
            set { this.ReportPropertyChanging("SzakOktSzakmaSzorzo"); this._SzakOktSzakmaSzorzo = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzakOktSzakmaSzorzo"); }
        }
        /// <summary>
        /// The Szakkepzesi… group mixes Nullable&lt;bool&gt; flags, one plain bool (MtModosNelkul)
        /// and a nullable decimal amount. SzakkepzesiSzerzodesTipus holds only true, false or null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakkepzesiSzerzodes {
            get { return this._SzakkepzesiSzerzodes; }
            set { this.ReportPropertyChanging("SzakkepzesiSzerzodes"); this._SzakkepzesiSzerzodes = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzakkepzesiSzerzodes"); }
        }
        /// <summary>
        /// Plain bool, false until set, unlike the Nullable&lt;bool&gt; flags around it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzakkepzesiSzerzodesMtModosNelkul {
            get { return this._SzakkepzesiSzerzodesMtModosNelkul; }
            set { this.ReportPropertyChanging("SzakkepzesiSzerzodesMtModosNelkul"); this._SzakkepzesiSzerzodesMtModosNelkul = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzakkepzesiSzerzodesMtModosNelkul"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakkepzesiSzerzodesMtSzerint {
            get { return this._SzakkepzesiSzerzodesMtSzerint; }
            set { this.ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerint"); this._SzakkepzesiSzerzodesMtSzerint = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerint"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakkepzesiSzerzodesMtSzerintBere {
            get { return this._SzakkepzesiSzerzodesMtSzerintBere; }
            set { this.ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintBere"); this._SzakkepzesiSzerzodesMtSzerintBere = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintBere"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakkepzesiSzerzodesMtSzerintSzochomentes {
            get { return this._SzakkepzesiSzerzodesMtSzerintSzochomentes; }
            set { this.ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintSzochomentes"); this._SzakkepzesiSzerzodesMtSzerintSzochomentes = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintSzochomentes"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakkepzesiSzerzodesNemDualis {
            get { return this._SzakkepzesiSzerzodesNemDualis; }
            set { this.ReportPropertyChanging("SzakkepzesiSzerzodesNemDualis"); this._SzakkepzesiSzerzodesNemDualis = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzakkepzesiSzerzodesNemDualis"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakkepzesiSzerzodesTipus {
            get { return this._SzakkepzesiSzerzodesTipus; }
            set { this.ReportPropertyChanging("SzakkepzesiSzerzodesTipus"); this._SzakkepzesiSzerzodesTipus = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzakkepzesiSzerzodesTipus"); }
        }
        /// <summary>
        /// Plain bool, false until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzakkepzettsegetNemIgenyloMunkakor {
            get { return this._SzakkepzettsegetNemIgenyloMunkakor; }
            set { this.ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor"); this._SzakkepzettsegetNemIgenyloMunkakor = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzakmunkasTanuloKepzseiIdeje {
            get { return this._SzakmunkasTanuloKepzseiIdeje; }
            set { this.ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje"); this._SzakmunkasTanuloKepzseiIdeje = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje"); }
        }
        /// <summary>
        /// Start and end are independent nullable dates; nothing here orders them or ties them to
        /// JarSzemelyiKedv.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SzemelyiKedvKezdete {
            get { return this._SzemelyiKedvKezdete; }
            set { this.ReportPropertyChanging("SzemelyiKedvKezdete"); this._SzemelyiKedvKezdete = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzemelyiKedvKezdete"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SzemelyiKedvVege {
            get { return this._SzemelyiKedvVege; }
            set { this.ReportPropertyChanging("SzemelyiKedvVege"); this._SzemelyiKedvVege = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzemelyiKedvVege"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt; with a single start-date column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzocSzovetkezetTagja {
            get { return this._SzocSzovetkezetTagja; }
            set { this.ReportPropertyChanging("SzocSzovetkezetTagja"); this._SzocSzovetkezetTagja = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzocSzovetkezetTagja"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SzocSzovetkezetTagjaDatumtol {
            get { return this._SzocSzovetkezetTagjaDatumtol; }
            set { this.ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol"); this._SzocSzovetkezetTagjaDatumtol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzochoTvCsokkKedv {
            get { return this._SzochoTvCsokkKedv; }
            set { this.ReportPropertyChanging("SzochoTvCsokkKedv"); this._SzochoTvCsokkKedv = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("SzochoTvCsokkKedv"); }
        }
        /// <summary>
        /// TAVDIJNAP and TAVDIJORA are separate nullable decimals; here neither is derived from the
        /// other or from TavolletiDijSzamitasiMod.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TAVDIJNAP {
            get { return this._TAVDIJNAP; }
            set { this.ReportPropertyChanging("TAVDIJNAP"); this._TAVDIJNAP = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TAVDIJNAP"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TAVDIJORA {
            get { return this._TAVDIJORA; }
            set { this.ReportPropertyChanging("TAVDIJORA"); this._TAVDIJORA = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TAVDIJORA"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TavolletiDijSzamitasiMod {
            get { return this._TavolletiDijSzamitasiMod; }
            set { this.ReportPropertyChanging("TavolletiDijSzamitasiMod"); this._TavolletiDijSzamitasiMod = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("TavolletiDijSzamitasiMod"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt;; null differs from false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> TbjszerintNemBiztositott {
            get { return this._TbjszerintNemBiztositott; }
            set { this.ReportPropertyChanging("TbjszerintNemBiztositott"); this._TbjszerintNemBiztositott = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("TbjszerintNemBiztositott"); }
        }
        /// <summary>
        /// Free string; the setter enforces no uniqueness or format.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Torzsszam {
            get { return this._Torzsszam; }
            set { this.ReportPropertyChanging("Torzsszam"); this._Torzsszam = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("Torzsszam"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> UTMUNKNAP {
            get { return this._UTMUNKNAP; }
            set { this.ReportPropertyChanging("UTMUNKNAP"); this._UTMUNKNAP = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("UTMUNKNAP"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UtalasKozlemeny {
            get { return this._UtalasKozlemeny; }
            set { this.ReportPropertyChanging("UtalasKozlemeny"); this._UtalasKozlemeny = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("UtalasKozlemeny"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> UtolsoBiztBejelentesDatum {
            get { return this._UtolsoBiztBejelentesDatum; }
            set { this.ReportPropertyChanging("UtolsoBiztBejelentesDatum"); this._UtolsoBiztBejelentesDatum = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("UtolsoBiztBejelentesDatum"); }
        }
        /// <summary>
        /// Free string, null allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VAzon {
            get { return this._VAzon; }
            set { this.ReportPropertyChanging("VAzon"); this._VAzon = StructuralObject.SetValidValue(value, true); this.ReportPropertyChanged("VAzon"); }
        }
        /// <summary>
        /// Plain bool, false until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool VanHozottSzochjMaganszemely {
            get { return this._VanHozottSzochjMaganszemely; }
            set { this.ReportPropertyChanging("VanHozottSzochjMaganszemely"); this._VanHozottSzochjMaganszemely = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("VanHozottSzochjMaganszemely"); }
        }
        /// <summary>
        /// Nullable&lt;bool&gt; flag with only a start date, like KutatokUtaniKedv and
        /// DoktorjeloltUtaniKedv.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> VedettKoruKedv {
            get { return this._VedettKoruKedv; }
            set { this.ReportPropertyChanging("VedettKoruKedv"); this._VedettKoruKedv = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("VedettKoruKedv"); }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> VedettKoruKedvDatumtol {
            get { return this._VedettKoruKedvDatumtol; }
            set { this.ReportPropertyChanging("VedettKoruKedvDatumtol"); this._VedettKoruKedvDatumtol = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("VedettKoruKedvDatumtol"); }
        }
        /// <summary>
        /// Nullable int column. The related entity is reached through KTGHELY1, and neither
        /// property's setter here writes the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> KTGHELY {
            get { return this._KTGHELY; }
            set { this.ReportPropertyChanging("KTGHELY"); this._KTGHELY = StructuralObject.SetValidValue(value); this.ReportPropertyChanged("KTGHELY"); }
        }
        /// <summary>
        /// Navigation to the related KTGHELY entity through FK_JOGVISZONY_KOLTSEGHELY. The role
        /// string stays KTGHELY even though the property is KTGHELY1, because the string must name
        /// the model's role, not the C# member.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1 {
            // Value is null when no KTGHELY is linked or loaded; assigning null removes the link.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY").Value = value; }
        }
        /// <summary>
        /// Returns the EntityReference itself, for IsLoaded checks or an explicit Load;
        /// Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELY1Reference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY"); }
            set {
                // A null assignment is ignored, so this setter cannot clear the reference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBForintBerModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// Live collection of SZAMFEJT rows; the getter never returns null, and a null assignment
        /// is ignored rather than clearing it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// Read by kovetkezoSorszam, which yields 1 when this is null, and by VanAnyakGyermekKedv,
        /// which returns false when it is null and otherwise reads the person's NEME and SZULIDO.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGVISZONY_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY {
            // Each access asks the relationship manager again, so nothing is cached between the
            // several reads the helpers make.
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_JOGVISZONY_SZEMELY", "SZEMELY").Value; }
            set { ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_JOGVISZONY_SZEMELY", "SZEMELY").Value = value; }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_JOGVISZONY_SZEMELY", "SZEMELY"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBForintBerModel.FK_JOGVISZONY_SZEMELY", "SZEMELY", value);
                }
            }
        }
        /// <summary>
        /// Source rows for BerIdopontban, which filters and sorts them in memory; rows that are not
        /// in the collection when a helper runs are not considered.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EHAVIBER_JOGVISZONY", "EHAVIBER")]
        public EntityCollection<EHAVIBER> EHAVIBER {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<EHAVIBER>("DBForintBerModel.FK_EHAVIBER_JOGVISZONY", "EHAVIBER"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<EHAVIBER>("DBForintBerModel.FK_EHAVIBER_JOGVISZONY", "EHAVIBER", value);
                }
            }
        }
        /// <summary>
        /// The child collections from here on follow one pattern: the getter fetches the live
        /// EntityCollection by relationship name, and the setter only initializes a non-null
        /// collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO")]
        public EntityCollection<EMUNKAIDO> EMUNKAIDO {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<EMUNKAIDO>("DBForintBerModel.FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<EMUNKAIDO>("DBForintBerModel.FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO", value);
                }
            }
        }
        /// <summary>
        /// Adding an EMUNKAKOR row here links it through FK_EMUNKAKOR_JOGVISZONY in memory; nothing
        /// is copied.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR")]
        public EntityCollection<EMUNKAKOR> EMUNKAKOR {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<EMUNKAKOR>("DBForintBerModel.FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<EMUNKAKOR>("DBForintBerModel.FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR", value);
                }
            }
        }
        /// <summary>
        /// ElozoTavollet rows, like the HuzamosTavollet rows below, are reached by relationship
        /// name, and the getter never returns null.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ElozoTavollet_JOGVISZONY", "ElozoTavollet")]
        public EntityCollection<ElozoTavollet> ElozoTavollet {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ElozoTavollet>("DBForintBerModel.FK_ElozoTavollet_JOGVISZONY", "ElozoTavollet"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ElozoTavollet>("DBForintBerModel.FK_ElozoTavollet_JOGVISZONY", "ElozoTavollet", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_HuzamosTavollet_JOGVISZONY", "HuzamosTavollet")]
        public EntityCollection<HuzamosTavollet> HuzamosTavollet {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<HuzamosTavollet>("DBForintBerModel.FK_HuzamosTavollet_JOGVISZONY", "HuzamosTavollet"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<HuzamosTavollet>("DBForintBerModel.FK_HuzamosTavollet_JOGVISZONY", "HuzamosTavollet", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEJUT_JOGVISZONY", "JOGEJUT")]
        public EntityCollection<JOGEJUT> JOGEJUT {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGEJUT>("DBForintBerModel.FK_JOGEJUT_JOGVISZONY", "JOGEJUT"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("DBForintBerModel.FK_JOGEJUT_JOGVISZONY", "JOGEJUT", value);
                }
            }
        }
        /// <summary>
        /// Read by EltartottTipusokH, which keeps the rows whose Honap equals the requested month
        /// and counts each matching row, duplicates included.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEltartott_JOGVISZONY", "JOGEltartott")]
        public EntityCollection<JOGEltartott> JOGEltartott {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGEltartott>("DBForintBerModel.FK_JOGEltartott_JOGVISZONY", "JOGEltartott"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGEltartott>("DBForintBerModel.FK_JOGEltartott_JOGVISZONY", "JOGEltartott", value);
                }
            }
        }
        /// <summary>
        /// Read by CsaladiKedvJarulekokbolH, EltartottKedvMegosztasModH and
        /// EltartottKedvMegosztasErtekeH; each of them uses only the first row with the requested
        /// Honap, in collection order.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEltartottKedvezmeny_JOGVISZONY", "JOGEltartottKedvezmeny")]
        public EntityCollection<JOGEltartottKedvezmeny> JOGEltartottKedvezmeny {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGEltartottKedvezmeny>("DBForintBerModel.FK_JOGEltartottKedvezmeny_JOGVISZONY", "JOGEltartottKedvezmeny"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGEltartottKedvezmeny>("DBForintBerModel.FK_JOGEltartottKedvezmeny_JOGVISZONY", "JOGEltartottKedvezmeny", value);
                }
            }
        }
        /// <summary>
        /// Other end of JOGLEVON.JOGVISZONY: both use FK_JOGLEVON_JOGVISZONY, so adding a JOGLEVON
        /// here sets its JOGVISZONY in memory, and the reverse.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGLEVON_JOGVISZONY", "JOGLEVON")]
        public EntityCollection<JOGLEVON> JOGLEVON {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGLEVON>("DBForintBerModel.FK_JOGLEVON_JOGVISZONY", "JOGLEVON"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGLEVON>("DBForintBerModel.FK_JOGLEVON_JOGVISZONY", "JOGLEVON", value);
                }
            }
        }
        /// <summary>
        /// Other end of JOGPOTLEK.JOGVISZONY, through FK_JOGPOTLEK_JOGVISZONY.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK")]
        public EntityCollection<JOGPOTLEK> JOGPOTLEK {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGPOTLEK>("DBForintBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGPOTLEK>("DBForintBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK", value);
                }
            }
        }
        /// <summary>
        /// Other end of JOGTBELL.JOGVISZONY, through FK_JOGTBELL_JOGVISZONY.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGTBELL_JOGVISZONY", "JOGTBELL")]
        public EntityCollection<JOGTBELL> JOGTBELL {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JOGTBELL>("DBForintBerModel.FK_JOGTBELL_JOGVISZONY", "JOGTBELL"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JOGTBELL>("DBForintBerModel.FK_JOGTBELL_JOGVISZONY", "JOGTBELL", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KilepoAdatlapAdat_JOGVISZONY", "KilepoAdatlapAdat")]
        public EntityCollection<KilepoAdatlapAdat> KilepoAdatlapAdat {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<KilepoAdatlapAdat>("DBForintBerModel.FK_KilepoAdatlapAdat_JOGVISZONY", "KilepoAdatlapAdat"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<KilepoAdatlapAdat>("DBForintBerModel.FK_KilepoAdatlapAdat_JOGVISZONY", "KilepoAdatlapAdat", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek")]
        public EntityCollection<MunkPJarulekNegyedevek> MunkPJarulekNegyedevek {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MunkPJarulekNegyedevek>("DBForintBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MunkPJarulekNegyedevek>("DBForintBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_TBKifhelyReszletAdat_JOGVISZONY", "TBKifhelyReszletAdat")]
        public EntityCollection<TBKifhelyReszletAdat> TBKifhelyReszletAdat {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TBKifhelyReszletAdat>("DBForintBerModel.FK_TBKifhelyReszletAdat_JOGVISZONY", "TBKifhelyReszletAdat"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TBKifhelyReszletAdat>("DBForintBerModel.FK_TBKifhelyReszletAdat_JOGVISZONY", "TBKifhelyReszletAdat", value);
                }
            }
        }
        /// <summary>
        /// As with the other collections, a null assignment leaves the existing collection in
        /// place.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EGBiztJarulekElozoEv_JOGVISZONY", "EGBiztJarulekElozoEv")]
        public EntityCollection<EGBiztJarulekElozoEv> EGBiztJarulekElozoEv {
            get { return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<EGBiztJarulekElozoEv>("DBForintBerModel.FK_EGBiztJarulekElozoEv_JOGVISZONY", "EGBiztJarulekElozoEv"); }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<EGBiztJarulekElozoEv>("DBForintBerModel.FK_EGBiztJarulekElozoEv_JOGVISZONY", "EGBiztJarulekElozoEv", value);
                }
            }
        }
        /// <summary>
        /// A személy következő szabad jogviszony-sorszáma: a meglévő sorszámok legnagyobbika plusz egy.
        /// </summary>
        public int kovetkezoSorszam {
            // Recomputed on every read. With no person linked the result is 1; otherwise it is the
            // largest JogviszonySorszama in SZEMELY.JOGVISZONY, with null as 0, plus 1. Example:
            // the numbers 1, 2 and null give 2 + 1 = 3. Once this relation is in the person's
            // collection its own number joins the maximum, so reading it on the relation numbered
            // 2 in that example also yields 3.
            get { return SZEMELY == null ? 1 : SZEMELY.JOGVISZONY.Max(j => j.JogviszonySorszama ?? 0) + 1; }
        }
        /// <summary>
        /// A havi bér az adott napon: a havi bér előzmények közül az első, amely ezen a napon vagy
        /// később ért véget (DATUM = meddig); ha ilyen nincs, a jelenlegi havi bér.
        /// </summary>
        public decimal HaviberIdopontban(DateTime datum) {
            // Delegates, with the current HAVIBER as fallback. Example: EHAVIBER rows with DATUM
            // day 10 (EBER 300000) and day 20 (EBER 350000) and HAVIBER 400000. Day 5 or day 10
            // gives 300000, day 15 gives 350000 and day 25 gives 400000.
            return BerIdopontban(datum, HAVIBER);
        }
        /// <summary>Az órabér az adott napon, a havi bérrel azonos előzmény-szabály szerint.</summary>
        public decimal OraberIdopontban(DateTime datum) {
            // Uses the same history rows as HaviberIdopontban: when a row qualifies, its EBER is
            // returned here as well, and ORABER is used only when no row does.
            return BerIdopontban(datum, ORABER);
        }
        /// <summary>
        /// Shared lookup: the earliest EHAVIBER row whose DATUM is on or after the day, otherwise
        /// the supplied current value, otherwise 0.
        /// </summary>
        private decimal BerIdopontban(DateTime datum, decimal? jelenlegi) {
            // datum.Date drops the time of day, so a row whose DATUM equals the requested day
            // qualifies even when datum carries a time. OrderBy is stable, so among rows with the
            // same DATUM the first in collection order wins. The filter runs in memory over the
            // collection's current contents.
            EHAVIBER elozo = EHAVIBER.Where(e => e.DATUM >= datum.Date).OrderBy(e => e.DATUM).FirstOrDefault();
            // With no matching row the current value is used; when that is null too, the result is
            // 0 rather than null.
            return elozo != null ? elozo.EBER : jelenlegi ?? 0;
        }
        /// <summary>A hónapot érintő két várandóssági időszak magzatszámainak összege.</summary>
        public int MagzatSzam(int honap) {
            // Starts at 0 and adds each pregnancy period's number independently. Example:
            // Magzat1Szam 2 overlapping the month and Magzat2Szam null give 2; if Magzat2Szam were
            // 1 and also overlapping, the result would be 3.
            int ret = 0;
            // The count test comes first, so the overlap helper is never called for a period whose
            // number is null, 0 or negative. The month bounds come from Segedeszkoz.HonapEleje and
            // HonapVege.
            if ((Magzat1Szam ?? 0) > 0 && Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), Magzat1Kezdet, Magzat1Veg)) ret += Magzat1Szam.Value;
            if ((Magzat2Szam ?? 0) > 0 && Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), Magzat2Kezdet, Magzat2Veg)) ret += Magzat2Szam.Value;
            return ret;
        }
        /// <summary>
        /// Deferred query: every caller re-enumerates JOGEltartott, so rows added between calls are
        /// seen. Rows are matched on Honap only, and each matching row yields one Tipus, duplicates
        /// included.
        /// </summary>
        private System.Collections.Generic.IEnumerable<string> EltartottTipusokH(int honap) {
            return JOGEltartott.Where(e => e.Honap == honap).Select(e => e.Tipus);
        }
        /// <summary>Az eltartottak létszáma a hónapban (magzatokkal együtt), ahogy az eltartotti táblázat számolja.</summary>
        public int EltartottakSzamaH(int honap) {
            // Headcount: the pregnancies plus each row of type Kedvezmenyezett1, Eltartott2,
            // Felvaltva3, Beteg4 or BetegFelvaltva5, each counting 1; any other type, null
            // included, adds nothing. Example: types Kedvezmenyezett1, Felvaltva3 and Eltartott2
            // with one pregnancy give 1 + 3 = 4.
            return MagzatSzam(honap) + EltartottTipusokH(honap).Count(t => t == Allando.EltartottTipus.Kedvezmenyezett1 || t == Allando.EltartottTipus.Eltartott2
                || t == Allando.EltartottTipus.Felvaltva3 || t == Allando.EltartottTipus.Beteg4 || t == Allando.EltartottTipus.BetegFelvaltva5);
        }
        /// <summary>A kedvezményezett eltartottak száma a hónapban; a felváltva gondozott fél főnek számít.</summary>
        public decimal KedvezEltartottakSzamaH(int honap) {
            // Weighted count: Kedvezmenyezett1 and Beteg4 count 1, Felvaltva3 and BetegFelvaltva5
            // count 0.5, and Eltartott2 and any other type count 0, while pregnancies add their
            // full number. The example above gives 1 + 1 + 0.5 + 0 = 2.5, so this can be lower
            // than EltartottakSzamaH for the same month.
            return MagzatSzam(honap) + EltartottTipusokH(honap).Sum(t => t == Allando.EltartottTipus.Kedvezmenyezett1 || t == Allando.EltartottTipus.Beteg4 ? 1m
                : t == Allando.EltartottTipus.Felvaltva3 || t == Allando.EltartottTipus.BetegFelvaltva5 ? 0.5m : 0m);
        }
        /// <summary>A családi járulékkedvezmény érvényesítése a hónapban.</summary>
        public bool CsaladiKedvJarulekokbolH(int honap) {
            // Only the first row with the requested Honap is used; further rows for the same month
            // are ignored.
            JOGEltartottKedvezmeny kedv = JOGEltartottKedvezmeny.FirstOrDefault(k => k.Honap == honap);
            // A missing row means false; the relation-level CsaladiKedvJarulekokbol field is not
            // consulted.
            return kedv != null && kedv.CsaladiKedvJarulekokbol;
        }
        /// <summary>A kedvezmény megosztásának módja a hónapban; rögzítés híján nincs megosztás.</summary>
        public string EltartottKedvMegosztasModH(int honap) {
            JOGEltartottKedvezmeny kedv = JOGEltartottKedvezmeny.FirstOrDefault(k => k.Honap == honap);
            // A missing row and a null or empty KedvMegosztasMod both map to
            // Allando.EltartottMegosztasMod.Nincs1, cast to string, so a month with nothing
            // recorded returns Nincs1 instead of null.
            return kedv == null || string.IsNullOrEmpty(kedv.KedvMegosztasMod) ? (string)Allando.EltartottMegosztasMod.Nincs1 : kedv.KedvMegosztasMod;
        }
        /// <summary>A megosztás során átvett kedvezmény összege a hónapban, ha rögzítették.</summary>
        public decimal? EltartottKedvMegosztasErtekeH(int honap) {
            JOGEltartottKedvezmeny kedv = JOGEltartottKedvezmeny.FirstOrDefault(k => k.Honap == honap);
            // Returns null when the month has no row, so callers can tell "nothing recorded" apart
            // from a recorded 0; the relation-level EltartottKedvMegosztasErteke is not used as a
            // fallback.
            return kedv == null ? (decimal?)null : kedv.KedvMegosztasErteke;
        }
        /// <summary>
        /// A több gyermeket nevelő anyák kedvezménye a hónapban: jogosultság jelölve, a személy nő,
        /// és a kedvezmény időszaka átfedi a hónapot (a nyitott határ nem zár ki).
        /// </summary>
        public bool VanAnyakGyermekKedv(int honap) {
            // Gate: the flag must be exactly true, a person must be linked, and that person's NEME
            // must be exactly false; null in either flag fails the check.
            if (JarAnya4GyermekKedvezmeny != true || SZEMELY == null || SZEMELY.NEME != false) return false;
            // A lifted comparison on a nullable date is false when the date is null, so a missing
            // start or end never excludes the month. Example: a start inside month M with no end
            // passes for M, while an end before M's first day fails.
            if (Anya4GyermekKedvKezdete > Segedeszkoz.HonapVege(honap) || Anya4GyermekKedvVege < Segedeszkoz.HonapEleje(honap)) return false;
            // Applies only when the month's effective type is Ketto2, which includes a stored
            // Harom3 in months before the switch date. A missing SZULIDO is replaced by
            // Segedeszkoz.RegesregiMult before it is compared with the hard-coded cutoff.
            if (BeallitottAnyaGyermekKedvTipus(honap) == Allando.AnyakGyermekKedvezmenyTipus.Ketto2 && (SZEMELY.SZULIDO ?? Segedeszkoz.RegesregiMult) < new DateTime(1986, 01, 01)) return false;
            // Also reached when the effective type is NegyvTobb4 or null, so true here does not
            // mean that either typed variant below is true.
            return true;
        }
        /// <summary>
        /// True only when the general check passes and the month's effective type is Ketto2, so a
        /// stored Harom3 lands here in months before AnyaGyermek34ValtasDatum. The effective type
        /// is computed twice, once inside VanAnyakGyermekKedv and once here; both calls read the
        /// same fields.
        /// </summary>
        public bool VanAnyak2gyermekKedv(int honap) {
            return VanAnyakGyermekKedv(honap) && BeallitottAnyaGyermekKedvTipus(honap) == Allando.AnyakGyermekKedvezmenyTipus.Ketto2;
        }
        /// <summary>
        /// True only for an effective Harom3: a stored Harom3 from the switch month on, or a stored
        /// NegyvTobb4 before it. A NegyvTobb4 at or after the switch passes VanAnyakGyermekKedv but
        /// neither typed variant.
        /// </summary>
        public bool VanAnyak3gyermekKedv(int honap) {
            return VanAnyakGyermekKedv(honap) && BeallitottAnyaGyermekKedvTipus(honap) == Allando.AnyakGyermekKedvezmenyTipus.Harom3;
        }
        /// <summary>A hónapban érvényes típus: a 3-as és 4-es típus a váltás dátumáig egy szinttel lejjebb számít.</summary>
        private string BeallitottAnyaGyermekKedvTipus(int honap) {
            // True only when a switch date exists and falls after the month's end. Example: a
            // switch date on the 1st of month M gives true for month M-1, whose end comes before
            // it, and false for M, because the 1st is not after M's last day.
            bool valtasElott = AnyaGyermek34ValtasDatum != null && AnyaGyermek34ValtasDatum > Segedeszkoz.HonapVege(honap);
            // Ketto2 never shifts; the switch date affects only Harom3 and NegyvTobb4.
            if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Ketto2) return Allando.AnyakGyermekKedvezmenyTipus.Ketto2;
            if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Harom3) return valtasElott ? Allando.AnyakGyermekKedvezmenyTipus.Ketto2 : Allando.AnyakGyermekKedvezmenyTipus.Harom3;
            if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4) return valtasElott ? Allando.AnyakGyermekKedvezmenyTipus.Harom3 : Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4;
            // Any other stored type, null included, has no effective type, and the age check in
            // VanAnyakGyermekKedv is then skipped.
            return null;
        }
        /// <summary>A 15 munkanapos éves betegszabadság a jogviszony évbe eső idejével arányosítva.</summary>
        public decimal OsszesAranyositottBetegszabadsag() {
            // All the proration is done by Segedeszkoz.IdoaranyosSzabadsag. This method only
            // supplies this relation, the base of 15, four zero arguments, and the BELEPES and
            // KILEPES dates as they stand, nulls included.
            return Segedeszkoz.IdoaranyosSzabadsag(this, 15, 0, 0, 0, 0, BELEPES, KILEPES);
        }
    }
}
