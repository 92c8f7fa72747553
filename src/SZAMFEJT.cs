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
        private int _SZAMFAZON;

        private int _JOGAZON;

        private bool _AKTUALIS;

        private bool _ONELL;

        private System.Nullable<int> _ONELLSZAMF;

        private bool _HOKOZI;

        private string _NAPTAR;

        private short _IDOSZAK;

        private System.Nullable<System.DateTime> _KIFNAP;

        private decimal _HETIMIDO;

        private System.Nullable<bool> _ELTEROMUNK;

        private System.Nullable<short> _KERETHO;

        private string _FOGJEL;

        private string _FOGMOD;

        private string _BERFIZMOD;

        private System.Nullable<System.DateTime> _MODDATE;

        private string _MODNEV;

        private System.Nullable<decimal> _TBEllEBLevontSZJA;

        private System.Nullable<decimal> _TBEllEBLevontNyugdijJar;

        private System.Nullable<decimal> _TBEllEBLevontTagdij;

        private string _BerezesiForma;

        private string _NevTitulus;

        private string _NevVezeteknev;

        private string _NevUtonev;

        private string _Adoazonosito;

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

        private System.DateTime _SzuletesiIdo;

        private System.Nullable<decimal> _SzakkepzNemIgenyloMunkKedvOsszeg;

        private System.Nullable<decimal> _KutatokUtaniKedvOsszeg;

        private System.Nullable<System.DateTime> _SzochoKedvDatumtol;

        private System.Nullable<System.DateTime> _SzochoKedvDatumig;

        private string _AlkMinNyugdijKod;

        private string _AlkMinAzonosito;

        private System.DateTime _SzamfejtesKezdet;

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

        private string _GyorsVAzon;

        private System.Nullable<decimal> _SzakmKiesoMunkanapSzama;

        private System.Nullable<System.DateTime> _EmailbanElkuldveDatum;

        private System.Nullable<decimal> _SzochoKedv000SzazAlap;

        private System.Nullable<bool> _KIVAMagasabbAlap;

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

        private System.Nullable<bool> _JarAnya4GyermekKedvezmeny;

        private System.Nullable<System.DateTime> _Anya4GyermekKedvKezdete;

        private System.Nullable<System.DateTime> _Anya4GyermekKedvVege;

        private decimal _Anya4GyermekSZJAKedvOsszeg;

        private decimal _NemRendszereJovedelemDijaAnyak4GyerErv;

        private decimal _EgyebJuttatasokDijaAnyak4GyerErv;

        private System.Nullable<decimal> _EgyebOsztalekElolegAdojaTargyevi;

        private System.Nullable<decimal> _EgyebOsztalekElolegAlapjaTargyevi;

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

        private decimal _SzemelyiKedvIgenybeNemVettErteke;

        private decimal _ElozolegIgenybeNemVettSzemelyiKedv;

        private decimal _NemFizTavOrakAmiMunkanapSzemelyesNaptarban;

        private decimal _FelmentesiIdoreEsoUnnepnapOrakOraberesnek;

        private System.Nullable<System.DateTime> _MunkaeroPiacraGyerKedvKerelemDatum;

        private System.Nullable<bool> _KoronaAlkalmazottNovEgyenilegNemErvenyesit;

        private decimal _SzochjBerenKivuliAlap;

        private decimal _SzochjNEMBerenKivuliAlap;

        private System.Nullable<decimal> _MIdo08Arany1;

        private System.Nullable<decimal> _MIdo08Arany2;

        private System.Nullable<decimal> _MIdo08Arany3;

        private decimal _FiatalKedvezmenySZJAKedvOsszeg;

        private bool _FiatalKedvezmenyEnged;

        private System.Nullable<System.DateTime> _FiatalKedvezmenyKezdete;

        private System.Nullable<System.DateTime> _FiatalKedvezmenyVege;

        private decimal _FiatalKedvezmenyMaxOsszeg;

        private decimal _EgyebOsztalekElolegAlapja;

        private decimal _AtalanyadozoTargyhaviAdomentesAlap;

        private string _SzochoTvCsokkKedv;

        private System.Nullable<bool> _SzakkepzesiSzerzodesMtSzerint;

        private System.Nullable<decimal> _SzakkepzesiSzerzodesMtSzerintBere;

        private System.Nullable<bool> _SzakkepzesiSzerzodesMtSzerintBereKezi;

        private System.Nullable<bool> _SzakkepzesiSzerzodesNemDualis;

        private decimal _Anya30KedvezmenySZJAKedvOsszeg;

        private bool _Anya30KedvezmenyEnged;

        private System.Nullable<System.DateTime> _Anya30KedvezmenyKezdete;

        private System.Nullable<System.DateTime> _Anya30KedvezmenyVege;

        private decimal _KedvezBetegEltartottakSzama;

        private System.Nullable<bool> _SzakkepzesiSzerzodesMtSzerintSzochomentes;

        private System.Nullable<decimal> _VallSZJAOsszegEloleg;

        private System.Nullable<decimal> _VallSzocHoOsszegEloleg;

        private System.Nullable<decimal> _VallTbJarulekOsszegEloleg;

        private System.Nullable<bool> _VallAdoElolegHavonta;

        private System.Nullable<bool> _SzakkepzesiSzerzodesTipus;

        private System.Nullable<decimal> _AtalanyadozoGonygyolitettJarulekAlap;

        private decimal _SZJAMunkaltatoNemBerenkivuliHatarFelett;

        private decimal _KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg;

        private decimal _SzochjNEMBerenKivuliHatarFelettAlap;

        private decimal _SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg;

        private System.Nullable<bool> _Pedagogus;

        private System.Nullable<bool> _EKHOMaganszemlyAtvallalas;

        private System.Nullable<decimal> _CSEDGYEDSZJAKedvErteke;

        private string _AnyaGyermekKedvTipus;

        private System.Nullable<System.DateTime> _AnyaGyermek34ValtasDatum;

        private System.Nullable<bool> _EgyebTartosMegbizasiJogviszony;

        private string _SzakOktStatusz;

        private string _SzakOktSzakmaKod;

        private System.Nullable<decimal> _SzakOktSzakmaSzorzo;

        private System.Nullable<decimal> _SzakOktEvfolyamiSzorzo;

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

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public short IDOSZAK
        {
            get
            {
                return _IDOSZAK;
            }
            set
            {
                _IDOSZAK = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public string FOGJEL
        {
            get
            {
                return _FOGJEL;
            }
            set
            {
                _FOGJEL = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public System.DateTime SzamfejtesKezdet
        {
            get
            {
                return _SzamfejtesKezdet;
            }
            set
            {
                _SzamfejtesKezdet = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public System.DateTime SzamfejtesVeg
        {
            get
            {
                return _SzamfejtesVeg;
            }
            set
            {
                _SzamfejtesVeg = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public Nullable<bool> FejlesztoFoglalkoztatas
        {
            get
            {
                return _FejlesztoFoglalkoztatas;
            }
            set
            {
                _FejlesztoFoglalkoztatas = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public Nullable<bool> JarAnya4GyermekKedvezmeny
        {
            get
            {
                return _JarAnya4GyermekKedvezmeny;
            }
            set
            {
                _JarAnya4GyermekKedvezmeny = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public Nullable<System.DateTime> Anya4GyermekKedvKezdete
        {
            get
            {
                return _Anya4GyermekKedvKezdete;
            }
            set
            {
                _Anya4GyermekKedvKezdete = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public Nullable<System.DateTime> Anya4GyermekKedvVege
        {
            get
            {
                return _Anya4GyermekKedvVege;
            }
            set
            {
                _Anya4GyermekKedvVege = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public bool SzakkepzesiSzerzodes
        {
            get
            {
                return _SzakkepzesiSzerzodes;
            }
            set
            {
                _SzakkepzesiSzerzodes = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public bool FiatalKedvezmenyEnged
        {
            get
            {
                return _FiatalKedvezmenyEnged;
            }
            set
            {
                _FiatalKedvezmenyEnged = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public Nullable<System.DateTime> FiatalKedvezmenyKezdete
        {
            get
            {
                return _FiatalKedvezmenyKezdete;
            }
            set
            {
                _FiatalKedvezmenyKezdete = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public Nullable<System.DateTime> FiatalKedvezmenyVege
        {
            get
            {
                return _FiatalKedvezmenyVege;
            }
            set
            {
                _FiatalKedvezmenyVege = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public Nullable<bool> SzakkepzesiSzerzodesMtSzerint
        {
            get
            {
                return _SzakkepzesiSzerzodesMtSzerint;
            }
            set
            {
                _SzakkepzesiSzerzodesMtSzerint = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public bool Anya30KedvezmenyEnged
        {
            get
            {
                return _Anya30KedvezmenyEnged;
            }
            set
            {
                _Anya30KedvezmenyEnged = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public Nullable<System.DateTime> Anya30KedvezmenyKezdete
        {
            get
            {
                return _Anya30KedvezmenyKezdete;
            }
            set
            {
                _Anya30KedvezmenyKezdete = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public Nullable<System.DateTime> Anya30KedvezmenyVege
        {
            get
            {
                return _Anya30KedvezmenyVege;
            }
            set
            {
                _Anya30KedvezmenyVege = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public string AnyaGyermekKedvTipus
        {
            get
            {
                return _AnyaGyermekKedvTipus;
            }
            set
            {
                _AnyaGyermekKedvTipus = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public Nullable<System.DateTime> AnyaGyermek34ValtasDatum
        {
            get
            {
                return _AnyaGyermek34ValtasDatum;
            }
            set
            {
                _AnyaGyermek34ValtasDatum = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public JOGVISZONY JOGVISZONY
        {
            // The getter returns null when no related JOGVISZONY is loaded or attached. The
            // eligibility properties below dereference it and its SZEMELY without a null check.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }

        /// <summary>
        /// True when this period qualifies for the allowance for mothers of several children. The
        /// checks run in order and the first failure returns false.
        /// </summary>
        public bool VanAnyakGyermekKedv
        {
            get
            {
                // A null flag counts as not entitled, the same as false. This check comes first,
                // so records without the flag never touch the JOGVISZONY navigation below.
                if (JarAnya4GyermekKedvezmeny != true)
                {
                    return false;
                }
                // Only NEME == false passes. Null counts the same as true and excludes the record.
                if (JOGVISZONY.SZEMELY.NEME != false)
                {
                    return false;
                }
                // Both date bounds use lifted nullable comparisons, which give false when the
                // bound is null. A missing start or end date therefore never excludes a period; it
                // leaves that side open.
                if (Anya4GyermekKedvKezdete > SzamfejtesVeg)
                {
                    return false;
                }
                // The allowance range must overlap the period. A range ending on the day the
                // period starts still counts.
                if (Anya4GyermekKedvVege < SzamfejtesKezdet)
                {
                    return false;
                }
                // The birth-date limit applies to the effective type, not to the stored one. A
                // Harom3 or NegyvTobb4 record whose change date is still ahead is checked as
                // Ketto2 here.
                if (BeallitottAnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Ketto2)
                {
                    // Anyone born before the first day of 1986 is excluded from the Ketto2
                    // variant. With no birth date, the result depends on Segedeszkoz.RegesregiMult
                    // being compared against that cut-off.
                    if ((JOGVISZONY.SZEMELY.SZULIDO ?? Segedeszkoz.RegesregiMult) < new DateTime(1986, 01, 01)) return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Requires both the general eligibility and an effective type of Harom3. If the effective
        /// type is null, this and the Ketto2 flag are both false, while VanAnyakGyermekKedv can
        /// still be true.
        /// </summary>
        public bool VanAnyak3gyermekKedv
        {
            get
            {
                return VanAnyakGyermekKedv && BeallitottAnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Harom3;
            }
        }

        public bool VanAnyak2gyermekKedv
        {
            get
            {
                return VanAnyakGyermekKedv && BeallitottAnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Ketto2;
            }
        }
        /// <summary>
        /// This is the type in force for this period. A stored Harom3 or NegyvTobb4 falls back one
        /// level while AnyaGyermek34ValtasDatum is later than SzamfejtesVeg. For example, if the
        /// period ends on the 30th and the change date is the 1st of the next month, a stored
        /// Harom3 yields Ketto2 for this period and Harom3 from the next one on.
        /// </summary>
        string BeallitottAnyaGyermekKedvTipus
        {
            get
            {
                // The dated branches must be tested before the plain Harom3 and NegyvTobb4
                // branches. If the order were reversed, the fallback would never happen. A change
                // date equal to SzamfejtesVeg already counts as reached and gives the stored type.
                if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Ketto2)
                {
                    return Allando.AnyakGyermekKedvezmenyTipus.Ketto2;
                }
                else if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Harom3 && AnyaGyermek34ValtasDatum != null && AnyaGyermek34ValtasDatum > SzamfejtesVeg)
                {
                    return Allando.AnyakGyermekKedvezmenyTipus.Ketto2;
                }
                else if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.Harom3)
                {
                    return Allando.AnyakGyermekKedvezmenyTipus.Harom3;
                }
                else if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4 && AnyaGyermek34ValtasDatum != null && AnyaGyermek34ValtasDatum > SzamfejtesVeg)
                {
                    return Allando.AnyakGyermekKedvezmenyTipus.Harom3;
                }
                else if (AnyaGyermekKedvTipus == Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4)
                {
                    return Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4;
                }
                // Any other stored value, including null or an empty string, has no effective
                // type.
                return null;
            }
        }
        /// <summary>
        /// True only for a vocational training contract where SzakkepzesiSzerzodesMtSzerint is not
        /// true. A null option counts as not chosen.
        /// </summary>
        public bool SzakkepzesiSzerzodesMtModosNelkul
        {
            get
            {
                if (SzakkepzesiSzerzodes)
                {
                    return SzakkepzesiSzerzodesMtSzerint != true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// True when the under-25 allowance applies to this period. It is never true together with
        /// VanAnya30Kedvezmeny, because that allowance wins.
        /// </summary>
        public bool VanFiatalKedvezmeny
        {
            get
            {
                // The switch is tested first, so records without it never reach the JOGVISZONY
                // navigation.
                if (!FiatalKedvezmenyEnged) return false;

                // The citizenship code is trimmed before the lookup so padded database values
                // still match. A null ALLAMPOLG throws here rather than returning false.
                if (!Szamfejtes.szomszedosEsEGTOrszagok.Contains(JOGVISZONY.SZEMELY.ALLAMPOLG.Trim())) return false;
                // This employment type is excluded whatever the other settings are.
                if (FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) return false;
                if (FejlesztoFoglalkoztatas == true) return false;
                // A null start or end date leaves that side of the range open, because a lifted
                // comparison with null is false.
                if (FiatalKedvezmenyKezdete > SzamfejtesVeg) return false;
                if (FiatalKedvezmenyVege < SzamfejtesKezdet) return false;
                // The person qualifies while the 25th birthday is not earlier than
                // Segedeszkoz.HonapEleje(IDOSZAK). That means the period whose reference date is
                // on or before the birthday still qualifies, and later periods do not. AddYears
                // moves a 29 February birthday to 28 February in a non-leap year.
                if ((JOGVISZONY.SZEMELY.SZULIDO ?? Segedeszkoz.RegesregiMult).AddYears(25) < Segedeszkoz.HonapEleje(IDOSZAK)) return false;
                // This check makes the two allowances mutually exclusive, with the
                // mothers-under-30 allowance taking priority. VanAnya30Kedvezmeny must not refer
                // back to this property, or the two getters would recurse without end.
                if (VanAnya30Kedvezmeny) return false;

                return true;
            }
        }
        /// <summary>
        /// True when the allowance for mothers under 30 applies to this period. It is checked
        /// independently of the under-25 allowance.
        /// </summary>
        public bool VanAnya30Kedvezmeny
        {
            get
            {
                if (!Anya30KedvezmenyEnged) return false;

                // Only NEME == false passes; null excludes the record just as true does.
                if (JOGVISZONY.SZEMELY.NEME != false) return false;

                if (FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) return false;
                if (FejlesztoFoglalkoztatas == true) return false;
                // A null start or end date leaves that side of the range open, as with the other
                // allowance ranges.
                if (Anya30KedvezmenyKezdete > SzamfejtesVeg) return false;
                if (Anya30KedvezmenyVege < SzamfejtesKezdet) return false;
                // The age limit is measured against Segedeszkoz.HonapEleje(1), not against
                // IDOSZAK. With no birth date, the outcome rests on Segedeszkoz.RegesregiMult.
                if ((JOGVISZONY.SZEMELY.SZULIDO ?? Segedeszkoz.RegesregiMult).AddYears(30) < Segedeszkoz.HonapEleje(1)) return false;

                return true;
            }
        }
    }
}
