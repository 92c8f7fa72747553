/*
 * Holds one SZAMFEJT record of the DBForintBerModel Entity Framework model as an EntityObject.
 * Each mapped value lives in a private field. Its property returns the field on read. On write it
 * calls ReportPropertyChanging, assigns the field, then calls ReportPropertyChanged, so the state
 * manager keeps the original value and marks the member modified. Only the SZAMFAZON key skips
 * writes of an equal value. The unmapped members at the end derive flags and totals from the
 * stored values. They test date windows against SzamfejtesKezdet and SzamfejtesVeg, read the
 * person through JOGVISZONY.SZEMELY, resolve a category from AnyaGyermekKedvTipus and sum hours
 * over SZTAVOL, so those values and navigations must be populated before they are read.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;

namespace Ber
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZAMFEJT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
	[System.Diagnostics.DebuggerDisplay("AZON = {SZAMFAZON} NEV = {NevVezeteknev + ' ' + NevUtonev} JOGAZON = {JOGAZON} Jelleg = {FOGJEL} Mod = {FOGMOD} Honap = {IDOSZAK} VAzon = {GyorsVAzon} ")]
    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// Backing store for the entity key SZAMFAZON. A new instance holds 0 until the key is
        /// assigned. The DebuggerDisplay attribute on the class shows this value after "AZON =".
        /// </summary>
        private int _SZAMFAZON;

        /// <summary>
        /// Backing store for JOGAZON, which the debugger display also shows. Because it is a plain
        /// int, 0 is both the default on a new instance and a possible real value; nothing here
        /// marks it as unset.
        /// </summary>
        private int _JOGAZON;

        /// <summary>
        /// The bool backing fields start as false on a new instance. The model declares their
        /// properties IsNullable=false, so false and "not given" cannot be told apart.
        /// </summary>
        private bool _AKTUALIS;

        private bool _ONELL;

        /// <summary>
        /// A Nullable&lt;int&gt;, so null stays a separate state from 0. The property's attribute
        /// says IsNullable=true, which agrees with this CLR type.
        /// </summary>
        private System.Nullable<int> _ONELLSZAMF;

        private bool _HOKOZI;

        /// <summary>
        /// The string backing fields start as null. Every string property in this class is declared
        /// IsNullable=true, so null is a valid stored value rather than an error.
        /// </summary>
        private string _NAPTAR;

        /// <summary>
        /// A short, so IDOSZAK can only hold values from -32768 to 32767. VanFiatalKedvezmeny
        /// passes this value to Segedeszkoz.HonapEleje, and the debugger display shows it as
        /// "Honap".
        /// </summary>
        private short _IDOSZAK;

        /// <summary>
        /// The nullable DateTime fields start as null, which the lifted comparison operators used
        /// further down treat as "no bound" rather than as a date.
        /// </summary>
        private System.Nullable<System.DateTime> _KIFNAP;

        /// <summary>
        /// The non-nullable decimal fields start at 0m. The model marks them IsNullable=false, so a
        /// missing amount and a zero amount look the same.
        /// </summary>
        private decimal _HETIMIDO;

        /// <summary>
        /// The Nullable&lt;bool&gt; fields have three states: true, false and null. Checks written
        /// as "== true" elsewhere in this class treat null exactly like false.
        /// </summary>
        private System.Nullable<bool> _ELTEROMUNK;

        /// <summary>
        /// A Nullable&lt;short&gt;, so null is distinct from 0 and any value must fit the short
        /// range.
        /// </summary>
        private System.Nullable<short> _KERETHO;

        /// <summary>
        /// Read by VanFiatalKedvezmeny and VanAnya30Kedvezmeny. They compare it with == against
        /// Allando.FoglalkoztatasJellege.SzakmunkasTanulo3, which for strings is an ordinal,
        /// case-sensitive value comparison. A null here never equals a non-null constant, so null
        /// passes that test. The debugger display shows it as "Jelleg".
        /// </summary>
        private string _FOGJEL;

        /// <summary>
        /// Shown by the debugger display as "Mod". No computed member here reads it.
        /// </summary>
        private string _FOGMOD;

        private string _BERFIZMOD;

        private System.Nullable<System.DateTime> _MODDATE;

        private string _MODNEV;

        private System.Nullable<decimal> _TBEllEBLevontSZJA;

        private System.Nullable<decimal> _TBEllEBLevontNyugdijJar;

        private System.Nullable<decimal> _TBEllEBLevontTagdij;

        private string _BerezesiForma;

        private string _NevTitulus;

        /// <summary>
        /// Joined with _NevUtonev by a single space in the DebuggerDisplay expression. If either is
        /// null, that part of the display is simply empty.
        /// </summary>
        private string _NevVezeteknev;

        /// <summary>
        /// Second half of the name pair that the debugger display concatenates after
        /// _NevVezeteknev.
        /// </summary>
        private string _NevUtonev;

        private string _Adoazonosito;

        /// <summary>
        /// A non-nullable DateTime, so a new instance holds DateTime.MinValue until this is
        /// assigned.
        /// </summary>
        private System.DateTime _Belepes;

        private System.Nullable<System.DateTime> _Kilepes;

        private System.Nullable<System.DateTime> _UtolsoMunkanap;

        private string _KifizetesNapjaString;

        private decimal _HaviBer;

        private decimal _OraBer;

        private decimal _BetegszabadsagSzorzo;

        private decimal _BetegszabadsagKorrekcioPenz;

        private int _BetegszabadsagKorrekcioNap;

        private decimal _TeljesitmenySzazalek;

        private decimal _TeljesitmenyBer;

        private decimal _NemFizTavolletNapokSzama;

        private decimal _FizTavolletNapokSzama;

        private decimal _FizTavolletBere;

        private decimal _BetegSzabEllatasDija;

        private decimal _LedolgozottNapokSzama;

        private decimal _LedolgozottOrakSzama;

        private decimal _BerpotlekokBere;

        private decimal _OsszesBer;

        private System.Nullable<decimal> _KeziLedolgozottNapokSzama;

        private System.Nullable<decimal> _KeziLedolgozottOrakSzama;

        private System.Nullable<decimal> _KifizetedoOsszeg;

        private System.Nullable<decimal> _Jovedelem;

        private decimal _EgyebJuttatasokDijaAdoAlap;

        private decimal _EgyebJuttatasokDijaNemAdoAlap;

        private decimal _NemRendszeresJovedelemDija;

        private decimal _LevonasokDijaAdoAlap;

        private decimal _LevonasokDijaNemAdoAlap;

        private decimal _OsszevontAdoAlap;

        private int _EltartottakSzama;

        private decimal _KedvezEltartottakSzama;

        private string _EltartottKedvMegosztasMod;

        private System.Nullable<decimal> _EltartottKedvMegosztasErteke;

        private decimal _EltartottKedvIgenybeNemVettErteke;

        private bool _JarSzemelyiKedv;

        private System.Nullable<System.DateTime> _SzemelyiKedvKezdete;

        private System.Nullable<System.DateTime> _SzemelyiKedvVege;

        private decimal _EltartottKedvezmenyErteke;

        private decimal _SZJAMerteke;

        private bool _EltartottKedvOEPErvenyesiti;

        private decimal _ElozolegKivettBetegszabadsagNapok;

        private decimal _ElozolegKivetBetegszabadsagKorrNapok;

        private decimal _OsszesLehetsegesSzabadsag;

        private decimal _ElozolegKivettSzabadsagNapok;

        private decimal _ElozolegTulvettSzabadsagNapok;

        private decimal _ElozolegMegvaltottSzabadsagNapok;

        private decimal _ElozolegIgenybeNemVettEltartottKedv;

        private System.Nullable<System.DateTime> _MunkKeretKezdete;

        private int _MunkaEsUnnepnapokSzamaSzemelyes;

        private decimal _KeziTavolletiDijOrara;

        private decimal _KeziTavolletiDijNapra;

        private string _TavolletiDijSzamitasiMod;

        private decimal _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;

        private decimal _NyugdijJarulekAlap;

        /// <summary>
        /// The doubled "jj" is part of the mapped name. The property and the strings passed to
        /// ReportPropertyChanging and ReportPropertyChanged must keep this exact spelling.
        /// </summary>
        private decimal _NyugdijjJarulekOsszeg;

        private decimal _TermEgeszsegBiztJarulekAlap;

        private decimal _TermEgeszsegBiztJarulekOsszeg;

        private decimal _PenzbeliEgeszsegBiztJarulekAlap;

        private decimal _PenzbeliEgeszsegBiztJarulekOsszeg;

        private decimal _MunkaeroPiaciJarulekAlap;

        private decimal _MunkaeroPiaciJarulekOsszeg;

        private decimal _NemRendszeresJovedelemDijaNyugdijJarKoteles;

        private decimal _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;

        private decimal _TeljesitemenyBeresOra;

        private decimal _SzocHoAdoAlap;

        private decimal _SzocHoAdoBruttoAlap;

        private decimal _SzocHoOsszeg;

        private System.Nullable<bool> _SzakkepzettsegetNemIgenyloMunkakor;

        private bool _KutatokUtaniKedv;

        private System.Nullable<System.DateTime> _KutatokUtaniKedvDatumtol;

        /// <summary>
        /// A non-nullable DateTime that starts at DateTime.MinValue. The age checks in
        /// VanAnyakGyermekKedv, VanFiatalKedvezmeny and VanAnya30Kedvezmeny take the birth date
        /// from JOGVISZONY.SZEMELY.SZULIDO and do not read this field.
        /// </summary>
        private System.DateTime _SzuletesiIdo;

        private System.Nullable<decimal> _SzakkepzNemIgenyloMunkKedvOsszeg;

        private System.Nullable<decimal> _KutatokUtaniKedvOsszeg;

        private System.Nullable<System.DateTime> _SzochoKedvDatumtol;

        private System.Nullable<System.DateTime> _SzochoKedvDatumig;

        private string _AlkMinNyugdijKod;

        private string _AlkMinAzonosito;

        /// <summary>
        /// Lower bound of the window that the computed eligibility members compare against. A
        /// benefit period passes when its end is not earlier than this value, so an end on exactly
        /// this date still counts. It is a non-nullable DateTime, so it must be set before those
        /// members give meaningful results.
        /// </summary>
        private System.DateTime _SzamfejtesKezdet;

        /// <summary>
        /// Upper bound of the same window. A benefit period passes when its start is not later than
        /// this value, so the bound is inclusive. BeallitottAnyaGyermekKedvTipus also compares
        /// AnyaGyermek34ValtasDatum against it.
        /// </summary>
        private System.DateTime _SzamfejtesVeg;

        private decimal _EgyebJuttatasokDijaKifizetendobenMegj;

        private decimal _SZJAMunkaltatoBerenKivuli;

        private decimal _SZJAMunkaltatoNemBerenKivuli;

        private System.Nullable<decimal> _NemEKHOSzerintAdozoOsszeg;

        private System.Nullable<decimal> _EKHOFelsoHatara;

        private System.Nullable<System.DateTime> _NyugdijasIdoszakKezdet;

        private System.Nullable<System.DateTime> _NyugdijasIdoszakVeg;

        private bool _NyugdijasIdoszakSzuneteltetes;

        private System.Nullable<System.DateTime> _NyugdijasIdoszakSzunetKezdet;

        private System.Nullable<System.DateTime> _NyugdijasIdoszakSzunetVeg;

        private bool _EGTTag;

        private decimal _EKHOEGTOsszeg;

        private decimal _EKHONyugdijasOssszeg;

        private decimal _EKHOSZJAMaganszemelyOszeg;

        private decimal _EKHOsJovedelem;

        private bool _IskolaszovetkezetiTag;

        private bool _OsztonDijas;

        private bool _EgyhaziSzemely;

        private bool _KulfoldonDolgozik;

        private System.Nullable<System.DateTime> _KulfoldonDolgozikKezdet;

        private System.Nullable<System.DateTime> _KulfoldonDolgozikVeg;

        private decimal _OsztondijasAdomentesOsszeg;

        private System.Nullable<decimal> _KulfoldonDolgozikAdomentesOsszeg;

        private System.Nullable<decimal> _KulfoldonDolgozikAdokotelesOsszeg;

        private decimal _SZJALenemvonhatoOsszeg;

        private string _EgyebJogviszonyMegnevezese;

        private System.Nullable<int> _EgyebSzerzodesTipusa;

        private System.Nullable<System.DateTime> _FelhasznalioSzerzodesDatum;

        private decimal _FelhasznalioSzerzodesDijarany;

        private string _FelhasznalioSzerzodesTevekenyseg;

        private decimal _EgyebOsztalekElolegAdoja;

        private System.Nullable<bool> _EgyebLeszeMasJovedelmeKerdes;

        private decimal _OnalloTevKoltseghanyad;

        private decimal _NemOsszevonandoAdoalap;

        /// <summary>
        /// The trailing underscore belongs to the mapped member name. The property and both
        /// reported strings repeat it exactly.
        /// </summary>
        private decimal _NemOsszevonandoSZJA_;

        private decimal _NemOsszevonandoOsztalekElolegOsszeg;

        private decimal _NemOsszevonandoOsztalekElolegSZJA;

        private decimal _AltalanyAdoHalmozottArbevetel;

        private decimal _AltalanyAdoKoltseghanyad;

        private bool _MegvaltozottMunkakepesseg;

        private System.Nullable<System.DateTime> _MegvaltozottMunkakepessegDatumtol;

        private System.Nullable<System.DateTime> _MegvaltozottMunkakepessegDatumig;

        private System.Nullable<decimal> _MegvaltozottMunkakepessegKedvOsszeg;

        private decimal _VallalkozoLevontEgyeniJarulekok;

        private decimal _VallalkozoiSZJAEloleg;

        private decimal _VallalkozoiSZJAArbevetel;

        private decimal _VallalkozoiSZJAKoltseg;

        private decimal _VallalkozoiSZJAAthozottVeszteseg;

        private decimal _VallalkozoiSZJAErtekcsokkenes;

        private decimal _KATAOsszeg;

        private int _VallalatAdofizetesModja;

        private string _MinimumJarulekAlap;

        private string _VallalatTipus;

        private string _EgyeniVallalkozoSZJASzamitasiMod;

        private bool _Mashol36orasJogviszony;

        private bool _MasVallalkozasbanTag;

        private bool _Diak;

        private System.Nullable<decimal> _EUSzolgaltatasiJarulekOsszeg;

        private decimal _NemOsszevonandoOsztalekOsszeg;

        private decimal _NemOsszevonandoOsztalekSZJA;

        private bool _EKHOSzerintAdozik;

        private decimal _SzakmunkasTanuloAdomentesOsszegSZJA;

        private string _SzakmTanJarulekFizMod;

        private string _IskolaiVegzettseg;

        private string _FEORSzam;

        private string _FEORSzamRegi;

        private string _SzakmunkasTanuloKepzseiIdeje;

        private decimal _OstermeloHaviJarulekAlap;

        private decimal _EgyszerusitettKozteher;

        private System.Nullable<bool> _MasikTagallambanBiztositott;

        private decimal _SzocHoKedvezmeny;

        private decimal _ElozoekbolFelhasnzaltEltartottKedv;

        private decimal _ElozoekbolFelNEMhasnzaltEltartottKedv;

        private bool _KozfoglalkoztatasiKedv;

        private System.Nullable<decimal> _SzochoKedv_KozfoglalkoztatasiKedvOsszeg;

        private System.Nullable<decimal> _KIVAAlap;

        private System.Nullable<decimal> _KIVAKedvAlap;

        private System.Nullable<decimal> _KIVAAdoOsszeg;

        private decimal _SZJAAlap;

        /// <summary>
        /// Starts with a lowercase letter, unlike its neighbours. The reported property name uses
        /// the same casing, and the name must match exactly for the state manager to find the
        /// member.
        /// </summary>
        private decimal _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;

        private System.Nullable<int> _KoltsegHely;

        private string _SZJAElolegLevonasModja;

        private decimal _HozottEKHO;

        private bool _HallgatoiMunkaszerzodes;

        private decimal _HallgatoiMunkSzerzAdomentesOsszegSZJA;

        private decimal _MunkanapokSzamaSzemelyes;

        private decimal _MunkaEsUnnepnapokSzamaCeges;

        private decimal _MunkanapokSzamaCeges;

        private bool _SzocSzovetkezetTagja;

        private System.Nullable<System.DateTime> _SzocSzovetkezetTagjaDatumtol;

        private System.Nullable<decimal> _EUSzolgaltatasiJarulekKedvezmeny;

        private System.Nullable<decimal> _TBJA56BiztFoglJarulekAlap;

        private System.Nullable<decimal> _TBJA56BiztFoglJarulekOsszeg;

        private decimal _AlapBer;

        private System.Nullable<decimal> _KeziAlapBer;

        private bool _BeosztasNelkOrakKezelese;

        private System.Nullable<decimal> _ElteroBeosztasKulonbozet;

        private decimal _AtalanyAdoTargyhaviAdoalap;

        private bool _DoktorjeloltUtaniKedv;

        private System.Nullable<System.DateTime> _DoktorjeloltUtaniKedvDatumtol;

        private System.Nullable<decimal> _DoktorjeloltUtaniKedvOsszeg;

        private bool _CsaladiKedvJarulekokbol;

        private bool _EKHOsKozteherTeljesites;

        private decimal _CsaladiKedvNyugdijjarAlap;

        private decimal _CsaladiKedvNyugdijjarOsszeg;

        private decimal _CsaladiKedvPenzbenijarAlap;

        private decimal _CsaladiKedvPenzbenijarOsszeg;

        private decimal _CsaladiKedvTermbenijarAlap;

        private decimal _CsaladiKedvTermbenijarOsszeg;

        private decimal _TBEllatas_TGYESSZJAEloleg;

        private decimal _TBEllatas_TappenzSZJAEloleg;

        private decimal _TBEllatas_BTappenzSZJAEloleg;

        private decimal _TBEllatas_GYEDSZJAEloleg;

        private decimal _TBEllatas_GYEDNyugdijjarulekOsszeg;

        private decimal _CsaladiKedvSZJAIgenybeNemVett;

        private System.Nullable<int> _BerelolegLevonasAzonosito;

        private bool _JarHazasKedvezmeny;

        private System.Nullable<System.DateTime> _HazasKedvKezdete;

        private System.Nullable<System.DateTime> _HazasKedvVege;

        private decimal _HazasKedvMaxOsszeg;

        private bool _FEOR9VEletkoerAlapjanTiltas;

        private System.Nullable<bool> _FelhalmozottCsaladiEsHazasKedvIgenybeveszi;

        private decimal _HazasKedvezmenyErteke;

        private decimal _ElozoekbolFelhasnzaltHazasKedv;

        private decimal _ElozoekbolFelNEMhasnzaltHazasKedv;

        private decimal _HazasKedvIgenybeNemVettErteke;

        private decimal _ElozolegIgenybeNemVettHazasKedv;

        private string _EgyszKotelezoenFizBer;

        private System.Nullable<bool> _NincsSzochoEsEgyeniJarulek;

        private string _MinimumJarulekAlapTagSzocho;

        private string _SZJALenemvonhatoKod;

        private System.Nullable<bool> _SzakmunkasTanuloAdomentesOsszegSZJAKezi;

        /// <summary>
        /// Shown by the debugger display as "VAzon". No logic in this class reads it.
        /// </summary>
        private string _GyorsVAzon;

        private System.Nullable<decimal> _SzakmKiesoMunkanapSzama;

        private System.Nullable<System.DateTime> _EmailbanElkuldveDatum;

        private System.Nullable<decimal> _SzochoKedv000SzazAlap;

        private System.Nullable<bool> _KIVAMagasabbAlap;

        /// <summary>
        /// Nullable. VanFiatalKedvezmeny and VanAnya30Kedvezmeny return false only when this holds
        /// true; null and false both let those checks go on.
        /// </summary>
        private System.Nullable<bool> _FejlesztoFoglalkoztatas;

        private System.Nullable<bool> _NyugdijasSzovetkezetTag;

        private System.Nullable<bool> _EKHO36Oras;

        private decimal _SzochjMaganszemelyOsszeg;

        private decimal _SzochjMaganszemelyAlap;

        private decimal _SzochjMunkaltatoBerenKivuliOsszeg;

        private decimal _SzochjMunkaltatoNEMBerenKivuliOsszeg;

        private decimal _SzochjMunkaltatoSzakmunkasTanuloOsszeg;

        private decimal _SzochjMunkaltatoSzakmunkasTanuloAlap;

        private decimal _SzochjMunkaltatoOsszevonandoOsszeg;

        private decimal _SzochjMunkaltatoOsszevonandoAlap;

        private decimal _MashonnanHozottSzochjMaganszemelyOsszeg;

        private System.Nullable<decimal> _SzochoKedv050SzazAlap;

        private System.Nullable<System.DateTime> _VedettKoruKedvDatumtol;

        private bool _VedettKoruKedv;

        private bool _MunkaeroPiacraKedv;

        private System.Nullable<System.DateTime> _MunkaeroPiacraKedvDatumtol;

        private System.Nullable<System.DateTime> _MunkaeroPiacraKedvDatumig;

        private bool _MunkaeroPiacra3GyerKedv;

        private System.Nullable<System.DateTime> _MunkaeroPiacra3GyerKedvDatumtol;

        private System.Nullable<System.DateTime> _MunkaeroPiacra3GyerKedvDatumig;

        private System.Nullable<decimal> _VedettKoruKedvOsszeg;

        private System.Nullable<decimal> _MunkaeroPiacraKedvOsszeg;

        private System.Nullable<decimal> _MunkaeroPiacra3GyerKedvOsszeg;

        private System.Nullable<decimal> _KIVAKutatokUtaniKedvOsszeg;

        private System.Nullable<decimal> _KIVAMegvaltozottMunkakepessegKedvOsszeg;

        private System.Nullable<decimal> _KIVADoktorjeloltUtaniKedvOsszeg;

        private System.Nullable<decimal> _KIVASzakkepzNemIgenyloMunkKedvOsszeg;

        private System.Nullable<decimal> _KIVAMunkaeroPiacraKedv1Osszeg;

        private System.Nullable<decimal> _KIVAMunkaeroPiacraKedv2Osszeg;

        private System.Nullable<decimal> _KIVAMunkaeroPiacra3Gyer1KedvOsszeg;

        private System.Nullable<decimal> _KIVAMunkaeroPiacra3Gyer2KedvOsszeg;

        private decimal _KIVAMunkaltatoBerenKivuliOsszeg;

        private decimal _KIVAMunkaltatoNEMBerenKivuliOsszeg;

        private System.Nullable<bool> _MgOstJarulekfizNemKotelezett;

        private System.Nullable<bool> _FEOR9esKedvezmeny;

        private System.Nullable<bool> _TbjszerintNemBiztositott;

        /// <summary>
        /// Gate for VanAnyakGyermekKedv, which continues only when this is exactly true. Both null
        /// and false end that check.
        /// </summary>
        private System.Nullable<bool> _JarAnya4GyermekKedvezmeny;

        /// <summary>
        /// Start of the window tested in VanAnyakGyermekKedv. While null it never excludes the
        /// entity, because a lifted comparison with null yields false.
        /// </summary>
        private System.Nullable<System.DateTime> _Anya4GyermekKedvKezdete;

        /// <summary>
        /// End of the same window. A null end likewise never excludes the entity.
        /// </summary>
        private System.Nullable<System.DateTime> _Anya4GyermekKedvVege;

        private decimal _Anya4GyermekSZJAKedvOsszeg;

        private decimal _NemRendszereJovedelemDijaAnyak4GyerErv;

        private decimal _EgyebJuttatasokDijaAnyak4GyerErv;

        private System.Nullable<decimal> _EgyebOsztalekElolegAdojaTargyevi;

        private System.Nullable<decimal> _EgyebOsztalekElolegAlapjaTargyevi;

        /// <summary>
        /// When false, SzakkepzesiSzerzodesMtModosNelkul is false without reading
        /// SzakkepzesiSzerzodesMtSzerint.
        /// </summary>
        private bool _SzakkepzesiSzerzodes;

        private decimal _SzakkepzesiSzerzodesAdomentesOsszegSZJA;

        private decimal _TbJarulekAlap;

        private decimal _TbJarulekOsszeg;

        private decimal _NemRendszeresJovedelemDijaTbJarKoteles;

        private decimal _NemRendszeresJovedelemDijaTbJarKotelesJutalom;

        private decimal _CsaladiKedvTbJarulekAlap;

        private decimal _CsaladiKedvTbJarulekOsszeg;

        private decimal _TbJarulekAlapFelszDij;

        private decimal _TbJarulekOsszegFelszDij;

        private decimal _EKHOTbJarulekMaganszemelyOsszeg;

        private decimal _CegetTerheloTbJarulekAlap;

        private decimal _SzocHoAdoAlapMinJarNelkul;

        private bool _RegiTbjSzerint;

        private decimal _CegetTerheloTbJarulekOsszeg;

        private System.Nullable<decimal> _KulfoldonDolgozikJarulekAlap;

        private System.Nullable<decimal> _KulfoldonDolgozikEredetiJarulekAlap;

        private System.Nullable<decimal> _INTCegetTerheloTbJarulekAlap;

        private System.Nullable<decimal> _INTCegetTerheloTbJarulekOsszeg;

        private System.Nullable<bool> _SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi;

        private System.Nullable<decimal> _KeziKulfoldonDolgozikJarulekAlap;

        private System.Nullable<decimal> _KulfoldiIdoszakJarulekAlap;

        private decimal _SzemelyiKedvErteke;

        private decimal _ElozoekbolFelNEMhasnzaltSzemelyiKedv;

        private decimal _ElozoekbolFelhasnzaltSzemelyiKedv;

        private System.Nullable<decimal> _SzakOktKepzTerSulySzorzo;

        private System.Nullable<bool> _SzakOkSzochoKedv;

        private System.Nullable<decimal> _SzakOktErintettNapokSzama;

        private System.Nullable<decimal> _SzakOktTenylegesOrakSzama;

        private System.Nullable<decimal> _SzakOktMaxMunkaora;

        private System.Nullable<decimal> _SzakOktKedvOsszeg;

        private System.Nullable<decimal> _SzakOktVizsgaKedvAlap;

        private System.Nullable<decimal> _SzakOktVizsgaKedvOsszeg;

        private System.Nullable<decimal> _SzakOktDualTenylNapokSzama;

        private System.Nullable<decimal> _SzakOktDualKedvOsszeg;

        private string _OstermeloAdozasiForma;

        private System.Nullable<bool> _MunkPiacKIVAKedvKerdes18Honapig;

        #region Primitive Properties

        /// <summary>
        /// EntityKeyProperty=true makes SZAMFAZON the identity of the entity inside the context.
        /// Two SZAMFEJT objects with the same value cannot both be attached.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON
        {
            // Reads return the backing field directly. No getter in the mapped region computes,
            // loads or notifies anything.
            get { return _SZAMFAZON; }
            set
            {
                // Writing the current value back is a no-op, so no change is reported. A tracked,
                // non-added entity's key cannot be changed through ReportPropertyChanging, and
                // this guard keeps equal writes from reaching that check.
                if (_SZAMFAZON != value)
                {
                    // ReportPropertyChanging must run before the field changes, so the state
                    // manager can capture the original value. It must be paired with the
                    // ReportPropertyChanged call after the write. The string has to match the
                    // model's member name.
                    ReportPropertyChanging("SZAMFAZON");
                    _SZAMFAZON = value;
                    // Completes the pair. The state manager records the new value, and
                    // INotifyPropertyChanged listeners on the entity receive PropertyChanged for
                    // "SZAMFAZON".
                    ReportPropertyChanged("SZAMFAZON");
                }
            }
        }

        /// <summary>
        /// From here on, every mapped property is a non-key member. Its setter has no equality
        /// guard.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON
        {
            get { return _JOGAZON; }
            set
            {
                // Without a guard, assigning the same value still reports changing and changed.
                // Bound UI and change tracking see a notification on every write, not only on real
                // changes.
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = value;
                ReportPropertyChanged("JOGAZON");
            }
        }

        /// <summary>
        /// IsNullable=false on a bool property. A false that is stored and a false that was never
        /// set are indistinguishable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool AKTUALIS
        {
            get { return _AKTUALIS; }
            set
            {
                ReportPropertyChanging("AKTUALIS");
                _AKTUALIS = value;
                ReportPropertyChanged("AKTUALIS");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ONELL
        {
            get { return _ONELL; }
            set
            {
                ReportPropertyChanging("ONELL");
                _ONELL = value;
                ReportPropertyChanged("ONELL");
            }
        }

        /// <summary>
        /// IsNullable=true matches the Nullable&lt;int&gt; type. Assigning null reports a change
        /// just as assigning a number does.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ONELLSZAMF
        {
            get { return _ONELLSZAMF; }
            set
            {
                ReportPropertyChanging("ONELLSZAMF");
                _ONELLSZAMF = value;
                ReportPropertyChanged("ONELLSZAMF");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HOKOZI
        {
            get { return _HOKOZI; }
            set
            {
                ReportPropertyChanging("HOKOZI");
                _HOKOZI = value;
                ReportPropertyChanged("HOKOZI");
            }
        }

        /// <summary>
        /// The first string property. Like all the others, its setter stores the reference exactly
        /// as given, with no trimming, length limit or format check in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NAPTAR
        {
            get { return _NAPTAR; }
            set
            {
                ReportPropertyChanging("NAPTAR");
                _NAPTAR = value;
                ReportPropertyChanged("NAPTAR");
            }
        }

        /// <summary>
        /// A nullable date. The setter accepts null or any DateTime, and its time-of-day part is
        /// kept unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> KIFNAP
        {
            get { return _KIFNAP; }
            set
            {
                ReportPropertyChanging("KIFNAP");
                _KIFNAP = value;
                ReportPropertyChanged("KIFNAP");
            }
        }

        /// <summary>
        /// A non-nullable decimal. Nothing in the setter restricts sign or scale, so any decimal
        /// value is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HETIMIDO
        {
            get { return _HETIMIDO; }
            set
            {
                ReportPropertyChanging("HETIMIDO");
                _HETIMIDO = value;
                ReportPropertyChanged("HETIMIDO");
            }
        }

        /// <summary>
        /// Three-state flag. Callers that test it with "== true" treat null as false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> ELTEROMUNK
        {
            get { return _ELTEROMUNK; }
            set
            {
                ReportPropertyChanging("ELTEROMUNK");
                _ELTEROMUNK = value;
                ReportPropertyChanged("ELTEROMUNK");
            }
        }

        /// <summary>
        /// Nullable short. A value outside the short range fails at the caller's conversion, not
        /// here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> KERETHO
        {
            get { return _KERETHO; }
            set
            {
                ReportPropertyChanging("KERETHO");
                _KERETHO = value;
                ReportPropertyChanged("KERETHO");
            }
        }

        /// <summary>
        /// Same backing field that the debugger display shows as "Mod".
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FOGMOD
        {
            get { return _FOGMOD; }
            set
            {
                ReportPropertyChanging("FOGMOD");
                _FOGMOD = value;
                ReportPropertyChanged("FOGMOD");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BERFIZMOD
        {
            get { return _BERFIZMOD; }
            set
            {
                ReportPropertyChanging("BERFIZMOD");
                _BERFIZMOD = value;
                ReportPropertyChanged("BERFIZMOD");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE
        {
            get { return _MODDATE; }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = value;
                ReportPropertyChanged("MODDATE");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV
        {
            get { return _MODNEV; }
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = value;
                ReportPropertyChanged("MODNEV");
            }
        }

        /// <summary>
        /// The three TBEllEBLevont amounts are nullable decimals, so each can be null independently
        /// of the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TBEllEBLevontSZJA
        {
            get { return _TBEllEBLevontSZJA; }
            set
            {
                ReportPropertyChanging("TBEllEBLevontSZJA");
                _TBEllEBLevontSZJA = value;
                ReportPropertyChanged("TBEllEBLevontSZJA");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TBEllEBLevontNyugdijJar
        {
            get { return _TBEllEBLevontNyugdijJar; }
            set
            {
                ReportPropertyChanging("TBEllEBLevontNyugdijJar");
                _TBEllEBLevontNyugdijJar = value;
                ReportPropertyChanged("TBEllEBLevontNyugdijJar");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TBEllEBLevontTagdij
        {
            get { return _TBEllEBLevontTagdij; }
            set
            {
                ReportPropertyChanging("TBEllEBLevontTagdij");
                _TBEllEBLevontTagdij = value;
                ReportPropertyChanged("TBEllEBLevontTagdij");
            }
        }

        /// <summary>
        /// String value, nullable in the model. No comparison in this class reads it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BerezesiForma
        {
            get { return _BerezesiForma; }
            set
            {
                ReportPropertyChanging("BerezesiForma");
                _BerezesiForma = value;
                ReportPropertyChanged("BerezesiForma");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NevTitulus
        {
            get { return _NevTitulus; }
            set
            {
                ReportPropertyChanging("NevTitulus");
                _NevTitulus = value;
                ReportPropertyChanged("NevTitulus");
            }
        }

        /// <summary>
        /// Together with NevUtonev this feeds the debugger display. NevTitulus is not part of that
        /// display.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NevVezeteknev
        {
            get { return _NevVezeteknev; }
            set
            {
                ReportPropertyChanging("NevVezeteknev");
                _NevVezeteknev = value;
                ReportPropertyChanged("NevVezeteknev");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NevUtonev
        {
            get { return _NevUtonev; }
            set
            {
                ReportPropertyChanging("NevUtonev");
                _NevUtonev = value;
                ReportPropertyChanged("NevUtonev");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Adoazonosito
        {
            get { return _Adoazonosito; }
            set
            {
                ReportPropertyChanging("Adoazonosito");
                _Adoazonosito = value;
                ReportPropertyChanged("Adoazonosito");
            }
        }

        /// <summary>
        /// Non-nullable date. Until it is assigned it reads DateTime.MinValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime Belepes
        {
            get { return _Belepes; }
            set
            {
                ReportPropertyChanging("Belepes");
                _Belepes = value;
                ReportPropertyChanged("Belepes");
            }
        }

        /// <summary>
        /// Nullable date. No ordering against Belepes is enforced by either setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Kilepes
        {
            get { return _Kilepes; }
            set
            {
                ReportPropertyChanging("Kilepes");
                _Kilepes = value;
                ReportPropertyChanged("Kilepes");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> UtolsoMunkanap
        {
            get { return _UtolsoMunkanap; }
            set
            {
                ReportPropertyChanging("UtolsoMunkanap");
                _UtolsoMunkanap = value;
                ReportPropertyChanged("UtolsoMunkanap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KifizetesNapjaString
        {
            get { return _KifizetesNapjaString; }
            set
            {
                ReportPropertyChanging("KifizetesNapjaString");
                _KifizetesNapjaString = value;
                ReportPropertyChanged("KifizetesNapjaString");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HaviBer
        {
            get { return _HaviBer; }
            set
            {
                ReportPropertyChanging("HaviBer");
                _HaviBer = value;
                ReportPropertyChanged("HaviBer");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OraBer
        {
            get { return _OraBer; }
            set
            {
                ReportPropertyChanging("OraBer");
                _OraBer = value;
                ReportPropertyChanged("OraBer");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal BetegszabadsagSzorzo
        {
            get { return _BetegszabadsagSzorzo; }
            set
            {
                ReportPropertyChanging("BetegszabadsagSzorzo");
                _BetegszabadsagSzorzo = value;
                ReportPropertyChanged("BetegszabadsagSzorzo");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal BetegszabadsagKorrekcioPenz
        {
            get { return _BetegszabadsagKorrekcioPenz; }
            set
            {
                ReportPropertyChanging("BetegszabadsagKorrekcioPenz");
                _BetegszabadsagKorrekcioPenz = value;
                ReportPropertyChanged("BetegszabadsagKorrekcioPenz");
            }
        }

        /// <summary>
        /// An int, unlike most of the numeric members here, which are decimals. Fractional values
        /// cannot be stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int BetegszabadsagKorrekcioNap
        {
            get { return _BetegszabadsagKorrekcioNap; }
            set
            {
                ReportPropertyChanging("BetegszabadsagKorrekcioNap");
                _BetegszabadsagKorrekcioNap = value;
                ReportPropertyChanged("BetegszabadsagKorrekcioNap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TeljesitmenySzazalek
        {
            get { return _TeljesitmenySzazalek; }
            set
            {
                ReportPropertyChanging("TeljesitmenySzazalek");
                _TeljesitmenySzazalek = value;
                ReportPropertyChanged("TeljesitmenySzazalek");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TeljesitmenyBer
        {
            get { return _TeljesitmenyBer; }
            set
            {
                ReportPropertyChanging("TeljesitmenyBer");
                _TeljesitmenyBer = value;
                ReportPropertyChanged("TeljesitmenyBer");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemFizTavolletNapokSzama
        {
            get { return _NemFizTavolletNapokSzama; }
            set
            {
                ReportPropertyChanging("NemFizTavolletNapokSzama");
                _NemFizTavolletNapokSzama = value;
                ReportPropertyChanged("NemFizTavolletNapokSzama");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal FizTavolletNapokSzama
        {
            get { return _FizTavolletNapokSzama; }
            set
            {
                ReportPropertyChanging("FizTavolletNapokSzama");
                _FizTavolletNapokSzama = value;
                ReportPropertyChanged("FizTavolletNapokSzama");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal FizTavolletBere
        {
            get { return _FizTavolletBere; }
            set
            {
                ReportPropertyChanging("FizTavolletBere");
                _FizTavolletBere = value;
                ReportPropertyChanged("FizTavolletBere");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal BetegSzabEllatasDija
        {
            get { return _BetegSzabEllatasDija; }
            set
            {
                ReportPropertyChanging("BetegSzabEllatasDija");
                _BetegSzabEllatasDija = value;
                ReportPropertyChanged("BetegSzabEllatasDija");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal LedolgozottNapokSzama
        {
            get { return _LedolgozottNapokSzama; }
            set
            {
                ReportPropertyChanging("LedolgozottNapokSzama");
                _LedolgozottNapokSzama = value;
                ReportPropertyChanged("LedolgozottNapokSzama");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal LedolgozottOrakSzama
        {
            get { return _LedolgozottOrakSzama; }
            set
            {
                ReportPropertyChanging("LedolgozottOrakSzama");
                _LedolgozottOrakSzama = value;
                ReportPropertyChanged("LedolgozottOrakSzama");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal BerpotlekokBere
        {
            get { return _BerpotlekokBere; }
            set
            {
                ReportPropertyChanging("BerpotlekokBere");
                _BerpotlekokBere = value;
                ReportPropertyChanged("BerpotlekokBere");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OsszesBer
        {
            get { return _OsszesBer; }
            set
            {
                ReportPropertyChanging("OsszesBer");
                _OsszesBer = value;
                ReportPropertyChanged("OsszesBer");
            }
        }

        /// <summary>
        /// Nullable decimal. null means no value, which differs from the non-nullable
        /// LedolgozottNapokSzama that can only be a number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziLedolgozottNapokSzama
        {
            get { return _KeziLedolgozottNapokSzama; }
            set
            {
                ReportPropertyChanging("KeziLedolgozottNapokSzama");
                _KeziLedolgozottNapokSzama = value;
                ReportPropertyChanged("KeziLedolgozottNapokSzama");
            }
        }

        /// <summary>
        /// Nullable decimal, paired by name with the non-nullable LedolgozottOrakSzama. This class
        /// does not choose between the two anywhere.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziLedolgozottOrakSzama
        {
            get { return _KeziLedolgozottOrakSzama; }
            set
            {
                ReportPropertyChanging("KeziLedolgozottOrakSzama");
                _KeziLedolgozottOrakSzama = value;
                ReportPropertyChanged("KeziLedolgozottOrakSzama");
            }
        }

        /// <summary>
        /// Nullable decimal. Its null state is separate from 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KifizetedoOsszeg
        {
            get { return _KifizetedoOsszeg; }
            set
            {
                ReportPropertyChanging("KifizetedoOsszeg");
                _KifizetedoOsszeg = value;
                ReportPropertyChanged("KifizetedoOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Jovedelem
        {
            get { return _Jovedelem; }
            set
            {
                ReportPropertyChanging("Jovedelem");
                _Jovedelem = value;
                ReportPropertyChanged("Jovedelem");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaAdoAlap
        {
            get { return _EgyebJuttatasokDijaAdoAlap; }
            set
            {
                ReportPropertyChanging("EgyebJuttatasokDijaAdoAlap");
                _EgyebJuttatasokDijaAdoAlap = value;
                ReportPropertyChanged("EgyebJuttatasokDijaAdoAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaNemAdoAlap
        {
            get { return _EgyebJuttatasokDijaNemAdoAlap; }
            set
            {
                ReportPropertyChanging("EgyebJuttatasokDijaNemAdoAlap");
                _EgyebJuttatasokDijaNemAdoAlap = value;
                ReportPropertyChanged("EgyebJuttatasokDijaNemAdoAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDija
        {
            get { return _NemRendszeresJovedelemDija; }
            set
            {
                ReportPropertyChanging("NemRendszeresJovedelemDija");
                _NemRendszeresJovedelemDija = value;
                ReportPropertyChanged("NemRendszeresJovedelemDija");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal LevonasokDijaAdoAlap
        {
            get { return _LevonasokDijaAdoAlap; }
            set
            {
                ReportPropertyChanging("LevonasokDijaAdoAlap");
                _LevonasokDijaAdoAlap = value;
                ReportPropertyChanged("LevonasokDijaAdoAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal LevonasokDijaNemAdoAlap
        {
            get { return _LevonasokDijaNemAdoAlap; }
            set
            {
                ReportPropertyChanging("LevonasokDijaNemAdoAlap");
                _LevonasokDijaNemAdoAlap = value;
                ReportPropertyChanged("LevonasokDijaNemAdoAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OsszevontAdoAlap
        {
            get { return _OsszevontAdoAlap; }
            set
            {
                ReportPropertyChanging("OsszevontAdoAlap");
                _OsszevontAdoAlap = value;
                ReportPropertyChanged("OsszevontAdoAlap");
            }
        }

        /// <summary>
        /// Int count, whereas KedvezEltartottakSzama just below is a decimal. The two can differ in
        /// scale.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int EltartottakSzama
        {
            get { return _EltartottakSzama; }
            set
            {
                ReportPropertyChanging("EltartottakSzama");
                _EltartottakSzama = value;
                ReportPropertyChanged("EltartottakSzama");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KedvezEltartottakSzama
        {
            get { return _KedvezEltartottakSzama; }
            set
            {
                ReportPropertyChanging("KedvezEltartottakSzama");
                _KedvezEltartottakSzama = value;
                ReportPropertyChanged("KedvezEltartottakSzama");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EltartottKedvMegosztasMod
        {
            get { return _EltartottKedvMegosztasMod; }
            set
            {
                ReportPropertyChanging("EltartottKedvMegosztasMod");
                _EltartottKedvMegosztasMod = value;
                ReportPropertyChanged("EltartottKedvMegosztasMod");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EltartottKedvMegosztasErteke
        {
            get { return _EltartottKedvMegosztasErteke; }
            set
            {
                ReportPropertyChanging("EltartottKedvMegosztasErteke");
                _EltartottKedvMegosztasErteke = value;
                ReportPropertyChanged("EltartottKedvMegosztasErteke");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EltartottKedvIgenybeNemVettErteke
        {
            get { return _EltartottKedvIgenybeNemVettErteke; }
            set
            {
                ReportPropertyChanging("EltartottKedvIgenybeNemVettErteke");
                _EltartottKedvIgenybeNemVettErteke = value;
                ReportPropertyChanged("EltartottKedvIgenybeNemVettErteke");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool JarSzemelyiKedv
        {
            get { return _JarSzemelyiKedv; }
            set
            {
                ReportPropertyChanging("JarSzemelyiKedv");
                _JarSzemelyiKedv = value;
                ReportPropertyChanged("JarSzemelyiKedv");
            }
        }

        /// <summary>
        /// Start of a date pair with SzemelyiKedvVege. Neither setter checks that start comes
        /// before end.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SzemelyiKedvKezdete
        {
            get { return _SzemelyiKedvKezdete; }
            set
            {
                ReportPropertyChanging("SzemelyiKedvKezdete");
                _SzemelyiKedvKezdete = value;
                ReportPropertyChanged("SzemelyiKedvKezdete");
            }
        }

        /// <summary>
        /// End of the pair that starts with SzemelyiKedvKezdete. It may be null independently of
        /// the start.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SzemelyiKedvVege
        {
            get { return _SzemelyiKedvVege; }
            set
            {
                ReportPropertyChanging("SzemelyiKedvVege");
                _SzemelyiKedvVege = value;
                ReportPropertyChanged("SzemelyiKedvVege");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EltartottKedvezmenyErteke
        {
            get { return _EltartottKedvezmenyErteke; }
            set
            {
                ReportPropertyChanging("EltartottKedvezmenyErteke");
                _EltartottKedvezmenyErteke = value;
                ReportPropertyChanged("EltartottKedvezmenyErteke");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SZJAMerteke
        {
            get { return _SZJAMerteke; }
            set
            {
                ReportPropertyChanging("SZJAMerteke");
                _SZJAMerteke = value;
                ReportPropertyChanged("SZJAMerteke");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EltartottKedvOEPErvenyesiti
        {
            get { return _EltartottKedvOEPErvenyesiti; }
            set
            {
                ReportPropertyChanging("EltartottKedvOEPErvenyesiti");
                _EltartottKedvOEPErvenyesiti = value;
                ReportPropertyChanged("EltartottKedvOEPErvenyesiti");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegKivettBetegszabadsagNapok
        {
            get { return _ElozolegKivettBetegszabadsagNapok; }
            set
            {
                ReportPropertyChanging("ElozolegKivettBetegszabadsagNapok");
                _ElozolegKivettBetegszabadsagNapok = value;
                ReportPropertyChanged("ElozolegKivettBetegszabadsagNapok");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegKivetBetegszabadsagKorrNapok
        {
            get { return _ElozolegKivetBetegszabadsagKorrNapok; }
            set
            {
                ReportPropertyChanging("ElozolegKivetBetegszabadsagKorrNapok");
                _ElozolegKivetBetegszabadsagKorrNapok = value;
                ReportPropertyChanged("ElozolegKivetBetegszabadsagKorrNapok");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OsszesLehetsegesSzabadsag
        {
            get { return _OsszesLehetsegesSzabadsag; }
            set
            {
                ReportPropertyChanging("OsszesLehetsegesSzabadsag");
                _OsszesLehetsegesSzabadsag = value;
                ReportPropertyChanged("OsszesLehetsegesSzabadsag");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegKivettSzabadsagNapok
        {
            get { return _ElozolegKivettSzabadsagNapok; }
            set
            {
                ReportPropertyChanging("ElozolegKivettSzabadsagNapok");
                _ElozolegKivettSzabadsagNapok = value;
                ReportPropertyChanged("ElozolegKivettSzabadsagNapok");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegTulvettSzabadsagNapok
        {
            get { return _ElozolegTulvettSzabadsagNapok; }
            set
            {
                ReportPropertyChanging("ElozolegTulvettSzabadsagNapok");
                _ElozolegTulvettSzabadsagNapok = value;
                ReportPropertyChanged("ElozolegTulvettSzabadsagNapok");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegMegvaltottSzabadsagNapok
        {
            get { return _ElozolegMegvaltottSzabadsagNapok; }
            set
            {
                ReportPropertyChanging("ElozolegMegvaltottSzabadsagNapok");
                _ElozolegMegvaltottSzabadsagNapok = value;
                ReportPropertyChanged("ElozolegMegvaltottSzabadsagNapok");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegIgenybeNemVettEltartottKedv
        {
            get { return _ElozolegIgenybeNemVettEltartottKedv; }
            set
            {
                ReportPropertyChanging("ElozolegIgenybeNemVettEltartottKedv");
                _ElozolegIgenybeNemVettEltartottKedv = value;
                ReportPropertyChanged("ElozolegIgenybeNemVettEltartottKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkKeretKezdete
        {
            get { return _MunkKeretKezdete; }
            set
            {
                ReportPropertyChanging("MunkKeretKezdete");
                _MunkKeretKezdete = value;
                ReportPropertyChanged("MunkKeretKezdete");
            }
        }

        /// <summary>
        /// Int, while the related MunkanapokSzamaSzemelyes, MunkaEsUnnepnapokSzamaCeges and
        /// MunkanapokSzamaCeges are decimals.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MunkaEsUnnepnapokSzamaSzemelyes
        {
            get { return _MunkaEsUnnepnapokSzamaSzemelyes; }
            set
            {
                ReportPropertyChanging("MunkaEsUnnepnapokSzamaSzemelyes");
                _MunkaEsUnnepnapokSzamaSzemelyes = value;
                ReportPropertyChanged("MunkaEsUnnepnapokSzamaSzemelyes");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KeziTavolletiDijOrara
        {
            get { return _KeziTavolletiDijOrara; }
            set
            {
                ReportPropertyChanging("KeziTavolletiDijOrara");
                _KeziTavolletiDijOrara = value;
                ReportPropertyChanged("KeziTavolletiDijOrara");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KeziTavolletiDijNapra
        {
            get { return _KeziTavolletiDijNapra; }
            set
            {
                ReportPropertyChanging("KeziTavolletiDijNapra");
                _KeziTavolletiDijNapra = value;
                ReportPropertyChanged("KeziTavolletiDijNapra");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TavolletiDijSzamitasiMod
        {
            get { return _TavolletiDijSzamitasiMod; }
            set
            {
                ReportPropertyChanging("TavolletiDijSzamitasiMod");
                _TavolletiDijSzamitasiMod = value;
                ReportPropertyChanged("TavolletiDijSzamitasiMod");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
        {
            get { return _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles; }
            set
            {
                ReportPropertyChanging("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
                _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = value;
                ReportPropertyChanged("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NyugdijJarulekAlap
        {
            get { return _NyugdijJarulekAlap; }
            set
            {
                ReportPropertyChanging("NyugdijJarulekAlap");
                _NyugdijJarulekAlap = value;
                ReportPropertyChanged("NyugdijJarulekAlap");
            }
        }

        /// <summary>
        /// The reported name keeps the doubled "jj" exactly as the property does.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NyugdijjJarulekOsszeg
        {
            get { return _NyugdijjJarulekOsszeg; }
            set
            {
                ReportPropertyChanging("NyugdijjJarulekOsszeg");
                _NyugdijjJarulekOsszeg = value;
                ReportPropertyChanged("NyugdijjJarulekOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TermEgeszsegBiztJarulekAlap
        {
            get { return _TermEgeszsegBiztJarulekAlap; }
            set
            {
                ReportPropertyChanging("TermEgeszsegBiztJarulekAlap");
                _TermEgeszsegBiztJarulekAlap = value;
                ReportPropertyChanged("TermEgeszsegBiztJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TermEgeszsegBiztJarulekOsszeg
        {
            get { return _TermEgeszsegBiztJarulekOsszeg; }
            set
            {
                ReportPropertyChanging("TermEgeszsegBiztJarulekOsszeg");
                _TermEgeszsegBiztJarulekOsszeg = value;
                ReportPropertyChanged("TermEgeszsegBiztJarulekOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal PenzbeliEgeszsegBiztJarulekAlap
        {
            get { return _PenzbeliEgeszsegBiztJarulekAlap; }
            set
            {
                ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekAlap");
                _PenzbeliEgeszsegBiztJarulekAlap = value;
                ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal PenzbeliEgeszsegBiztJarulekOsszeg
        {
            get { return _PenzbeliEgeszsegBiztJarulekOsszeg; }
            set
            {
                ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekOsszeg");
                _PenzbeliEgeszsegBiztJarulekOsszeg = value;
                ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MunkaeroPiaciJarulekAlap
        {
            get { return _MunkaeroPiaciJarulekAlap; }
            set
            {
                ReportPropertyChanging("MunkaeroPiaciJarulekAlap");
                _MunkaeroPiaciJarulekAlap = value;
                ReportPropertyChanged("MunkaeroPiaciJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MunkaeroPiaciJarulekOsszeg
        {
            get { return _MunkaeroPiaciJarulekOsszeg; }
            set
            {
                ReportPropertyChanging("MunkaeroPiaciJarulekOsszeg");
                _MunkaeroPiaciJarulekOsszeg = value;
                ReportPropertyChanged("MunkaeroPiaciJarulekOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaNyugdijJarKoteles
        {
            get { return _NemRendszeresJovedelemDijaNyugdijJarKoteles; }
            set
            {
                ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKoteles");
                _NemRendszeresJovedelemDijaNyugdijJarKoteles = value;
                ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKoteles");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom
        {
            get { return _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom; }
            set
            {
                ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
                _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = value;
                ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TeljesitemenyBeresOra
        {
            get { return _TeljesitemenyBeresOra; }
            set
            {
                ReportPropertyChanging("TeljesitemenyBeresOra");
                _TeljesitemenyBeresOra = value;
                ReportPropertyChanged("TeljesitemenyBeresOra");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoAdoAlap
        {
            get { return _SzocHoAdoAlap; }
            set
            {
                ReportPropertyChanging("SzocHoAdoAlap");
                _SzocHoAdoAlap = value;
                ReportPropertyChanged("SzocHoAdoAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoAdoBruttoAlap
        {
            get { return _SzocHoAdoBruttoAlap; }
            set
            {
                ReportPropertyChanging("SzocHoAdoBruttoAlap");
                _SzocHoAdoBruttoAlap = value;
                ReportPropertyChanged("SzocHoAdoBruttoAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoOsszeg
        {
            get { return _SzocHoOsszeg; }
            set
            {
                ReportPropertyChanging("SzocHoOsszeg");
                _SzocHoOsszeg = value;
                ReportPropertyChanged("SzocHoOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakkepzettsegetNemIgenyloMunkakor
        {
            get { return _SzakkepzettsegetNemIgenyloMunkakor; }
            set
            {
                ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor");
                _SzakkepzettsegetNemIgenyloMunkakor = value;
                ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KutatokUtaniKedv
        {
            get { return _KutatokUtaniKedv; }
            set
            {
                ReportPropertyChanging("KutatokUtaniKedv");
                _KutatokUtaniKedv = value;
                ReportPropertyChanged("KutatokUtaniKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> KutatokUtaniKedvDatumtol
        {
            get { return _KutatokUtaniKedvDatumtol; }
            set
            {
                ReportPropertyChanging("KutatokUtaniKedvDatumtol");
                _KutatokUtaniKedvDatumtol = value;
                ReportPropertyChanged("KutatokUtaniKedvDatumtol");
            }
        }

        /// <summary>
        /// Non-nullable date, distinct from the SZULIDO value read through JOGVISZONY.SZEMELY by
        /// the computed age checks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime SzuletesiIdo
        {
            get { return _SzuletesiIdo; }
            set
            {
                ReportPropertyChanging("SzuletesiIdo");
                _SzuletesiIdo = value;
                ReportPropertyChanged("SzuletesiIdo");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakkepzNemIgenyloMunkKedvOsszeg
        {
            get { return _SzakkepzNemIgenyloMunkKedvOsszeg; }
            set
            {
                ReportPropertyChanging("SzakkepzNemIgenyloMunkKedvOsszeg");
                _SzakkepzNemIgenyloMunkKedvOsszeg = value;
                ReportPropertyChanged("SzakkepzNemIgenyloMunkKedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KutatokUtaniKedvOsszeg
        {
            get { return _KutatokUtaniKedvOsszeg; }
            set
            {
                ReportPropertyChanging("KutatokUtaniKedvOsszeg");
                _KutatokUtaniKedvOsszeg = value;
                ReportPropertyChanged("KutatokUtaniKedvOsszeg");
            }
        }

        /// <summary>
        /// Start of a nullable date pair with SzochoKedvDatumig. The setters enforce no relation
        /// between the two.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SzochoKedvDatumtol
        {
            get { return _SzochoKedvDatumtol; }
            set
            {
                ReportPropertyChanging("SzochoKedvDatumtol");
                _SzochoKedvDatumtol = value;
                ReportPropertyChanged("SzochoKedvDatumtol");
            }
        }

        /// <summary>
        /// End of the pair. It may be set while SzochoKedvDatumtol is null, and the other way
        /// round.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SzochoKedvDatumig
        {
            get { return _SzochoKedvDatumig; }
            set
            {
                ReportPropertyChanging("SzochoKedvDatumig");
                _SzochoKedvDatumig = value;
                ReportPropertyChanged("SzochoKedvDatumig");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AlkMinNyugdijKod
        {
            get { return _AlkMinNyugdijKod; }
            set
            {
                ReportPropertyChanging("AlkMinNyugdijKod");
                _AlkMinNyugdijKod = value;
                ReportPropertyChanged("AlkMinNyugdijKod");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AlkMinAzonosito
        {
            get { return _AlkMinAzonosito; }
            set
            {
                ReportPropertyChanging("AlkMinAzonosito");
                _AlkMinAzonosito = value;
                ReportPropertyChanged("AlkMinAzonosito");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaKifizetendobenMegj
        {
            get { return _EgyebJuttatasokDijaKifizetendobenMegj; }
            set
            {
                ReportPropertyChanging("EgyebJuttatasokDijaKifizetendobenMegj");
                _EgyebJuttatasokDijaKifizetendobenMegj = value;
                ReportPropertyChanged("EgyebJuttatasokDijaKifizetendobenMegj");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SZJAMunkaltatoBerenKivuli
        {
            get { return _SZJAMunkaltatoBerenKivuli; }
            set
            {
                ReportPropertyChanging("SZJAMunkaltatoBerenKivuli");
                _SZJAMunkaltatoBerenKivuli = value;
                ReportPropertyChanged("SZJAMunkaltatoBerenKivuli");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SZJAMunkaltatoNemBerenKivuli
        {
            get { return _SZJAMunkaltatoNemBerenKivuli; }
            set
            {
                ReportPropertyChanging("SZJAMunkaltatoNemBerenKivuli");
                _SZJAMunkaltatoNemBerenKivuli = value;
                ReportPropertyChanged("SZJAMunkaltatoNemBerenKivuli");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> NemEKHOSzerintAdozoOsszeg
        {
            get { return _NemEKHOSzerintAdozoOsszeg; }
            set
            {
                ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg");
                _NemEKHOSzerintAdozoOsszeg = value;
                ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EKHOFelsoHatara
        {
            get { return _EKHOFelsoHatara; }
            set
            {
                ReportPropertyChanging("EKHOFelsoHatara");
                _EKHOFelsoHatara = value;
                ReportPropertyChanged("EKHOFelsoHatara");
            }
        }

        /// <summary>
        /// Start of a nullable date pair with NyugdijasIdoszakVeg. No ordering is checked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> NyugdijasIdoszakKezdet
        {
            get { return _NyugdijasIdoszakKezdet; }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakKezdet");
                _NyugdijasIdoszakKezdet = value;
                ReportPropertyChanged("NyugdijasIdoszakKezdet");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> NyugdijasIdoszakVeg
        {
            get { return _NyugdijasIdoszakVeg; }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakVeg");
                _NyugdijasIdoszakVeg = value;
                ReportPropertyChanged("NyugdijasIdoszakVeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool NyugdijasIdoszakSzuneteltetes
        {
            get { return _NyugdijasIdoszakSzuneteltetes; }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakSzuneteltetes");
                _NyugdijasIdoszakSzuneteltetes = value;
                ReportPropertyChanged("NyugdijasIdoszakSzuneteltetes");
            }
        }

        /// <summary>
        /// Start of the nested pair with NyugdijasIdoszakSzunetVeg. It is independent of the
        /// NyugdijasIdoszakSzuneteltetes flag as far as this class goes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> NyugdijasIdoszakSzunetKezdet
        {
            get { return _NyugdijasIdoszakSzunetKezdet; }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakSzunetKezdet");
                _NyugdijasIdoszakSzunetKezdet = value;
                ReportPropertyChanged("NyugdijasIdoszakSzunetKezdet");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> NyugdijasIdoszakSzunetVeg
        {
            get { return _NyugdijasIdoszakSzunetVeg; }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakSzunetVeg");
                _NyugdijasIdoszakSzunetVeg = value;
                ReportPropertyChanged("NyugdijasIdoszakSzunetVeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EGTTag
        {
            get { return _EGTTag; }
            set
            {
                ReportPropertyChanging("EGTTag");
                _EGTTag = value;
                ReportPropertyChanged("EGTTag");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOEGTOsszeg
        {
            get { return _EKHOEGTOsszeg; }
            set
            {
                ReportPropertyChanging("EKHOEGTOsszeg");
                _EKHOEGTOsszeg = value;
                ReportPropertyChanged("EKHOEGTOsszeg");
            }
        }

        /// <summary>
        /// The tripled "s" in the name is part of the mapped member. Both reported strings repeat
        /// it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHONyugdijasOssszeg
        {
            get { return _EKHONyugdijasOssszeg; }
            set
            {
                ReportPropertyChanging("EKHONyugdijasOssszeg");
                _EKHONyugdijasOssszeg = value;
                ReportPropertyChanged("EKHONyugdijasOssszeg");
            }
        }

        /// <summary>
        /// The single "s" in "Oszeg" is part of the mapped name and must stay identical in the
        /// reported strings.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOSZJAMaganszemelyOszeg
        {
            get { return _EKHOSZJAMaganszemelyOszeg; }
            set
            {
                ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg");
                _EKHOSZJAMaganszemelyOszeg = value;
                ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOsJovedelem
        {
            get { return _EKHOsJovedelem; }
            set
            {
                ReportPropertyChanging("EKHOsJovedelem");
                _EKHOsJovedelem = value;
                ReportPropertyChanged("EKHOsJovedelem");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IskolaszovetkezetiTag
        {
            get { return _IskolaszovetkezetiTag; }
            set
            {
                ReportPropertyChanging("IskolaszovetkezetiTag");
                _IskolaszovetkezetiTag = value;
                ReportPropertyChanged("IskolaszovetkezetiTag");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool OsztonDijas
        {
            get { return _OsztonDijas; }
            set
            {
                ReportPropertyChanging("OsztonDijas");
                _OsztonDijas = value;
                ReportPropertyChanged("OsztonDijas");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EgyhaziSzemely
        {
            get { return _EgyhaziSzemely; }
            set
            {
                ReportPropertyChanging("EgyhaziSzemely");
                _EgyhaziSzemely = value;
                ReportPropertyChanged("EgyhaziSzemely");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KulfoldonDolgozik
        {
            get { return _KulfoldonDolgozik; }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozik");
                _KulfoldonDolgozik = value;
                ReportPropertyChanged("KulfoldonDolgozik");
            }
        }

        /// <summary>
        /// Start of the nullable date pair with KulfoldonDolgozikVeg. Neither is tied to the
        /// KulfoldonDolgozik flag by this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> KulfoldonDolgozikKezdet
        {
            get { return _KulfoldonDolgozikKezdet; }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozikKezdet");
                _KulfoldonDolgozikKezdet = value;
                ReportPropertyChanged("KulfoldonDolgozikKezdet");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> KulfoldonDolgozikVeg
        {
            get { return _KulfoldonDolgozikVeg; }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozikVeg");
                _KulfoldonDolgozikVeg = value;
                ReportPropertyChanged("KulfoldonDolgozikVeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OsztondijasAdomentesOsszeg
        {
            get { return _OsztondijasAdomentesOsszeg; }
            set
            {
                ReportPropertyChanging("OsztondijasAdomentesOsszeg");
                _OsztondijasAdomentesOsszeg = value;
                ReportPropertyChanged("OsztondijasAdomentesOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KulfoldonDolgozikAdomentesOsszeg
        {
            get { return _KulfoldonDolgozikAdomentesOsszeg; }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozikAdomentesOsszeg");
                _KulfoldonDolgozikAdomentesOsszeg = value;
                ReportPropertyChanged("KulfoldonDolgozikAdomentesOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KulfoldonDolgozikAdokotelesOsszeg
        {
            get { return _KulfoldonDolgozikAdokotelesOsszeg; }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozikAdokotelesOsszeg");
                _KulfoldonDolgozikAdokotelesOsszeg = value;
                ReportPropertyChanged("KulfoldonDolgozikAdokotelesOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SZJALenemvonhatoOsszeg
        {
            get { return _SZJALenemvonhatoOsszeg; }
            set
            {
                ReportPropertyChanging("SZJALenemvonhatoOsszeg");
                _SZJALenemvonhatoOsszeg = value;
                ReportPropertyChanged("SZJALenemvonhatoOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EgyebJogviszonyMegnevezese
        {
            get { return _EgyebJogviszonyMegnevezese; }
            set
            {
                ReportPropertyChanging("EgyebJogviszonyMegnevezese");
                _EgyebJogviszonyMegnevezese = value;
                ReportPropertyChanged("EgyebJogviszonyMegnevezese");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EgyebSzerzodesTipusa
        {
            get { return _EgyebSzerzodesTipusa; }
            set
            {
                ReportPropertyChanging("EgyebSzerzodesTipusa");
                _EgyebSzerzodesTipusa = value;
                ReportPropertyChanged("EgyebSzerzodesTipusa");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> FelhasznalioSzerzodesDatum
        {
            get { return _FelhasznalioSzerzodesDatum; }
            set
            {
                ReportPropertyChanging("FelhasznalioSzerzodesDatum");
                _FelhasznalioSzerzodesDatum = value;
                ReportPropertyChanged("FelhasznalioSzerzodesDatum");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal FelhasznalioSzerzodesDijarany
        {
            get { return _FelhasznalioSzerzodesDijarany; }
            set
            {
                ReportPropertyChanging("FelhasznalioSzerzodesDijarany");
                _FelhasznalioSzerzodesDijarany = value;
                ReportPropertyChanged("FelhasznalioSzerzodesDijarany");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FelhasznalioSzerzodesTevekenyseg
        {
            get { return _FelhasznalioSzerzodesTevekenyseg; }
            set
            {
                ReportPropertyChanging("FelhasznalioSzerzodesTevekenyseg");
                _FelhasznalioSzerzodesTevekenyseg = value;
                ReportPropertyChanged("FelhasznalioSzerzodesTevekenyseg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebOsztalekElolegAdoja
        {
            get { return _EgyebOsztalekElolegAdoja; }
            set
            {
                ReportPropertyChanging("EgyebOsztalekElolegAdoja");
                _EgyebOsztalekElolegAdoja = value;
                ReportPropertyChanged("EgyebOsztalekElolegAdoja");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EgyebLeszeMasJovedelmeKerdes
        {
            get { return _EgyebLeszeMasJovedelmeKerdes; }
            set
            {
                ReportPropertyChanging("EgyebLeszeMasJovedelmeKerdes");
                _EgyebLeszeMasJovedelmeKerdes = value;
                ReportPropertyChanged("EgyebLeszeMasJovedelmeKerdes");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OnalloTevKoltseghanyad
        {
            get { return _OnalloTevKoltseghanyad; }
            set
            {
                ReportPropertyChanging("OnalloTevKoltseghanyad");
                _OnalloTevKoltseghanyad = value;
                ReportPropertyChanged("OnalloTevKoltseghanyad");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoAdoalap
        {
            get { return _NemOsszevonandoAdoalap; }
            set
            {
                ReportPropertyChanging("NemOsszevonandoAdoalap");
                _NemOsszevonandoAdoalap = value;
                ReportPropertyChanged("NemOsszevonandoAdoalap");
            }
        }

        /// <summary>
        /// The trailing underscore is kept in the reported name. Renaming the property would
        /// require changing both strings and the model.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoSZJA_
        {
            get { return _NemOsszevonandoSZJA_; }
            set
            {
                ReportPropertyChanging("NemOsszevonandoSZJA_");
                _NemOsszevonandoSZJA_ = value;
                ReportPropertyChanged("NemOsszevonandoSZJA_");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekElolegOsszeg
        {
            get { return _NemOsszevonandoOsztalekElolegOsszeg; }
            set
            {
                ReportPropertyChanging("NemOsszevonandoOsztalekElolegOsszeg");
                _NemOsszevonandoOsztalekElolegOsszeg = value;
                ReportPropertyChanged("NemOsszevonandoOsztalekElolegOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekElolegSZJA
        {
            get { return _NemOsszevonandoOsztalekElolegSZJA; }
            set
            {
                ReportPropertyChanging("NemOsszevonandoOsztalekElolegSZJA");
                _NemOsszevonandoOsztalekElolegSZJA = value;
                ReportPropertyChanged("NemOsszevonandoOsztalekElolegSZJA");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AltalanyAdoHalmozottArbevetel
        {
            get { return _AltalanyAdoHalmozottArbevetel; }
            set
            {
                ReportPropertyChanging("AltalanyAdoHalmozottArbevetel");
                _AltalanyAdoHalmozottArbevetel = value;
                ReportPropertyChanged("AltalanyAdoHalmozottArbevetel");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AltalanyAdoKoltseghanyad
        {
            get { return _AltalanyAdoKoltseghanyad; }
            set
            {
                ReportPropertyChanging("AltalanyAdoKoltseghanyad");
                _AltalanyAdoKoltseghanyad = value;
                ReportPropertyChanged("AltalanyAdoKoltseghanyad");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool MegvaltozottMunkakepesseg
        {
            get { return _MegvaltozottMunkakepesseg; }
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepesseg");
                _MegvaltozottMunkakepesseg = value;
                ReportPropertyChanged("MegvaltozottMunkakepesseg");
            }
        }

        /// <summary>
        /// Start of the nullable date pair with MegvaltozottMunkakepessegDatumig. No ordering is
        /// enforced.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MegvaltozottMunkakepessegDatumtol
        {
            get { return _MegvaltozottMunkakepessegDatumtol; }
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumtol");
                _MegvaltozottMunkakepessegDatumtol = value;
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumtol");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MegvaltozottMunkakepessegDatumig
        {
            get { return _MegvaltozottMunkakepessegDatumig; }
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumig");
                _MegvaltozottMunkakepessegDatumig = value;
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumig");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MegvaltozottMunkakepessegKedvOsszeg
        {
            get { return _MegvaltozottMunkakepessegKedvOsszeg; }
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepessegKedvOsszeg");
                _MegvaltozottMunkakepessegKedvOsszeg = value;
                ReportPropertyChanged("MegvaltozottMunkakepessegKedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoLevontEgyeniJarulekok
        {
            get { return _VallalkozoLevontEgyeniJarulekok; }
            set
            {
                ReportPropertyChanging("VallalkozoLevontEgyeniJarulekok");
                _VallalkozoLevontEgyeniJarulekok = value;
                ReportPropertyChanged("VallalkozoLevontEgyeniJarulekok");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAEloleg
        {
            get { return _VallalkozoiSZJAEloleg; }
            set
            {
                ReportPropertyChanging("VallalkozoiSZJAEloleg");
                _VallalkozoiSZJAEloleg = value;
                ReportPropertyChanged("VallalkozoiSZJAEloleg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAArbevetel
        {
            get { return _VallalkozoiSZJAArbevetel; }
            set
            {
                ReportPropertyChanging("VallalkozoiSZJAArbevetel");
                _VallalkozoiSZJAArbevetel = value;
                ReportPropertyChanged("VallalkozoiSZJAArbevetel");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAKoltseg
        {
            get { return _VallalkozoiSZJAKoltseg; }
            set
            {
                ReportPropertyChanging("VallalkozoiSZJAKoltseg");
                _VallalkozoiSZJAKoltseg = value;
                ReportPropertyChanged("VallalkozoiSZJAKoltseg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAAthozottVeszteseg
        {
            get { return _VallalkozoiSZJAAthozottVeszteseg; }
            set
            {
                ReportPropertyChanging("VallalkozoiSZJAAthozottVeszteseg");
                _VallalkozoiSZJAAthozottVeszteseg = value;
                ReportPropertyChanged("VallalkozoiSZJAAthozottVeszteseg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAErtekcsokkenes
        {
            get { return _VallalkozoiSZJAErtekcsokkenes; }
            set
            {
                ReportPropertyChanging("VallalkozoiSZJAErtekcsokkenes");
                _VallalkozoiSZJAErtekcsokkenes = value;
                ReportPropertyChanged("VallalkozoiSZJAErtekcsokkenes");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KATAOsszeg
        {
            get { return _KATAOsszeg; }
            set
            {
                ReportPropertyChanging("KATAOsszeg");
                _KATAOsszeg = value;
                ReportPropertyChanged("KATAOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int VallalatAdofizetesModja
        {
            get { return _VallalatAdofizetesModja; }
            set
            {
                ReportPropertyChanging("VallalatAdofizetesModja");
                _VallalatAdofizetesModja = value;
                ReportPropertyChanged("VallalatAdofizetesModja");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MinimumJarulekAlap
        {
            get { return _MinimumJarulekAlap; }
            set
            {
                ReportPropertyChanging("MinimumJarulekAlap");
                _MinimumJarulekAlap = value;
                ReportPropertyChanged("MinimumJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VallalatTipus
        {
            get { return _VallalatTipus; }
            set
            {
                ReportPropertyChanging("VallalatTipus");
                _VallalatTipus = value;
                ReportPropertyChanged("VallalatTipus");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EgyeniVallalkozoSZJASzamitasiMod
        {
            get { return _EgyeniVallalkozoSZJASzamitasiMod; }
            set
            {
                ReportPropertyChanging("EgyeniVallalkozoSZJASzamitasiMod");
                _EgyeniVallalkozoSZJASzamitasiMod = value;
                ReportPropertyChanged("EgyeniVallalkozoSZJASzamitasiMod");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Mashol36orasJogviszony
        {
            get { return _Mashol36orasJogviszony; }
            set
            {
                ReportPropertyChanging("Mashol36orasJogviszony");
                _Mashol36orasJogviszony = value;
                ReportPropertyChanged("Mashol36orasJogviszony");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool MasVallalkozasbanTag
        {
            get { return _MasVallalkozasbanTag; }
            set
            {
                ReportPropertyChanging("MasVallalkozasbanTag");
                _MasVallalkozasbanTag = value;
                ReportPropertyChanged("MasVallalkozasbanTag");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Diak
        {
            get { return _Diak; }
            set
            {
                ReportPropertyChanging("Diak");
                _Diak = value;
                ReportPropertyChanged("Diak");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EUSzolgaltatasiJarulekOsszeg
        {
            get { return _EUSzolgaltatasiJarulekOsszeg; }
            set
            {
                ReportPropertyChanging("EUSzolgaltatasiJarulekOsszeg");
                _EUSzolgaltatasiJarulekOsszeg = value;
                ReportPropertyChanged("EUSzolgaltatasiJarulekOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekOsszeg
        {
            get { return _NemOsszevonandoOsztalekOsszeg; }
            set
            {
                ReportPropertyChanging("NemOsszevonandoOsztalekOsszeg");
                _NemOsszevonandoOsztalekOsszeg = value;
                ReportPropertyChanged("NemOsszevonandoOsztalekOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekSZJA
        {
            get { return _NemOsszevonandoOsztalekSZJA; }
            set
            {
                ReportPropertyChanging("NemOsszevonandoOsztalekSZJA");
                _NemOsszevonandoOsztalekSZJA = value;
                ReportPropertyChanged("NemOsszevonandoOsztalekSZJA");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EKHOSzerintAdozik
        {
            get { return _EKHOSzerintAdozik; }
            set
            {
                ReportPropertyChanging("EKHOSzerintAdozik");
                _EKHOSzerintAdozik = value;
                ReportPropertyChanged("EKHOSzerintAdozik");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzakmunkasTanuloAdomentesOsszegSZJA
        {
            get { return _SzakmunkasTanuloAdomentesOsszegSZJA; }
            set
            {
                ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJA");
                _SzakmunkasTanuloAdomentesOsszegSZJA = value;
                ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJA");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzakmTanJarulekFizMod
        {
            get { return _SzakmTanJarulekFizMod; }
            set
            {
                ReportPropertyChanging("SzakmTanJarulekFizMod");
                _SzakmTanJarulekFizMod = value;
                ReportPropertyChanged("SzakmTanJarulekFizMod");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IskolaiVegzettseg
        {
            get { return _IskolaiVegzettseg; }
            set
            {
                ReportPropertyChanging("IskolaiVegzettseg");
                _IskolaiVegzettseg = value;
                ReportPropertyChanged("IskolaiVegzettseg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FEORSzam
        {
            get { return _FEORSzam; }
            set
            {
                ReportPropertyChanging("FEORSzam");
                _FEORSzam = value;
                ReportPropertyChanged("FEORSzam");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FEORSzamRegi
        {
            get { return _FEORSzamRegi; }
            set
            {
                ReportPropertyChanging("FEORSzamRegi");
                _FEORSzamRegi = value;
                ReportPropertyChanged("FEORSzamRegi");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzakmunkasTanuloKepzseiIdeje
        {
            get { return _SzakmunkasTanuloKepzseiIdeje; }
            set
            {
                ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje");
                _SzakmunkasTanuloKepzseiIdeje = value;
                ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OstermeloHaviJarulekAlap
        {
            get { return _OstermeloHaviJarulekAlap; }
            set
            {
                ReportPropertyChanging("OstermeloHaviJarulekAlap");
                _OstermeloHaviJarulekAlap = value;
                ReportPropertyChanged("OstermeloHaviJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyszerusitettKozteher
        {
            get { return _EgyszerusitettKozteher; }
            set
            {
                ReportPropertyChanging("EgyszerusitettKozteher");
                _EgyszerusitettKozteher = value;
                ReportPropertyChanged("EgyszerusitettKozteher");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MasikTagallambanBiztositott
        {
            get { return _MasikTagallambanBiztositott; }
            set
            {
                ReportPropertyChanging("MasikTagallambanBiztositott");
                _MasikTagallambanBiztositott = value;
                ReportPropertyChanged("MasikTagallambanBiztositott");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoKedvezmeny
        {
            get { return _SzocHoKedvezmeny; }
            set
            {
                ReportPropertyChanging("SzocHoKedvezmeny");
                _SzocHoKedvezmeny = value;
                ReportPropertyChanged("SzocHoKedvezmeny");
            }
        }

        /// <summary>
        /// "Felhasnzalt" is spelled this way in the mapped name and in both reported strings. The
        /// neighbouring members with the same spelling follow the same rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelhasnzaltEltartottKedv
        {
            get { return _ElozoekbolFelhasnzaltEltartottKedv; }
            set
            {
                ReportPropertyChanging("ElozoekbolFelhasnzaltEltartottKedv");
                _ElozoekbolFelhasnzaltEltartottKedv = value;
                ReportPropertyChanged("ElozoekbolFelhasnzaltEltartottKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelNEMhasnzaltEltartottKedv
        {
            get { return _ElozoekbolFelNEMhasnzaltEltartottKedv; }
            set
            {
                ReportPropertyChanging("ElozoekbolFelNEMhasnzaltEltartottKedv");
                _ElozoekbolFelNEMhasnzaltEltartottKedv = value;
                ReportPropertyChanged("ElozoekbolFelNEMhasnzaltEltartottKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KozfoglalkoztatasiKedv
        {
            get { return _KozfoglalkoztatasiKedv; }
            set
            {
                ReportPropertyChanging("KozfoglalkoztatasiKedv");
                _KozfoglalkoztatasiKedv = value;
                ReportPropertyChanged("KozfoglalkoztatasiKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzochoKedv_KozfoglalkoztatasiKedvOsszeg
        {
            get { return _SzochoKedv_KozfoglalkoztatasiKedvOsszeg; }
            set
            {
                ReportPropertyChanging("SzochoKedv_KozfoglalkoztatasiKedvOsszeg");
                _SzochoKedv_KozfoglalkoztatasiKedvOsszeg = value;
                ReportPropertyChanged("SzochoKedv_KozfoglalkoztatasiKedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAAlap
        {
            get { return _KIVAAlap; }
            set
            {
                ReportPropertyChanging("KIVAAlap");
                _KIVAAlap = value;
                ReportPropertyChanged("KIVAAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAKedvAlap
        {
            get { return _KIVAKedvAlap; }
            set
            {
                ReportPropertyChanging("KIVAKedvAlap");
                _KIVAKedvAlap = value;
                ReportPropertyChanged("KIVAKedvAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAAdoOsszeg
        {
            get { return _KIVAAdoOsszeg; }
            set
            {
                ReportPropertyChanging("KIVAAdoOsszeg");
                _KIVAAdoOsszeg = value;
                ReportPropertyChanged("KIVAAdoOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SZJAAlap
        {
            get { return _SZJAAlap; }
            set
            {
                ReportPropertyChanging("SZJAAlap");
                _SZJAAlap = value;
                ReportPropertyChanged("SZJAAlap");
            }
        }

        /// <summary>
        /// The lowercase first letter is part of the mapped name. The reported strings use
        /// identical casing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres
        {
            get { return _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres; }
            set
            {
                ReportPropertyChanging("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres");
                _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = value;
                ReportPropertyChanged("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> KoltsegHely
        {
            get { return _KoltsegHely; }
            set
            {
                ReportPropertyChanging("KoltsegHely");
                _KoltsegHely = value;
                ReportPropertyChanged("KoltsegHely");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SZJAElolegLevonasModja
        {
            get { return _SZJAElolegLevonasModja; }
            set
            {
                ReportPropertyChanging("SZJAElolegLevonasModja");
                _SZJAElolegLevonasModja = value;
                ReportPropertyChanged("SZJAElolegLevonasModja");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HozottEKHO
        {
            get { return _HozottEKHO; }
            set
            {
                ReportPropertyChanging("HozottEKHO");
                _HozottEKHO = value;
                ReportPropertyChanged("HozottEKHO");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HallgatoiMunkaszerzodes
        {
            get { return _HallgatoiMunkaszerzodes; }
            set
            {
                ReportPropertyChanging("HallgatoiMunkaszerzodes");
                _HallgatoiMunkaszerzodes = value;
                ReportPropertyChanged("HallgatoiMunkaszerzodes");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HallgatoiMunkSzerzAdomentesOsszegSZJA
        {
            get { return _HallgatoiMunkSzerzAdomentesOsszegSZJA; }
            set
            {
                ReportPropertyChanging("HallgatoiMunkSzerzAdomentesOsszegSZJA");
                _HallgatoiMunkSzerzAdomentesOsszegSZJA = value;
                ReportPropertyChanged("HallgatoiMunkSzerzAdomentesOsszegSZJA");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MunkanapokSzamaSzemelyes
        {
            get { return _MunkanapokSzamaSzemelyes; }
            set
            {
                ReportPropertyChanging("MunkanapokSzamaSzemelyes");
                _MunkanapokSzamaSzemelyes = value;
                ReportPropertyChanged("MunkanapokSzamaSzemelyes");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MunkaEsUnnepnapokSzamaCeges
        {
            get { return _MunkaEsUnnepnapokSzamaCeges; }
            set
            {
                ReportPropertyChanging("MunkaEsUnnepnapokSzamaCeges");
                _MunkaEsUnnepnapokSzamaCeges = value;
                ReportPropertyChanged("MunkaEsUnnepnapokSzamaCeges");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MunkanapokSzamaCeges
        {
            get { return _MunkanapokSzamaCeges; }
            set
            {
                ReportPropertyChanging("MunkanapokSzamaCeges");
                _MunkanapokSzamaCeges = value;
                ReportPropertyChanged("MunkanapokSzamaCeges");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzocSzovetkezetTagja
        {
            get { return _SzocSzovetkezetTagja; }
            set
            {
                ReportPropertyChanging("SzocSzovetkezetTagja");
                _SzocSzovetkezetTagja = value;
                ReportPropertyChanged("SzocSzovetkezetTagja");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SzocSzovetkezetTagjaDatumtol
        {
            get { return _SzocSzovetkezetTagjaDatumtol; }
            set
            {
                ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol");
                _SzocSzovetkezetTagjaDatumtol = value;
                ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EUSzolgaltatasiJarulekKedvezmeny
        {
            get { return _EUSzolgaltatasiJarulekKedvezmeny; }
            set
            {
                ReportPropertyChanging("EUSzolgaltatasiJarulekKedvezmeny");
                _EUSzolgaltatasiJarulekKedvezmeny = value;
                ReportPropertyChanged("EUSzolgaltatasiJarulekKedvezmeny");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TBJA56BiztFoglJarulekAlap
        {
            get { return _TBJA56BiztFoglJarulekAlap; }
            set
            {
                ReportPropertyChanging("TBJA56BiztFoglJarulekAlap");
                _TBJA56BiztFoglJarulekAlap = value;
                ReportPropertyChanged("TBJA56BiztFoglJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TBJA56BiztFoglJarulekOsszeg
        {
            get { return _TBJA56BiztFoglJarulekOsszeg; }
            set
            {
                ReportPropertyChanging("TBJA56BiztFoglJarulekOsszeg");
                _TBJA56BiztFoglJarulekOsszeg = value;
                ReportPropertyChanged("TBJA56BiztFoglJarulekOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AlapBer
        {
            get { return _AlapBer; }
            set
            {
                ReportPropertyChanging("AlapBer");
                _AlapBer = value;
                ReportPropertyChanged("AlapBer");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziAlapBer
        {
            get { return _KeziAlapBer; }
            set
            {
                ReportPropertyChanging("KeziAlapBer");
                _KeziAlapBer = value;
                ReportPropertyChanged("KeziAlapBer");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool BeosztasNelkOrakKezelese
        {
            get { return _BeosztasNelkOrakKezelese; }
            set
            {
                ReportPropertyChanging("BeosztasNelkOrakKezelese");
                _BeosztasNelkOrakKezelese = value;
                ReportPropertyChanged("BeosztasNelkOrakKezelese");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ElteroBeosztasKulonbozet
        {
            get { return _ElteroBeosztasKulonbozet; }
            set
            {
                ReportPropertyChanging("ElteroBeosztasKulonbozet");
                _ElteroBeosztasKulonbozet = value;
                ReportPropertyChanged("ElteroBeosztasKulonbozet");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AtalanyAdoTargyhaviAdoalap
        {
            get { return _AtalanyAdoTargyhaviAdoalap; }
            set
            {
                ReportPropertyChanging("AtalanyAdoTargyhaviAdoalap");
                _AtalanyAdoTargyhaviAdoalap = value;
                ReportPropertyChanged("AtalanyAdoTargyhaviAdoalap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool DoktorjeloltUtaniKedv
        {
            get { return _DoktorjeloltUtaniKedv; }
            set
            {
                ReportPropertyChanging("DoktorjeloltUtaniKedv");
                _DoktorjeloltUtaniKedv = value;
                ReportPropertyChanged("DoktorjeloltUtaniKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DoktorjeloltUtaniKedvDatumtol
        {
            get { return _DoktorjeloltUtaniKedvDatumtol; }
            set
            {
                ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol");
                _DoktorjeloltUtaniKedvDatumtol = value;
                ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> DoktorjeloltUtaniKedvOsszeg
        {
            get { return _DoktorjeloltUtaniKedvOsszeg; }
            set
            {
                ReportPropertyChanging("DoktorjeloltUtaniKedvOsszeg");
                _DoktorjeloltUtaniKedvOsszeg = value;
                ReportPropertyChanged("DoktorjeloltUtaniKedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CsaladiKedvJarulekokbol
        {
            get { return _CsaladiKedvJarulekokbol; }
            set
            {
                ReportPropertyChanging("CsaladiKedvJarulekokbol");
                _CsaladiKedvJarulekokbol = value;
                ReportPropertyChanged("CsaladiKedvJarulekokbol");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EKHOsKozteherTeljesites
        {
            get { return _EKHOsKozteherTeljesites; }
            set
            {
                ReportPropertyChanging("EKHOsKozteherTeljesites");
                _EKHOsKozteherTeljesites = value;
                ReportPropertyChanged("EKHOsKozteherTeljesites");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvNyugdijjarAlap
        {
            get { return _CsaladiKedvNyugdijjarAlap; }
            set
            {
                ReportPropertyChanging("CsaladiKedvNyugdijjarAlap");
                _CsaladiKedvNyugdijjarAlap = value;
                ReportPropertyChanged("CsaladiKedvNyugdijjarAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvNyugdijjarOsszeg
        {
            get { return _CsaladiKedvNyugdijjarOsszeg; }
            set
            {
                ReportPropertyChanging("CsaladiKedvNyugdijjarOsszeg");
                _CsaladiKedvNyugdijjarOsszeg = value;
                ReportPropertyChanged("CsaladiKedvNyugdijjarOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvPenzbenijarAlap
        {
            get { return _CsaladiKedvPenzbenijarAlap; }
            set
            {
                ReportPropertyChanging("CsaladiKedvPenzbenijarAlap");
                _CsaladiKedvPenzbenijarAlap = value;
                ReportPropertyChanged("CsaladiKedvPenzbenijarAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvPenzbenijarOsszeg
        {
            get { return _CsaladiKedvPenzbenijarOsszeg; }
            set
            {
                ReportPropertyChanging("CsaladiKedvPenzbenijarOsszeg");
                _CsaladiKedvPenzbenijarOsszeg = value;
                ReportPropertyChanged("CsaladiKedvPenzbenijarOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvTermbenijarAlap
        {
            get { return _CsaladiKedvTermbenijarAlap; }
            set
            {
                ReportPropertyChanging("CsaladiKedvTermbenijarAlap");
                _CsaladiKedvTermbenijarAlap = value;
                ReportPropertyChanged("CsaladiKedvTermbenijarAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvTermbenijarOsszeg
        {
            get { return _CsaladiKedvTermbenijarOsszeg; }
            set
            {
                ReportPropertyChanging("CsaladiKedvTermbenijarOsszeg");
                _CsaladiKedvTermbenijarOsszeg = value;
                ReportPropertyChanged("CsaladiKedvTermbenijarOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_TGYESSZJAEloleg
        {
            get { return _TBEllatas_TGYESSZJAEloleg; }
            set
            {
                ReportPropertyChanging("TBEllatas_TGYESSZJAEloleg");
                _TBEllatas_TGYESSZJAEloleg = value;
                ReportPropertyChanged("TBEllatas_TGYESSZJAEloleg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_TappenzSZJAEloleg
        {
            get { return _TBEllatas_TappenzSZJAEloleg; }
            set
            {
                ReportPropertyChanging("TBEllatas_TappenzSZJAEloleg");
                _TBEllatas_TappenzSZJAEloleg = value;
                ReportPropertyChanged("TBEllatas_TappenzSZJAEloleg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_BTappenzSZJAEloleg
        {
            get { return _TBEllatas_BTappenzSZJAEloleg; }
            set
            {
                ReportPropertyChanging("TBEllatas_BTappenzSZJAEloleg");
                _TBEllatas_BTappenzSZJAEloleg = value;
                ReportPropertyChanged("TBEllatas_BTappenzSZJAEloleg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_GYEDSZJAEloleg
        {
            get { return _TBEllatas_GYEDSZJAEloleg; }
            set
            {
                ReportPropertyChanging("TBEllatas_GYEDSZJAEloleg");
                _TBEllatas_GYEDSZJAEloleg = value;
                ReportPropertyChanged("TBEllatas_GYEDSZJAEloleg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_GYEDNyugdijjarulekOsszeg
        {
            get { return _TBEllatas_GYEDNyugdijjarulekOsszeg; }
            set
            {
                ReportPropertyChanging("TBEllatas_GYEDNyugdijjarulekOsszeg");
                _TBEllatas_GYEDNyugdijjarulekOsszeg = value;
                ReportPropertyChanged("TBEllatas_GYEDNyugdijjarulekOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvSZJAIgenybeNemVett
        {
            get { return _CsaladiKedvSZJAIgenybeNemVett; }
            set
            {
                ReportPropertyChanging("CsaladiKedvSZJAIgenybeNemVett");
                _CsaladiKedvSZJAIgenybeNemVett = value;
                ReportPropertyChanged("CsaladiKedvSZJAIgenybeNemVett");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> BerelolegLevonasAzonosito
        {
            get { return _BerelolegLevonasAzonosito; }
            set
            {
                ReportPropertyChanging("BerelolegLevonasAzonosito");
                _BerelolegLevonasAzonosito = value;
                ReportPropertyChanged("BerelolegLevonasAzonosito");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool JarHazasKedvezmeny
        {
            get { return _JarHazasKedvezmeny; }
            set
            {
                ReportPropertyChanging("JarHazasKedvezmeny");
                _JarHazasKedvezmeny = value;
                ReportPropertyChanged("JarHazasKedvezmeny");
            }
        }

        /// <summary>
        /// Start of the nullable date pair with HazasKedvVege. It is independent of
        /// JarHazasKedvezmeny in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> HazasKedvKezdete
        {
            get { return _HazasKedvKezdete; }
            set
            {
                ReportPropertyChanging("HazasKedvKezdete");
                _HazasKedvKezdete = value;
                ReportPropertyChanged("HazasKedvKezdete");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> HazasKedvVege
        {
            get { return _HazasKedvVege; }
            set
            {
                ReportPropertyChanging("HazasKedvVege");
                _HazasKedvVege = value;
                ReportPropertyChanged("HazasKedvVege");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvMaxOsszeg
        {
            get { return _HazasKedvMaxOsszeg; }
            set
            {
                ReportPropertyChanging("HazasKedvMaxOsszeg");
                _HazasKedvMaxOsszeg = value;
                ReportPropertyChanged("HazasKedvMaxOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool FEOR9VEletkoerAlapjanTiltas
        {
            get { return _FEOR9VEletkoerAlapjanTiltas; }
            set
            {
                ReportPropertyChanging("FEOR9VEletkoerAlapjanTiltas");
                _FEOR9VEletkoerAlapjanTiltas = value;
                ReportPropertyChanged("FEOR9VEletkoerAlapjanTiltas");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FelhalmozottCsaladiEsHazasKedvIgenybeveszi
        {
            get { return _FelhalmozottCsaladiEsHazasKedvIgenybeveszi; }
            set
            {
                ReportPropertyChanging("FelhalmozottCsaladiEsHazasKedvIgenybeveszi");
                _FelhalmozottCsaladiEsHazasKedvIgenybeveszi = value;
                ReportPropertyChanged("FelhalmozottCsaladiEsHazasKedvIgenybeveszi");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvezmenyErteke
        {
            get { return _HazasKedvezmenyErteke; }
            set
            {
                ReportPropertyChanging("HazasKedvezmenyErteke");
                _HazasKedvezmenyErteke = value;
                ReportPropertyChanged("HazasKedvezmenyErteke");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelhasnzaltHazasKedv
        {
            get { return _ElozoekbolFelhasnzaltHazasKedv; }
            set
            {
                ReportPropertyChanging("ElozoekbolFelhasnzaltHazasKedv");
                _ElozoekbolFelhasnzaltHazasKedv = value;
                ReportPropertyChanged("ElozoekbolFelhasnzaltHazasKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelNEMhasnzaltHazasKedv
        {
            get { return _ElozoekbolFelNEMhasnzaltHazasKedv; }
            set
            {
                ReportPropertyChanging("ElozoekbolFelNEMhasnzaltHazasKedv");
                _ElozoekbolFelNEMhasnzaltHazasKedv = value;
                ReportPropertyChanged("ElozoekbolFelNEMhasnzaltHazasKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvIgenybeNemVettErteke
        {
            get { return _HazasKedvIgenybeNemVettErteke; }
            set
            {
                ReportPropertyChanging("HazasKedvIgenybeNemVettErteke");
                _HazasKedvIgenybeNemVettErteke = value;
                ReportPropertyChanged("HazasKedvIgenybeNemVettErteke");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegIgenybeNemVettHazasKedv
        {
            get { return _ElozolegIgenybeNemVettHazasKedv; }
            set
            {
                ReportPropertyChanging("ElozolegIgenybeNemVettHazasKedv");
                _ElozolegIgenybeNemVettHazasKedv = value;
                ReportPropertyChanged("ElozolegIgenybeNemVettHazasKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EgyszKotelezoenFizBer
        {
            get { return _EgyszKotelezoenFizBer; }
            set
            {
                ReportPropertyChanging("EgyszKotelezoenFizBer");
                _EgyszKotelezoenFizBer = value;
                ReportPropertyChanged("EgyszKotelezoenFizBer");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NincsSzochoEsEgyeniJarulek
        {
            get { return _NincsSzochoEsEgyeniJarulek; }
            set
            {
                ReportPropertyChanging("NincsSzochoEsEgyeniJarulek");
                _NincsSzochoEsEgyeniJarulek = value;
                ReportPropertyChanged("NincsSzochoEsEgyeniJarulek");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MinimumJarulekAlapTagSzocho
        {
            get { return _MinimumJarulekAlapTagSzocho; }
            set
            {
                ReportPropertyChanging("MinimumJarulekAlapTagSzocho");
                _MinimumJarulekAlapTagSzocho = value;
                ReportPropertyChanged("MinimumJarulekAlapTagSzocho");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SZJALenemvonhatoKod
        {
            get { return _SZJALenemvonhatoKod; }
            set
            {
                ReportPropertyChanging("SZJALenemvonhatoKod");
                _SZJALenemvonhatoKod = value;
                ReportPropertyChanged("SZJALenemvonhatoKod");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakmunkasTanuloAdomentesOsszegSZJAKezi
        {
            get { return _SzakmunkasTanuloAdomentesOsszegSZJAKezi; }
            set
            {
                ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJAKezi");
                _SzakmunkasTanuloAdomentesOsszegSZJAKezi = value;
                ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJAKezi");
            }
        }

        /// <summary>
        /// The value shown as "VAzon" in the debugger display.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string GyorsVAzon
        {
            get { return _GyorsVAzon; }
            set
            {
                ReportPropertyChanging("GyorsVAzon");
                _GyorsVAzon = value;
                ReportPropertyChanged("GyorsVAzon");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakmKiesoMunkanapSzama
        {
            get { return _SzakmKiesoMunkanapSzama; }
            set
            {
                ReportPropertyChanging("SzakmKiesoMunkanapSzama");
                _SzakmKiesoMunkanapSzama = value;
                ReportPropertyChanged("SzakmKiesoMunkanapSzama");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> EmailbanElkuldveDatum
        {
            get { return _EmailbanElkuldveDatum; }
            set
            {
                ReportPropertyChanging("EmailbanElkuldveDatum");
                _EmailbanElkuldveDatum = value;
                ReportPropertyChanged("EmailbanElkuldveDatum");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzochoKedv000SzazAlap
        {
            get { return _SzochoKedv000SzazAlap; }
            set
            {
                ReportPropertyChanging("SzochoKedv000SzazAlap");
                _SzochoKedv000SzazAlap = value;
                ReportPropertyChanged("SzochoKedv000SzazAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> KIVAMagasabbAlap
        {
            get { return _KIVAMagasabbAlap; }
            set
            {
                ReportPropertyChanging("KIVAMagasabbAlap");
                _KIVAMagasabbAlap = value;
                ReportPropertyChanged("KIVAMagasabbAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NyugdijasSzovetkezetTag
        {
            get { return _NyugdijasSzovetkezetTag; }
            set
            {
                ReportPropertyChanging("NyugdijasSzovetkezetTag");
                _NyugdijasSzovetkezetTag = value;
                ReportPropertyChanged("NyugdijasSzovetkezetTag");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EKHO36Oras
        {
            get { return _EKHO36Oras; }
            set
            {
                ReportPropertyChanging("EKHO36Oras");
                _EKHO36Oras = value;
                ReportPropertyChanged("EKHO36Oras");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMaganszemelyOsszeg
        {
            get { return _SzochjMaganszemelyOsszeg; }
            set
            {
                ReportPropertyChanging("SzochjMaganszemelyOsszeg");
                _SzochjMaganszemelyOsszeg = value;
                ReportPropertyChanged("SzochjMaganszemelyOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMaganszemelyAlap
        {
            get { return _SzochjMaganszemelyAlap; }
            set
            {
                ReportPropertyChanging("SzochjMaganszemelyAlap");
                _SzochjMaganszemelyAlap = value;
                ReportPropertyChanged("SzochjMaganszemelyAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoBerenKivuliOsszeg
        {
            get { return _SzochjMunkaltatoBerenKivuliOsszeg; }
            set
            {
                ReportPropertyChanging("SzochjMunkaltatoBerenKivuliOsszeg");
                _SzochjMunkaltatoBerenKivuliOsszeg = value;
                ReportPropertyChanged("SzochjMunkaltatoBerenKivuliOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoNEMBerenKivuliOsszeg
        {
            get { return _SzochjMunkaltatoNEMBerenKivuliOsszeg; }
            set
            {
                ReportPropertyChanging("SzochjMunkaltatoNEMBerenKivuliOsszeg");
                _SzochjMunkaltatoNEMBerenKivuliOsszeg = value;
                ReportPropertyChanged("SzochjMunkaltatoNEMBerenKivuliOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoSzakmunkasTanuloOsszeg
        {
            get { return _SzochjMunkaltatoSzakmunkasTanuloOsszeg; }
            set
            {
                ReportPropertyChanging("SzochjMunkaltatoSzakmunkasTanuloOsszeg");
                _SzochjMunkaltatoSzakmunkasTanuloOsszeg = value;
                ReportPropertyChanged("SzochjMunkaltatoSzakmunkasTanuloOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoSzakmunkasTanuloAlap
        {
            get { return _SzochjMunkaltatoSzakmunkasTanuloAlap; }
            set
            {
                ReportPropertyChanging("SzochjMunkaltatoSzakmunkasTanuloAlap");
                _SzochjMunkaltatoSzakmunkasTanuloAlap = value;
                ReportPropertyChanged("SzochjMunkaltatoSzakmunkasTanuloAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoOsszevonandoOsszeg
        {
            get { return _SzochjMunkaltatoOsszevonandoOsszeg; }
            set
            {
                ReportPropertyChanging("SzochjMunkaltatoOsszevonandoOsszeg");
                _SzochjMunkaltatoOsszevonandoOsszeg = value;
                ReportPropertyChanged("SzochjMunkaltatoOsszevonandoOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoOsszevonandoAlap
        {
            get { return _SzochjMunkaltatoOsszevonandoAlap; }
            set
            {
                ReportPropertyChanging("SzochjMunkaltatoOsszevonandoAlap");
                _SzochjMunkaltatoOsszevonandoAlap = value;
                ReportPropertyChanged("SzochjMunkaltatoOsszevonandoAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MashonnanHozottSzochjMaganszemelyOsszeg
        {
            get { return _MashonnanHozottSzochjMaganszemelyOsszeg; }
            set
            {
                ReportPropertyChanging("MashonnanHozottSzochjMaganszemelyOsszeg");
                _MashonnanHozottSzochjMaganszemelyOsszeg = value;
                ReportPropertyChanged("MashonnanHozottSzochjMaganszemelyOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzochoKedv050SzazAlap
        {
            get { return _SzochoKedv050SzazAlap; }
            set
            {
                ReportPropertyChanging("SzochoKedv050SzazAlap");
                _SzochoKedv050SzazAlap = value;
                ReportPropertyChanged("SzochoKedv050SzazAlap");
            }
        }

        /// <summary>
        /// Start date for VedettKoruKedv. It is declared before the flag it belongs to by name and
        /// has no end-date partner.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> VedettKoruKedvDatumtol
        {
            get { return _VedettKoruKedvDatumtol; }
            set
            {
                ReportPropertyChanging("VedettKoruKedvDatumtol");
                _VedettKoruKedvDatumtol = value;
                ReportPropertyChanged("VedettKoruKedvDatumtol");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool VedettKoruKedv
        {
            get { return _VedettKoruKedv; }
            set
            {
                ReportPropertyChanging("VedettKoruKedv");
                _VedettKoruKedv = value;
                ReportPropertyChanged("VedettKoruKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool MunkaeroPiacraKedv
        {
            get { return _MunkaeroPiacraKedv; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacraKedv");
                _MunkaeroPiacraKedv = value;
                ReportPropertyChanged("MunkaeroPiacraKedv");
            }
        }

        /// <summary>
        /// Start of the nullable date pair with MunkaeroPiacraKedvDatumig. No check ties the pair
        /// together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacraKedvDatumtol
        {
            get { return _MunkaeroPiacraKedvDatumtol; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacraKedvDatumtol");
                _MunkaeroPiacraKedvDatumtol = value;
                ReportPropertyChanged("MunkaeroPiacraKedvDatumtol");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacraKedvDatumig
        {
            get { return _MunkaeroPiacraKedvDatumig; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacraKedvDatumig");
                _MunkaeroPiacraKedvDatumig = value;
                ReportPropertyChanged("MunkaeroPiacraKedvDatumig");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool MunkaeroPiacra3GyerKedv
        {
            get { return _MunkaeroPiacra3GyerKedv; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacra3GyerKedv");
                _MunkaeroPiacra3GyerKedv = value;
                ReportPropertyChanged("MunkaeroPiacra3GyerKedv");
            }
        }

        /// <summary>
        /// Start of the nullable date pair with MunkaeroPiacra3GyerKedvDatumig. No ordering is
        /// enforced.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacra3GyerKedvDatumtol
        {
            get { return _MunkaeroPiacra3GyerKedvDatumtol; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumtol");
                _MunkaeroPiacra3GyerKedvDatumtol = value;
                ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumtol");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacra3GyerKedvDatumig
        {
            get { return _MunkaeroPiacra3GyerKedvDatumig; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumig");
                _MunkaeroPiacra3GyerKedvDatumig = value;
                ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumig");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VedettKoruKedvOsszeg
        {
            get { return _VedettKoruKedvOsszeg; }
            set
            {
                ReportPropertyChanging("VedettKoruKedvOsszeg");
                _VedettKoruKedvOsszeg = value;
                ReportPropertyChanged("VedettKoruKedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MunkaeroPiacraKedvOsszeg
        {
            get { return _MunkaeroPiacraKedvOsszeg; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacraKedvOsszeg");
                _MunkaeroPiacraKedvOsszeg = value;
                ReportPropertyChanged("MunkaeroPiacraKedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MunkaeroPiacra3GyerKedvOsszeg
        {
            get { return _MunkaeroPiacra3GyerKedvOsszeg; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacra3GyerKedvOsszeg");
                _MunkaeroPiacra3GyerKedvOsszeg = value;
                ReportPropertyChanged("MunkaeroPiacra3GyerKedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAKutatokUtaniKedvOsszeg
        {
            get { return _KIVAKutatokUtaniKedvOsszeg; }
            set
            {
                ReportPropertyChanging("KIVAKutatokUtaniKedvOsszeg");
                _KIVAKutatokUtaniKedvOsszeg = value;
                ReportPropertyChanged("KIVAKutatokUtaniKedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAMegvaltozottMunkakepessegKedvOsszeg
        {
            get { return _KIVAMegvaltozottMunkakepessegKedvOsszeg; }
            set
            {
                ReportPropertyChanging("KIVAMegvaltozottMunkakepessegKedvOsszeg");
                _KIVAMegvaltozottMunkakepessegKedvOsszeg = value;
                ReportPropertyChanged("KIVAMegvaltozottMunkakepessegKedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVADoktorjeloltUtaniKedvOsszeg
        {
            get { return _KIVADoktorjeloltUtaniKedvOsszeg; }
            set
            {
                ReportPropertyChanging("KIVADoktorjeloltUtaniKedvOsszeg");
                _KIVADoktorjeloltUtaniKedvOsszeg = value;
                ReportPropertyChanged("KIVADoktorjeloltUtaniKedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVASzakkepzNemIgenyloMunkKedvOsszeg
        {
            get { return _KIVASzakkepzNemIgenyloMunkKedvOsszeg; }
            set
            {
                ReportPropertyChanging("KIVASzakkepzNemIgenyloMunkKedvOsszeg");
                _KIVASzakkepzNemIgenyloMunkKedvOsszeg = value;
                ReportPropertyChanged("KIVASzakkepzNemIgenyloMunkKedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAMunkaeroPiacraKedv1Osszeg
        {
            get { return _KIVAMunkaeroPiacraKedv1Osszeg; }
            set
            {
                ReportPropertyChanging("KIVAMunkaeroPiacraKedv1Osszeg");
                _KIVAMunkaeroPiacraKedv1Osszeg = value;
                ReportPropertyChanged("KIVAMunkaeroPiacraKedv1Osszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAMunkaeroPiacraKedv2Osszeg
        {
            get { return _KIVAMunkaeroPiacraKedv2Osszeg; }
            set
            {
                ReportPropertyChanging("KIVAMunkaeroPiacraKedv2Osszeg");
                _KIVAMunkaeroPiacraKedv2Osszeg = value;
                ReportPropertyChanged("KIVAMunkaeroPiacraKedv2Osszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAMunkaeroPiacra3Gyer1KedvOsszeg
        {
            get { return _KIVAMunkaeroPiacra3Gyer1KedvOsszeg; }
            set
            {
                ReportPropertyChanging("KIVAMunkaeroPiacra3Gyer1KedvOsszeg");
                _KIVAMunkaeroPiacra3Gyer1KedvOsszeg = value;
                ReportPropertyChanged("KIVAMunkaeroPiacra3Gyer1KedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAMunkaeroPiacra3Gyer2KedvOsszeg
        {
            get { return _KIVAMunkaeroPiacra3Gyer2KedvOsszeg; }
            set
            {
                ReportPropertyChanging("KIVAMunkaeroPiacra3Gyer2KedvOsszeg");
                _KIVAMunkaeroPiacra3Gyer2KedvOsszeg = value;
                ReportPropertyChanged("KIVAMunkaeroPiacra3Gyer2KedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KIVAMunkaltatoBerenKivuliOsszeg
        {
            get { return _KIVAMunkaltatoBerenKivuliOsszeg; }
            set
            {
                ReportPropertyChanging("KIVAMunkaltatoBerenKivuliOsszeg");
                _KIVAMunkaltatoBerenKivuliOsszeg = value;
                ReportPropertyChanged("KIVAMunkaltatoBerenKivuliOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KIVAMunkaltatoNEMBerenKivuliOsszeg
        {
            get { return _KIVAMunkaltatoNEMBerenKivuliOsszeg; }
            set
            {
                ReportPropertyChanging("KIVAMunkaltatoNEMBerenKivuliOsszeg");
                _KIVAMunkaltatoNEMBerenKivuliOsszeg = value;
                ReportPropertyChanged("KIVAMunkaltatoNEMBerenKivuliOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MgOstJarulekfizNemKotelezett
        {
            get { return _MgOstJarulekfizNemKotelezett; }
            set
            {
                ReportPropertyChanging("MgOstJarulekfizNemKotelezett");
                _MgOstJarulekfizNemKotelezett = value;
                ReportPropertyChanged("MgOstJarulekfizNemKotelezett");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FEOR9esKedvezmeny
        {
            get { return _FEOR9esKedvezmeny; }
            set
            {
                ReportPropertyChanging("FEOR9esKedvezmeny");
                _FEOR9esKedvezmeny = value;
                ReportPropertyChanged("FEOR9esKedvezmeny");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> TbjszerintNemBiztositott
        {
            get { return _TbjszerintNemBiztositott; }
            set
            {
                ReportPropertyChanging("TbjszerintNemBiztositott");
                _TbjszerintNemBiztositott = value;
                ReportPropertyChanged("TbjszerintNemBiztositott");
            }
        }

        /// <summary>
        /// A non-nullable decimal amount, while the JarAnya4GyermekKedvezmeny gate is a nullable
        /// bool. The amount reads 0 when nothing was set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Anya4GyermekSZJAKedvOsszeg
        {
            get { return _Anya4GyermekSZJAKedvOsszeg; }
            set
            {
                ReportPropertyChanging("Anya4GyermekSZJAKedvOsszeg");
                _Anya4GyermekSZJAKedvOsszeg = value;
                ReportPropertyChanged("Anya4GyermekSZJAKedvOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszereJovedelemDijaAnyak4GyerErv
        {
            get { return _NemRendszereJovedelemDijaAnyak4GyerErv; }
            set
            {
                ReportPropertyChanging("NemRendszereJovedelemDijaAnyak4GyerErv");
                _NemRendszereJovedelemDijaAnyak4GyerErv = value;
                ReportPropertyChanged("NemRendszereJovedelemDijaAnyak4GyerErv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaAnyak4GyerErv
        {
            get { return _EgyebJuttatasokDijaAnyak4GyerErv; }
            set
            {
                ReportPropertyChanging("EgyebJuttatasokDijaAnyak4GyerErv");
                _EgyebJuttatasokDijaAnyak4GyerErv = value;
                ReportPropertyChanged("EgyebJuttatasokDijaAnyak4GyerErv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EgyebOsztalekElolegAdojaTargyevi
        {
            get { return _EgyebOsztalekElolegAdojaTargyevi; }
            set
            {
                ReportPropertyChanging("EgyebOsztalekElolegAdojaTargyevi");
                _EgyebOsztalekElolegAdojaTargyevi = value;
                ReportPropertyChanged("EgyebOsztalekElolegAdojaTargyevi");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EgyebOsztalekElolegAlapjaTargyevi
        {
            get { return _EgyebOsztalekElolegAlapjaTargyevi; }
            set
            {
                ReportPropertyChanging("EgyebOsztalekElolegAlapjaTargyevi");
                _EgyebOsztalekElolegAlapjaTargyevi = value;
                ReportPropertyChanged("EgyebOsztalekElolegAlapjaTargyevi");
            }
        }

        /// <summary>
        /// Non-nullable decimal. Its companion SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi is a
        /// nullable bool.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzakkepzesiSzerzodesAdomentesOsszegSZJA
        {
            get { return _SzakkepzesiSzerzodesAdomentesOsszegSZJA; }
            set
            {
                ReportPropertyChanging("SzakkepzesiSzerzodesAdomentesOsszegSZJA");
                _SzakkepzesiSzerzodesAdomentesOsszegSZJA = value;
                ReportPropertyChanged("SzakkepzesiSzerzodesAdomentesOsszegSZJA");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TbJarulekAlap
        {
            get { return _TbJarulekAlap; }
            set
            {
                ReportPropertyChanging("TbJarulekAlap");
                _TbJarulekAlap = value;
                ReportPropertyChanged("TbJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TbJarulekOsszeg
        {
            get { return _TbJarulekOsszeg; }
            set
            {
                ReportPropertyChanging("TbJarulekOsszeg");
                _TbJarulekOsszeg = value;
                ReportPropertyChanged("TbJarulekOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaTbJarKoteles
        {
            get { return _NemRendszeresJovedelemDijaTbJarKoteles; }
            set
            {
                ReportPropertyChanging("NemRendszeresJovedelemDijaTbJarKoteles");
                _NemRendszeresJovedelemDijaTbJarKoteles = value;
                ReportPropertyChanged("NemRendszeresJovedelemDijaTbJarKoteles");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaTbJarKotelesJutalom
        {
            get { return _NemRendszeresJovedelemDijaTbJarKotelesJutalom; }
            set
            {
                ReportPropertyChanging("NemRendszeresJovedelemDijaTbJarKotelesJutalom");
                _NemRendszeresJovedelemDijaTbJarKotelesJutalom = value;
                ReportPropertyChanged("NemRendszeresJovedelemDijaTbJarKotelesJutalom");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvTbJarulekAlap
        {
            get { return _CsaladiKedvTbJarulekAlap; }
            set
            {
                ReportPropertyChanging("CsaladiKedvTbJarulekAlap");
                _CsaladiKedvTbJarulekAlap = value;
                ReportPropertyChanged("CsaladiKedvTbJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvTbJarulekOsszeg
        {
            get { return _CsaladiKedvTbJarulekOsszeg; }
            set
            {
                ReportPropertyChanging("CsaladiKedvTbJarulekOsszeg");
                _CsaladiKedvTbJarulekOsszeg = value;
                ReportPropertyChanged("CsaladiKedvTbJarulekOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TbJarulekAlapFelszDij
        {
            get { return _TbJarulekAlapFelszDij; }
            set
            {
                ReportPropertyChanging("TbJarulekAlapFelszDij");
                _TbJarulekAlapFelszDij = value;
                ReportPropertyChanged("TbJarulekAlapFelszDij");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TbJarulekOsszegFelszDij
        {
            get { return _TbJarulekOsszegFelszDij; }
            set
            {
                ReportPropertyChanging("TbJarulekOsszegFelszDij");
                _TbJarulekOsszegFelszDij = value;
                ReportPropertyChanged("TbJarulekOsszegFelszDij");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOTbJarulekMaganszemelyOsszeg
        {
            get { return _EKHOTbJarulekMaganszemelyOsszeg; }
            set
            {
                ReportPropertyChanging("EKHOTbJarulekMaganszemelyOsszeg");
                _EKHOTbJarulekMaganszemelyOsszeg = value;
                ReportPropertyChanged("EKHOTbJarulekMaganszemelyOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CegetTerheloTbJarulekAlap
        {
            get { return _CegetTerheloTbJarulekAlap; }
            set
            {
                ReportPropertyChanging("CegetTerheloTbJarulekAlap");
                _CegetTerheloTbJarulekAlap = value;
                ReportPropertyChanged("CegetTerheloTbJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoAdoAlapMinJarNelkul
        {
            get { return _SzocHoAdoAlapMinJarNelkul; }
            set
            {
                ReportPropertyChanging("SzocHoAdoAlapMinJarNelkul");
                _SzocHoAdoAlapMinJarNelkul = value;
                ReportPropertyChanged("SzocHoAdoAlapMinJarNelkul");
            }
        }

        /// <summary>
        /// Plain bool flag that nothing in this class reads.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool RegiTbjSzerint
        {
            get { return _RegiTbjSzerint; }
            set
            {
                ReportPropertyChanging("RegiTbjSzerint");
                _RegiTbjSzerint = value;
                ReportPropertyChanged("RegiTbjSzerint");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CegetTerheloTbJarulekOsszeg
        {
            get { return _CegetTerheloTbJarulekOsszeg; }
            set
            {
                ReportPropertyChanging("CegetTerheloTbJarulekOsszeg");
                _CegetTerheloTbJarulekOsszeg = value;
                ReportPropertyChanged("CegetTerheloTbJarulekOsszeg");
            }
        }

        /// <summary>
        /// Nullable decimal, one of several nullable KulfoldonDolgozik and KulfoldiIdoszak bases
        /// that can each be null independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KulfoldonDolgozikJarulekAlap
        {
            get { return _KulfoldonDolgozikJarulekAlap; }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozikJarulekAlap");
                _KulfoldonDolgozikJarulekAlap = value;
                ReportPropertyChanged("KulfoldonDolgozikJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KulfoldonDolgozikEredetiJarulekAlap
        {
            get { return _KulfoldonDolgozikEredetiJarulekAlap; }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozikEredetiJarulekAlap");
                _KulfoldonDolgozikEredetiJarulekAlap = value;
                ReportPropertyChanged("KulfoldonDolgozikEredetiJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> INTCegetTerheloTbJarulekAlap
        {
            get { return _INTCegetTerheloTbJarulekAlap; }
            set
            {
                ReportPropertyChanging("INTCegetTerheloTbJarulekAlap");
                _INTCegetTerheloTbJarulekAlap = value;
                ReportPropertyChanged("INTCegetTerheloTbJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> INTCegetTerheloTbJarulekOsszeg
        {
            get { return _INTCegetTerheloTbJarulekOsszeg; }
            set
            {
                ReportPropertyChanging("INTCegetTerheloTbJarulekOsszeg");
                _INTCegetTerheloTbJarulekOsszeg = value;
                ReportPropertyChanged("INTCegetTerheloTbJarulekOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi
        {
            get { return _SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi; }
            set
            {
                ReportPropertyChanging("SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi");
                _SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi = value;
                ReportPropertyChanged("SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziKulfoldonDolgozikJarulekAlap
        {
            get { return _KeziKulfoldonDolgozikJarulekAlap; }
            set
            {
                ReportPropertyChanging("KeziKulfoldonDolgozikJarulekAlap");
                _KeziKulfoldonDolgozikJarulekAlap = value;
                ReportPropertyChanged("KeziKulfoldonDolgozikJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KulfoldiIdoszakJarulekAlap
        {
            get { return _KulfoldiIdoszakJarulekAlap; }
            set
            {
                ReportPropertyChanging("KulfoldiIdoszakJarulekAlap");
                _KulfoldiIdoszakJarulekAlap = value;
                ReportPropertyChanged("KulfoldiIdoszakJarulekAlap");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzemelyiKedvErteke
        {
            get { return _SzemelyiKedvErteke; }
            set
            {
                ReportPropertyChanging("SzemelyiKedvErteke");
                _SzemelyiKedvErteke = value;
                ReportPropertyChanged("SzemelyiKedvErteke");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelNEMhasnzaltSzemelyiKedv
        {
            get { return _ElozoekbolFelNEMhasnzaltSzemelyiKedv; }
            set
            {
                ReportPropertyChanging("ElozoekbolFelNEMhasnzaltSzemelyiKedv");
                _ElozoekbolFelNEMhasnzaltSzemelyiKedv = value;
                ReportPropertyChanged("ElozoekbolFelNEMhasnzaltSzemelyiKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelhasnzaltSzemelyiKedv
        {
            get { return _ElozoekbolFelhasnzaltSzemelyiKedv; }
            set
            {
                ReportPropertyChanging("ElozoekbolFelhasnzaltSzemelyiKedv");
                _ElozoekbolFelhasnzaltSzemelyiKedv = value;
                ReportPropertyChanged("ElozoekbolFelhasnzaltSzemelyiKedv");
            }
        }

        #endregion


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short IDOSZAK
        {
            // Mapped here outside the region, but with the same pattern. The value feeds
            // Segedeszkoz.HonapEleje in VanFiatalKedvezmeny.
            get
            {
                return _IDOSZAK;
            }
            // No equality guard, as in the region above. Every write reports a change, including a
            // write of the current value.
            set
            {
                ReportPropertyChanging("IDOSZAK");
                _IDOSZAK = value;
                ReportPropertyChanged("IDOSZAK");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FOGJEL
        {
            // Returns the raw string that both eligibility checks compare with
            // Allando.FoglalkoztatasJellege.SzakmunkasTanulo3.
            get
            {
                return _FOGJEL;
            }
            set
            {
                ReportPropertyChanging("FOGJEL");
                _FOGJEL = value;
                ReportPropertyChanged("FOGJEL");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime SzamfejtesKezdet
        {
            // Lower bound read by every date-window test below. Changing it changes the result of
            // VanAnyakGyermekKedv, VanFiatalKedvezmeny and VanAnya30Kedvezmeny without any
            // notification for those computed members.
            get
            {
                return _SzamfejtesKezdet;
            }
            set
            {
                ReportPropertyChanging("SzamfejtesKezdet");
                _SzamfejtesKezdet = value;
                ReportPropertyChanged("SzamfejtesKezdet");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime SzamfejtesVeg
        {
            // Upper bound read by the window tests and by BeallitottAnyaGyermekKedvTipus. Moving
            // it across AnyaGyermek34ValtasDatum switches the effective category.
            get
            {
                return _SzamfejtesVeg;
            }
            set
            {
                ReportPropertyChanging("SzamfejtesVeg");
                _SzamfejtesVeg = value;
                ReportPropertyChanged("SzamfejtesVeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FejlesztoFoglalkoztatas
        {
            // Nullable flag. Only a value of true disqualifies VanFiatalKedvezmeny and
            // VanAnya30Kedvezmeny.
            get
            {
                return _FejlesztoFoglalkoztatas;
            }
            set
            {
                ReportPropertyChanging("FejlesztoFoglalkoztatas");
                _FejlesztoFoglalkoztatas = value;
                ReportPropertyChanged("FejlesztoFoglalkoztatas");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> JarAnya4GyermekKedvezmeny
        {
            // Returns the nullable gate that VanAnyakGyermekKedv tests with "!= true".
            get
            {
                return _JarAnya4GyermekKedvezmeny;
            }
            set
            {
                ReportPropertyChanging("JarAnya4GyermekKedvezmeny");
                _JarAnya4GyermekKedvezmeny = value;
                ReportPropertyChanged("JarAnya4GyermekKedvezmeny");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Anya4GyermekKedvKezdete
        {
            // The nullable window start. A null start means no lower bound in VanAnyakGyermekKedv.
            get
            {
                return _Anya4GyermekKedvKezdete;
            }
            set
            {
                ReportPropertyChanging("Anya4GyermekKedvKezdete");
                _Anya4GyermekKedvKezdete = value;
                ReportPropertyChanged("Anya4GyermekKedvKezdete");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Anya4GyermekKedvVege
        {
            // The nullable window end. A null end means no upper bound in VanAnyakGyermekKedv.
            get
            {
                return _Anya4GyermekKedvVege;
            }
            set
            {
                ReportPropertyChanging("Anya4GyermekKedvVege");
                _Anya4GyermekKedvVege = value;
                ReportPropertyChanged("Anya4GyermekKedvVege");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzakkepzesiSzerzodes
        {
            // Returns the bool that SzakkepzesiSzerzodesMtModosNelkul checks first.
            get
            {
                return _SzakkepzesiSzerzodes;
            }
            set
            {
                ReportPropertyChanging("SzakkepzesiSzerzodes");
                _SzakkepzesiSzerzodes = value;
                ReportPropertyChanged("SzakkepzesiSzerzodes");
            }
        }











        /// <summary>
        /// Unmapped, computed on every read, with no caching and no change notification. The checks
        /// run in order and the first failing one returns false. The result is true only when the
        /// flag is exactly true, NEME equals false, the benefit window overlaps the settlement
        /// window, and, for the resolved Ketto2 category, the birth date passes the age cutoff.
        /// </summary>
        public bool VanAnyakGyermekKedv
        {
            get
            {
                // null and false both exit here. Testing the flag first means JOGVISZONY is never
                // dereferenced when the flag is not set.
                if (JarAnya4GyermekKedvezmeny != true)
                {
                    return false;
                }
                // Continues only when NEME equals false. From this line on, JOGVISZONY and its
                // SZEMELY must be non-null, or the member access throws NullReferenceException.
                if (JOGVISZONY.SZEMELY.NEME != false)
                {
                    return false;
                }
                // Lifted comparison: a null start yields false and passes. A start equal to
                // SzamfejtesVeg is not greater, so a window that begins on the last day of the
                // period still qualifies.
                if (Anya4GyermekKedvKezdete > SzamfejtesVeg)
                {
                    return false;
                }
                // Mirror of the previous check. A null end passes, and an end on exactly
                // SzamfejtesKezdet still overlaps.
                if (Anya4GyermekKedvVege < SzamfejtesKezdet)
                {
                    return false;
                }
                // The age cutoff applies only when the resolved category is Ketto2. Harom3 and
                // NegyvTobb4 skip it.
                if (BeallitottAnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Ketto2)
                {
                    // A null SZULIDO is replaced by Segedeszkoz.RegesregiMult before the
                    // comparison. The comparison is strict, so a birth date on the cutoff day
                    // passes and one the day before returns false.
                    if ((JOGVISZONY.SZEMELY.SZULIDO ?? Segedeszkoz.RegesregiMult) < new DateTime(1986, 01, 01)) return false;
                }
                return true;
            }
        }
        public bool VanAnyak3gyermekKedv
        {
            get
            {
                // BeallitottAnyaGyermekKedvTipus is computed again here rather than reused, which
                // gives the same answer as long as the underlying values have not changed.
                return VanAnyakGyermekKedv && BeallitottAnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Harom3;
            }
        }

        /// <summary>
        /// True only for the resolved Ketto2 category, so the age cutoff in VanAnyakGyermekKedv
        /// always applies to it.
        /// </summary>
        public bool VanAnyak2gyermekKedv
        {
            get
            {
                return VanAnyakGyermekKedv && BeallitottAnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Ketto2;
            }
        }
        /// <summary>
        /// Private computed category. It maps AnyaGyermekKedvTipus to the category that counts for
        /// this settlement window. A higher category whose AnyaGyermek34ValtasDatum lies after
        /// SzamfejtesVeg drops one step. Any other stored value, including null, yields null, which
        /// makes both VanAnyak3gyermekKedv and VanAnyak2gyermekKedv false.
        /// </summary>
        string BeallitottAnyaGyermekKedvTipus
        {
            get
            {
                // The lowest category never changes, whatever AnyaGyermek34ValtasDatum holds.
                if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Ketto2)
                {
                    return Allando.AnyakGyermekKedvezmenyTipus.Ketto2;
                }
                else if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Harom3 && AnyaGyermek34ValtasDatum != null && AnyaGyermek34ValtasDatum > SzamfejtesVeg)
                {
                    // Harom3 whose switch date is after the period end still counts as Ketto2. For
                    // example, if SzamfejtesVeg is the last day of one month and the switch date
                    // falls mid-way through the next month, the result is Ketto2. Once a period
                    // ends on or after the switch date, the result is Harom3.
                    return Allando.AnyakGyermekKedvezmenyTipus.Ketto2;
                }
                else if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Harom3)
                {
                    // Harom3 with no switch date, or with one on or before SzamfejtesVeg, is kept
                    // as is.
                    return Allando.AnyakGyermekKedvezmenyTipus.Harom3;
                }
                else if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4 && AnyaGyermek34ValtasDatum != null && AnyaGyermek34ValtasDatum > SzamfejtesVeg)
                {
                    // NegyvTobb4 before its switch date drops to Harom3, one step only. It does
                    // not fall back to Ketto2.
                    return Allando.AnyakGyermekKedvezmenyTipus.Harom3;
                }
                else if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4)
                {
                    // NegyvTobb4 from its switch date on, or with no switch date, stays
                    // NegyvTobb4. Neither public Van... property then returns true.
                    return Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4;
                }
                // Reached for any AnyaGyermekKedvTipus not equal to one of the three constants.
                // The string == comparisons above are ordinal, so differently cased values land
                // here too.
                return null;
            }
        }
        /// <summary>
        /// Computed on every read. It is false whenever SzakkepzesiSzerzodes is false.
        /// </summary>
        public bool SzakkepzesiSzerzodesMtModosNelkul
        {
            get
            {
                if (SzakkepzesiSzerzodes)
                {
                    // With the contract flag set, true results from SzakkepzesiSzerzodesMtSzerint
                    // being anything other than true, which includes false and, if it is nullable,
                    // null.
                    return SzakkepzesiSzerzodesMtSzerint != true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Computed on every read. It returns false at the first failing check. The order runs:
        /// enable flag, citizenship list, FOGJEL, FejlesztoFoglalkoztatas, window overlap, age, and
        /// last the VanAnya30Kedvezmeny exclusion.
        /// </summary>
        public bool VanFiatalKedvezmeny
        {
            get
            {
                // Leaves before any navigation is touched, so a disabled flag never needs
                // JOGVISZONY loaded.
                if (!FiatalKedvezmenyEnged) return false;

                // ALLAMPOLG is trimmed before the lookup, so surrounding spaces in the stored
                // value do not prevent a match. A null ALLAMPOLG throws at Trim. The match rules
                // themselves are those of Szamfejtes.szomszedosEsEGTOrszagok.Contains.
                if (!Szamfejtes.szomszedosEsEGTOrszagok.Contains(JOGVISZONY.SZEMELY.ALLAMPOLG.Trim())) return false;
                // Ordinal string equality. A null FOGJEL does not match and lets the check
                // continue.
                if (FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) return false;
                // Only an explicit true disqualifies. null and false continue.
                if (FejlesztoFoglalkoztatas == true) return false;
                // Same inclusive overlap test as in VanAnyakGyermekKedv. A start on exactly
                // SzamfejtesVeg still qualifies.
                if (FiatalKedvezmenyKezdete > SzamfejtesVeg) return false;
                // An end on exactly SzamfejtesKezdet still overlaps and continues.
                if (FiatalKedvezmenyVege < SzamfejtesKezdet) return false;
                // The strict comparison means a 25th birthday falling exactly on the date returned
                // by Segedeszkoz.HonapEleje(IDOSZAK) still qualifies, while one day earlier
                // disqualifies. AddYears maps a 29 February birth date to 28 February in a
                // non-leap target year. A null SZULIDO is replaced by Segedeszkoz.RegesregiMult
                // first.
                if ((JOGVISZONY.SZEMELY.SZULIDO ?? Segedeszkoz.RegesregiMult).AddYears(25) < Segedeszkoz.HonapEleje(IDOSZAK)) return false;
                // Checked last, so the whole VanAnya30Kedvezmeny evaluation runs only when
                // everything else here already passed. Because of this line, the two properties
                // are never both true.
                if (VanAnya30Kedvezmeny) return false;

                return true;
            }
        }
        /// <summary>
        /// Computed on every read. It returns false at the first failing check. It needs
        /// JOGVISZONY.SZEMELY to be non-null once the enable flag passes.
        /// </summary>
        public bool VanAnya30Kedvezmeny
        {
            get
            {
                // A disabled flag ends the check before JOGVISZONY is read.
                if (!Anya30KedvezmenyEnged) return false;

                // Continues only when NEME equals false, the same condition VanAnyakGyermekKedv
                // uses.
                if (JOGVISZONY.SZEMELY.NEME != false) return false;

                // The same FOGJEL exclusion as in VanFiatalKedvezmeny.
                if (FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) return false;
                // Only an explicit true excludes. A null flag continues.
                if (FejlesztoFoglalkoztatas == true) return false;
                // Inclusive overlap with the settlement window, as in the other eligibility
                // members.
                if (Anya30KedvezmenyKezdete > SzamfejtesVeg) return false;
                // An end date equal to SzamfejtesKezdet still counts as overlapping.
                if (Anya30KedvezmenyVege < SzamfejtesKezdet) return false;
                // The comparison date comes from Segedeszkoz.HonapEleje(1), a fixed argument, so
                // IDOSZAK does not enter this check. A 30th birthday exactly on that date still
                // qualifies, and one a day earlier does not.
                if ((JOGVISZONY.SZEMELY.SZULIDO ?? Segedeszkoz.RegesregiMult).AddYears(30) < Segedeszkoz.HonapEleje(1)) return false;

                return true;
            }
        }
            /// <summary>
        /// A számfejtésben rögzített név (titulus, vezetéknév, utónév).
        /// </summary>
        public string TeljesNev()
        {
            // Passes the whole entity to Segedeszkoz.TeljesNev, so the formatting and any null
            // handling of NevTitulus, NevVezeteknev and NevUtonev happen there.
            return Segedeszkoz.TeljesNev(this);
        }
        /// <summary>
        /// A fizetett távollétek óraszáma; a kézzel megadott óraszám elsőbbséget élvez.
        /// </summary>
        public decimal FizetettTavolletOrakSzama
        {
            // Only items whose FIZETETT is exactly true count. For each one, a set KeziOrakSzama
            // wins over OrakSzama, and a row with neither adds 0. For example, paid rows (manual
            // 4, computed 8) and (no manual, computed 6) plus an unpaid row of 5 sum to 4 + 6 =
            // 10. An empty SZTAVOL gives 0.
            get { return SZTAVOL.Where(t => t.FIZETETT == true).Sum(t => t.KeziOrakSzama ?? t.OrakSzama ?? 0); }
        }
}
}
