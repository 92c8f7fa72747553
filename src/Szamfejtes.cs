/*
 * Fills one SZAMFEJT record (szDB) for a month by copying header data from its JOGVISZONY, that
 * relationship's SZEMELY and the person's VALLAL, then resetting the computed result fields.
 * TeljesenUj separates a brand-new record from a recalculation: a few fields are set or cleared
 * only for a new record, and the company calendar is always copied for one. After the copying,
 * helper methods run in a fixed order: the period bounds, then the weekly time, calendar copy, pay
 * rates and previously used benefits. A new record can also copy cost-centre split rows from the
 * latest earlier record, and one SaveDB call at the end persists everything.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        protected VALLAL vallalat { get; }
        /// <summary>
        /// Every write in SzamfejtesAdatokMasolasa goes to this record, which must already have
        /// JOGVISZONY, JOGVISZONY.SZEMELY and SZEMELY.VALLAL reachable, because the copy
        /// dereferences them without null checks.
        /// </summary>
        public SZAMFEJT szDB { get; }
        /// <summary>
        /// This month field, not the Honap parameter, selects the company NAPTAR row when the
        /// calendar string is copied.
        /// </summary>
        protected Int16 honap { get; }
        /// <summary>
        /// When a new record's cost-centre split is copied, this query is ordered by IDOSZAK
        /// descending and its first row is used.
        /// </summary>
        protected IQueryable<SZAMFEJT> elozoSzamfejtesek { get; }
        /// <summary>
        /// Read right after SzamfejtesKezdetEsVegMeghatarozasa is called, together with
        /// SzamfejtesVeg, and copied into szDB.SzamfejtesKezdet and szDB.SzamfejtesVeg.
        /// </summary>
        public DateTime SzamfejtesKezdet { get; set; }
        public DateTime SzamfejtesVeg { get; set; }

        #region Alapadatok a szamfejt táblából
        /// <summary>
        /// Fejléc adatainak másolása a munkavállaló adataiból
        /// </summary>
        protected virtual void SzamfejtesAdatokMasolasa(Int16 Honap, Boolean TeljesenUj)
        {
            // Only a brand-new record gets AKTUALIS true, ONELL false and the current GyorsVAzon,
            // so a recalculation keeps whatever these held. HOKOZI is cleared only when this
            // object is not a SzamfejtesAlkalmazott.
            if (TeljesenUj)
            {
                szDB.AKTUALIS = true;
                szDB.ONELL = false;
                szDB.GyorsVAzon = Globalis.AktualisVAzon;

                //Beosztásban megadott amúgy nem
                if (!(this is SzamfejtesAlkalmazott))
                {
                    szDB.HOKOZI = false;
                }
            }
            // From here the header is refreshed from the relationship on every call, new or
            // repeated, so edits to JOGVISZONY or SZEMELY show up when a month is recalculated.
            szDB.IDOSZAK = Honap;
            szDB.BERFIZMOD = szDB.JOGVISZONY.BERFIZMOD;
            // A zero weekly time becomes 40, but HETIMIDO is overwritten later with
            // HetiMunkaido(), so the 40 holds only for whatever reads it before that call.
            if(szDB.HETIMIDO == 0)
            {
                szDB.HETIMIDO = 40;
            }
            szDB.ELTEROMUNK = szDB.JOGVISZONY.ELTERO;
            szDB.BeosztasNelkOrakKezelese = szDB.JOGVISZONY.BeosztasNelkOrakKezelese;
            szDB.SZJAElolegLevonasModja = szDB.JOGVISZONY.ELLEVONMOD;
            szDB.KERETHO = szDB.JOGVISZONY.KERETHO;
            szDB.MunkKeretKezdete = szDB.JOGVISZONY.MunkKeretKezdete;//Ismételt számfejtésnél inicializálás miatt kell
            szDB.FOGJEL = szDB.JOGVISZONY.FoglalkozasJellege;
            szDB.FOGMOD = szDB.JOGVISZONY.FOGMOD;
            szDB.BerezesiForma = szDB.JOGVISZONY.BERFORM;
            szDB.NevTitulus = szDB.JOGVISZONY.SZEMELY.TITULUS;
            szDB.NevVezeteknev = szDB.JOGVISZONY.SZEMELY.VEZNEV;
            szDB.NevUtonev = szDB.JOGVISZONY.SZEMELY.UTONEV;
            szDB.Adoazonosito = szDB.JOGVISZONY.SZEMELY.ADOAZON;
            // A missing BELEPES is stored as DateTime.MinValue rather than null, while Kilepes is
            // copied as it is.
            szDB.Belepes = szDB.JOGVISZONY.BELEPES ?? DateTime.MinValue;
            szDB.Kilepes = szDB.JOGVISZONY.KILEPES;
            szDB.NincsSzochoEsEgyeniJarulek = szDB.JOGVISZONY.NincsSzochoEsEgyeniJarulek;
            szDB.TbjszerintNemBiztositott = szDB.JOGVISZONY.TbjszerintNemBiztositott;
            // The last working day falls back to KILEPES; if both are null, UtolsoMunkanap stays
            // null.
            szDB.UtolsoMunkanap = szDB.JOGVISZONY.UTMUNKNAP ?? szDB.JOGVISZONY.KILEPES;
            szDB.KifizetesNapjaString = szDB.JOGVISZONY.KIFNAP ?? "";
            szDB.EgyszKotelezoenFizBer = szDB.JOGVISZONY.EgyszKotelezoenFizBer;
            // The multiplier comes from the person's company and is 0 when BETSZABSZ is null.
            szDB.BetegszabadsagSzorzo = szDB.JOGVISZONY.SZEMELY.VALLAL.BETSZABSZ ?? 0;
            // The H-suffixed helpers take the month, so these dependant and family values can
            // differ between months of the same relationship. KedvezBetegEltartottakSzama is read
            // without a month.
            szDB.EltartottakSzama = szDB.JOGVISZONY.EltartottakSzamaH(Honap);
            szDB.KedvezEltartottakSzama = szDB.JOGVISZONY.KedvezEltartottakSzamaH(Honap);
            szDB.KedvezBetegEltartottakSzama = szDB.JOGVISZONY.KedvezBetegEltartottakSzama;
            szDB.CsaladiKedvJarulekokbol = szDB.JOGVISZONY.CsaladiKedvJarulekokbolH(Honap);
            szDB.EltartottKedvMegosztasMod = szDB.JOGVISZONY.EltartottKedvMegosztasModH(Honap);
            szDB.EltartottKedvMegosztasErteke = szDB.JOGVISZONY.EltartottKedvMegosztasErtekeH(Honap);
            szDB.JarSzemelyiKedv = szDB.JOGVISZONY.JarSzemelyiKedv ?? false;
            szDB.SzemelyiKedvKezdete = szDB.JOGVISZONY.SzemelyiKedvKezdete;
            szDB.SzemelyiKedvVege = szDB.JOGVISZONY.SzemelyiKedvVege;
            szDB.JarHazasKedvezmeny = szDB.JOGVISZONY.JarHazasKedvezmeny;
            szDB.HazasKedvKezdete = szDB.JOGVISZONY.HazasKedvKezdete;
            szDB.HazasKedvVege = szDB.JOGVISZONY.HazasKedvVege;
            szDB.HazasKedvMaxOsszeg = szDB.JOGVISZONY.HazasKedvMaxOsszeg;
            szDB.JarAnya4GyermekKedvezmeny = szDB.JOGVISZONY.JarAnya4GyermekKedvezmeny;
            szDB.Anya4GyermekKedvKezdete = szDB.JOGVISZONY.Anya4GyermekKedvKezdete;
            szDB.Anya4GyermekKedvVege = szDB.JOGVISZONY.Anya4GyermekKedvVege;
            // A null benefit type defaults to NegyvTobb4.
            szDB.AnyaGyermekKedvTipus = szDB.JOGVISZONY.AnyaGyermekKedvTipus ?? Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4;
            szDB.AnyaGyermek34ValtasDatum = szDB.JOGVISZONY.AnyaGyermek34ValtasDatum;
            // Unlike most flags here, which default to false, FiatalKedvezmenyEnged defaults to
            // true when null. A missing maximum for the same benefit falls back to the fixed
            // 715765.
            szDB.FiatalKedvezmenyEnged = szDB.JOGVISZONY.FiatalKedvezmenyEnged ?? true;
            szDB.FiatalKedvezmenyKezdete = szDB.JOGVISZONY.FiatalKedvezmenyKezdete;
            szDB.FiatalKedvezmenyVege = szDB.JOGVISZONY.FiatalKedvezmenyVege;
            szDB.FiatalKedvezmenyMaxOsszeg = szDB.JOGVISZONY.FiatalKedvezmenyMaxOsszeg ?? 715765;
            szDB.Anya30KedvezmenyEnged = szDB.JOGVISZONY.Anya30KedvezmenyEnged ?? false;
            szDB.Anya30KedvezmenyKezdete = szDB.JOGVISZONY.Anya30KedvezmenyKezdete;
            szDB.Anya30KedvezmenyVege = szDB.JOGVISZONY.Anya30KedvezmenyVege;
            // This flag is not copied from the relationship; each call resets it to false.
            szDB.EltartottKedvOEPErvenyesiti = false;
            szDB.TavolletiDijSzamitasiMod = szDB.JOGVISZONY.TavolletiDijSzamitasiMod;
            szDB.KeziTavolletiDijNapra = szDB.JOGVISZONY.TAVDIJNAP ?? 0;
            szDB.KeziTavolletiDijOrara = szDB.JOGVISZONY.TAVDIJORA ?? 0;
            //Szakkepzettséget nem igénylő munkakor
            szDB.SzakkepzettsegetNemIgenyloMunkakor = szDB.JOGVISZONY.SzakkepzettsegetNemIgenyloMunkakor;
            //9 FEOR
            szDB.FEOR9VEletkoerAlapjanTiltas = szDB.JOGVISZONY.FEOR9VEletkoerAlapjanTiltas ?? false;
            //Kutatók
            szDB.KutatokUtaniKedv = szDB.JOGVISZONY.KutatokUtaniKedv ?? false;
            szDB.KutatokUtaniKedvDatumtol = szDB.JOGVISZONY.KutatokUtaniKedvDatumtol;
            //Doktorjelöltek
            szDB.DoktorjeloltUtaniKedv = szDB.JOGVISZONY.DoktorjeloltUtaniKedv ?? false;
            szDB.DoktorjeloltUtaniKedvDatumtol = szDB.JOGVISZONY.DoktorjeloltUtaniKedvDatumtol;
            //Védett kor
            szDB.VedettKoruKedv = szDB.JOGVISZONY.VedettKoruKedv ?? false;
            szDB.VedettKoruKedvDatumtol = szDB.JOGVISZONY.VedettKoruKedvDatumtol;
            //Munkaerőpiacra
            szDB.MunkaeroPiacraKedv = szDB.JOGVISZONY.MunkaeroPiacraKedv ?? false;
            szDB.MunkaeroPiacraKedvDatumtol = szDB.JOGVISZONY.MunkaeroPiacraKedvDatumtol;
            szDB.MunkaeroPiacraKedvDatumig = szDB.JOGVISZONY.MunkaeroPiacraKedvDatumig;
            //3 gyereknél
            szDB.MunkaeroPiacra3GyerKedv = szDB.JOGVISZONY.MunkaeroPiacra3GyerKedv ?? false;
            szDB.MunkaeroPiacra3GyerKedvDatumtol = szDB.JOGVISZONY.MunkaeroPiacra3GyerKedvDatumtol;
            szDB.MunkaeroPiacra3GyerKedvDatumig = szDB.JOGVISZONY.MunkaeroPiacra3GyerKedvDatumig;
            szDB.SzuletesiIdo = szDB.JOGVISZONY.SZEMELY.SZULIDO ?? DateTime.MinValue;
            szDB.AlkMinNyugdijKod = szDB.JOGVISZONY.SZEMELY.NYUGDKOD ?? "";
            szDB.AlkMinAzonosito = szDB.JOGVISZONY.ALKMINAZON;
            szDB.NemEKHOSzerintAdozoOsszeg = szDB.JOGVISZONY.NemEKHOSzerintAdozoOsszeg;
            szDB.EKHOsKozteherTeljesites = szDB.JOGVISZONY.EKHOsKozteherTeljesites;
            szDB.EKHO36Oras = szDB.JOGVISZONY.EKHO36Oras;
            szDB.EKHOMaganszemlyAtvallalas = szDB.JOGVISZONY.EKHOMaganszemlyAtvallalas;
            szDB.EKHOFelsoHatara = szDB.JOGVISZONY.SZEMELY.EKHOMaximum;
            szDB.NyugdijasIdoszakKezdet = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakKezdet;
            szDB.NyugdijasIdoszakVeg = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakVeg;
            szDB.NyugdijasIdoszakSzuneteltetes = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakSzuneteltetes ?? false;
            szDB.NyugdijasIdoszakSzunetKezdet = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakSzunetKezdet;
            szDB.NyugdijasIdoszakSzunetVeg = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakSzunetVeg;
            szDB.EGTTag = szDB.JOGVISZONY.SZEMELY.EGTTagallambanBiztositott ?? false;
            szDB.IskolaszovetkezetiTag = szDB.JOGVISZONY.ISKSZOVTAG ?? false;
            szDB.KulfoldonDolgozik = szDB.JOGVISZONY.KULFDOLG ?? false;
            szDB.KulfoldonDolgozikKezdet = szDB.JOGVISZONY.KULFDOLGTOL;
            szDB.KulfoldonDolgozikVeg = szDB.JOGVISZONY.KULFDOLGIG;
            szDB.EgyhaziSzemely = szDB.JOGVISZONY.EGYHAZISZEM ?? false;
            szDB.FejlesztoFoglalkoztatas = szDB.JOGVISZONY.FejlesztoFoglalkoztatas;
            szDB.NyugdijasSzovetkezetTag = szDB.JOGVISZONY.NyugdijasSzovetkezetTag;
            szDB.HallgatoiMunkaszerzodes = szDB.JOGVISZONY.HallgatoiMunkaszerzodes;
            szDB.SzakkepzesiSzerzodes = szDB.JOGVISZONY.SzakkepzesiSzerzodes ?? false;
            szDB.SzakkepzesiSzerzodesTipus = szDB.JOGVISZONY.SzakkepzesiSzerzodesTipus;
            szDB.SzakkepzesiSzerzodesMtSzerintSzochomentes = szDB.JOGVISZONY.SzakkepzesiSzerzodesMtSzerintSzochomentes ?? false;
            szDB.SzakkepzesiSzerzodesMtSzerint = szDB.JOGVISZONY.SzakkepzesiSzerzodesMtSzerint ?? false;
            szDB.SzakkepzesiSzerzodesNemDualis = szDB.JOGVISZONY.SzakkepzesiSzerzodesNemDualis ?? false;
            szDB.OsztonDijas = szDB.JOGVISZONY.OSZTONDIJAS ?? false;
            szDB.Pedagogus = szDB.JOGVISZONY.Pedagogus ?? false;
            szDB.OnalloTevKoltseghanyad = szDB.JOGVISZONY.ONALLSZAZ ?? 0;
            szDB.MegvaltozottMunkakepesseg = szDB.JOGVISZONY.MegvaltozottMunkakepesseg ?? false;
            szDB.MegvaltozottMunkakepessegDatumtol = szDB.JOGVISZONY.MegvaltozottMunkakepessegDatumtol;
            szDB.MegvaltozottMunkakepessegDatumig = szDB.JOGVISZONY.MegvaltozottMunkakepessegDatumig;
            szDB.KozfoglalkoztatasiKedv = szDB.JOGVISZONY.KOZCELUFOGL ?? false;

            // A null value becomes Egyiksem_0.
            szDB.SzochoTvCsokkKedv = szDB.JOGVISZONY.SzochoTvCsokkKedv ?? Allando.SzochoTvCsokkentettOsszeguKedvezmeny.Egyiksem_0;
            szDB.HozottEKHO = szDB.JOGVISZONY.SZEMELY.HozottEKHO ?? 0;
            szDB.SzocSzovetkezetTagja = szDB.JOGVISZONY.SzocSzovetkezetTagja ?? false;
            szDB.SzocSzovetkezetTagjaDatumtol = szDB.JOGVISZONY.SzocSzovetkezetTagjaDatumtol;
            szDB.EgyebTartosMegbizasiJogviszony = szDB.JOGVISZONY.EgyebTartosMegbizasiJogviszony ?? false;

            // Payment mode and company type come from the person's VALLAL, not from the
            // relationship.
            szDB.VallalatAdofizetesModja = szDB.JOGVISZONY.SZEMELY.VALLAL.AdofizetesModja;
            szDB.EKHOSzerintAdozik = szDB.JOGVISZONY.EKHOValasztasa ?? false;
            szDB.MinimumJarulekAlap = szDB.JOGVISZONY.MinimumJarulekAlap;
            szDB.MinimumJarulekAlapTagSzocho = szDB.JOGVISZONY.MinimumJarulekAlapTagSzocho;
            szDB.VallalatTipus = szDB.JOGVISZONY.SZEMELY.VALLAL.VTIPUS;
            szDB.EgyeniVallalkozoSZJASzamitasiMod = szDB.JOGVISZONY.EVSZJAMOD ?? "";
            szDB.Mashol36orasJogviszony = szDB.JOGVISZONY.MASHOL36 ?? false;
            szDB.MasVallalkozasbanTag = szDB.JOGVISZONY.MASHOLTAG ?? false;
            szDB.Diak = szDB.JOGVISZONY.SZEMELY.Diak;
            szDB.SzakmTanJarulekFizMod = szDB.JOGVISZONY.SZAKMTEBE;
            szDB.SzakmunkasTanuloKepzseiIdeje = szDB.JOGVISZONY.SzakmunkasTanuloKepzseiIdeje;
            szDB.FEORSzam = szDB.JOGVISZONY.FEORSZAM;
            szDB.FEORSzamRegi = szDB.JOGVISZONY.FEORREGI;
            szDB.IskolaiVegzettseg = szDB.JOGVISZONY.SZEMELY.ISKVEGZ;
            szDB.OstermeloHaviJarulekAlap = szDB.JOGVISZONY.OSTHAVI ?? 0;
            szDB.MgOstJarulekfizNemKotelezett = szDB.JOGVISZONY.MgOstJarulekfizNemKotelezett;
            szDB.MasikTagallambanBiztositott = szDB.JOGVISZONY.MasikTagallambanBiztositott;
            szDB.SzakOkSzochoKedv = szDB.JOGVISZONY.SzakOkSzochoKedv;
            // With the vocational-training contribution benefit switched off, all of its bases,
            // amounts, multipliers and counts are cleared, so no values from an earlier
            // calculation of this record remain. When it is on, they are kept.
            if (szDB.SzakOkSzochoKedv == false)
            {
                szDB.SzakOktVizsgaKedvAlap = null;
                szDB.SzakOktKedvOsszeg = null;
                szDB.SzakOktVizsgaKedvOsszeg = null;
                szDB.SzakOktDualKedvOsszeg = null;
                szDB.SzakOktStatusz = null;
                szDB.SzakOktSzakmaKod = null;
                szDB.SzakOktSzakmaSzorzo = null;
                szDB.SzakOktEvfolyamiSzorzo = null;
                szDB.SzakOktKepzTerSulySzorzo = null;
                szDB.SzakOktErintettNapokSzama = null;
                szDB.SzakOktTenylegesOrakSzama = null;
                szDB.SzakOktMaxMunkaora = null;
                szDB.SzakOktDualTenylNapokSzama = null;
            }

            // From here the computed results are emptied before recalculation: benefit amounts and
            // their bases become null, tax and contribution amounts become 0. Nothing from a
            // previous run of the same month is added onto.
            szDB.AtalanyAdoTargyhaviAdoalap = 0;
            szDB.AtalanyadozoTargyhaviAdomentesAlap = 0;
            //Szakkepzettséget nem igénylő munkakör
            szDB.SzakkepzNemIgenyloMunkKedvOsszeg = null;
            //9 FEOR
            szDB.FEOR9esKedvezmeny = null;
            //Kutatók
            szDB.KutatokUtaniKedvOsszeg = null;
            //Doktorjelöltek
            szDB.DoktorjeloltUtaniKedvOsszeg = null;
            //Megváltozott munkaképességűek
            szDB.MegvaltozottMunkakepessegKedvOsszeg = null;
            //Munkaerőpiacra
            szDB.MunkaeroPiacraKedvOsszeg = null;
            //3 gyerekesnél
            szDB.MunkaeroPiacra3GyerKedvOsszeg = null;
            //Védett kor
            szDB.VedettKoruKedvOsszeg = null;
            //Közfoglalkoztatásban való részvételhez kötődő szochó csökk
            szDB.SzochoKedv_KozfoglalkoztatasiKedvOsszeg = null;
            // The period and the 0 and 50 percent bases of the contribution benefit are cleared
            // with the amounts.
            szDB.SzochoKedvDatumtol = null;
            szDB.SzochoKedvDatumig = null;
            szDB.SzochoKedv000SzazAlap = null;
            szDB.SzochoKedv050SzazAlap = null;

            //Kiva
            szDB.KIVASzakkepzNemIgenyloMunkKedvOsszeg = null;
            //Kutatók
            szDB.KIVAKutatokUtaniKedvOsszeg = null;
            szDB.KIVAMunkaeroPiacraKedv1Osszeg = null;
            szDB.KIVAMunkaeroPiacraKedv2Osszeg = null;
            szDB.KIVAMunkaeroPiacra3Gyer1KedvOsszeg = null;
            szDB.KIVAMunkaeroPiacra3Gyer2KedvOsszeg = null;
            szDB.KIVAMegvaltozottMunkakepessegKedvOsszeg = null;
            //Doktorjelöltek
            szDB.KIVADoktorjeloltUtaniKedvOsszeg = null;
            // The shared base of these benefits is cleared with the individual amounts above it.
            szDB.KIVAKedvAlap = null;

            //SzJA
            szDB.SzochjMaganszemelyOsszeg = 0;
            szDB.SzochjMaganszemelyAlap = 0;

            szDB.SzochjMunkaltatoOsszevonandoOsszeg = 0;
            szDB.SzochjMunkaltatoOsszevonandoAlap = 0;

            szDB.SZJAMerteke = 0;

            //A kifizetéssel kapcsolatosan
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = 0;

            szDB.SZJAMunkaltatoBerenKivuli = 0;
            szDB.SzochjMunkaltatoBerenKivuliOsszeg = 0;
            szDB.SzochjBerenKivuliAlap = 0;
            szDB.KIVAMunkaltatoBerenKivuliOsszeg = 0;

            szDB.SZJAMunkaltatoNemBerenKivuli = 0;
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = 0;
            szDB.SzochjNEMBerenKivuliAlap = 0;
            szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = 0;

            szDB.EKHOsJovedelem = 0;
            szDB.EKHOEGTOsszeg = 0;
            szDB.EKHONyugdijasOssszeg = 0;
            szDB.EKHOSZJAMaganszemelyOszeg = 0;
            szDB.EKHOTbJarulekMaganszemelyOsszeg = 0;

            szDB.OsztondijasAdomentesOsszeg = 0;
            szDB.KulfoldonDolgozikAdomentesOsszeg = 0;

            // The carried-over benefit counters are zeroed here.
            // ElozolegIgenybevettKedezmenyekSzamitasa runs further down, after this reset.
            szDB.EltartottKedvIgenybeNemVettErteke = 0;

            szDB.ElozoekbolFelhasnzaltEltartottKedv = 0;
            szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = 0;

            // The flag for claiming accumulated family and marriage benefits is cleared on every
            // call.
            szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi = false;

            szDB.CsaladiKedvNyugdijjarAlap = 0;
            szDB.CsaladiKedvNyugdijjarOsszeg = 0;
            szDB.CsaladiKedvPenzbenijarAlap = 0;
            szDB.CsaladiKedvPenzbenijarOsszeg = 0;
            szDB.CsaladiKedvTermbenijarAlap = 0;
            szDB.CsaladiKedvTermbenijarOsszeg = 0;
            szDB.CsaladiKedvSZJAIgenybeNemVett = 0;

            szDB.HazasKedvIgenybeNemVettErteke = 0;

            szDB.ElozoekbolFelhasnzaltHazasKedv = 0;
            szDB.ElozoekbolFelNEMhasnzaltHazasKedv = 0;
            
            szDB.SzemelyiKedvIgenybeNemVettErteke = 0;

            szDB.ElozoekbolFelhasnzaltSzemelyiKedv = 0;
            szDB.ElozoekbolFelNEMhasnzaltSzemelyiKedv = 0;
            szDB.SzochjMunkaltatoSzakmunkasTanuloAlap = 0;
            szDB.SzochjMunkaltatoSzakmunkasTanuloOsszeg = 0;

            szDB.SzocHoAdoAlap = 0;
            szDB.SzocHoAdoBruttoAlap = 0;
            szDB.SZJALenemvonhatoOsszeg = 0;

            // The question flag is reset to false on every call.
            szDB.EgyebLeszeMasJovedelmeKerdes = false;

            //Az SZJA 175§ (2) bekezdése szerinti külön adózó jövedelmek
            szDB.NemOsszevonandoAdoalap = 0M;
            szDB.NemOsszevonandoSZJA_ = 0M;

            szDB.NemOsszevonandoOsztalekElolegOsszeg = 0M;
            szDB.NemOsszevonandoOsztalekElolegSZJA = 0M;

            szDB.NemOsszevonandoOsztalekOsszeg = 0M;
            szDB.NemOsszevonandoOsztalekSZJA = 0M;

            // Performance pay is zeroed only for a new record, so a value entered before a
            // recalculation survives. The day, hour and absence figures below are zeroed every
            // time.
            if (TeljesenUj)
            {
                szDB.TeljesitmenyBer = 0;
            }
            szDB.FizTavolletNapokSzama = 0;
            szDB.FizTavolletBere = 0;
            szDB.BetegSzabEllatasDija = 0;
            szDB.LedolgozottNapokSzama = 0;
            szDB.LedolgozottOrakSzama = 0;

            szDB.NemRendszeresJovedelemDija = 0;
            szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = 0;
            szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = 0;

            szDB.OsztondijasAdomentesOsszeg = 0;
            szDB.KATAOsszeg = 0;

            szDB.TbJarulekAlap = 0;
            szDB.TbJarulekOsszeg = 0;
            szDB.NemRendszeresJovedelemDijaTbJarKoteles = 0;
            szDB.NemRendszeresJovedelemDijaTbJarKotelesJutalom = 0;
            szDB.CsaladiKedvTbJarulekAlap = 0;
            szDB.CsaladiKedvTbJarulekOsszeg = 0;

            szDB.TbJarulekAlapFelszDij = 0;
            szDB.TbJarulekOsszegFelszDij = 0;

            szDB.EKHOTbJarulekMaganszemelyOsszeg = 0;

            szDB.CegetTerheloTbJarulekAlap = 0;
            szDB.CegetTerheloTbJarulekOsszeg = 0;

            // These bases are reset to null rather than 0.
            szDB.KulfoldonDolgozikJarulekAlap = null;
            szDB.KulfoldonDolgozikEredetiJarulekAlap = null;

            // A new record always takes the company calendar. A recalculation takes it only when
            // EgyediNaptarHasznalata() returns false, so a record with its own calendar keeps it.
            if (TeljesenUj || !EgyediNaptarHasznalata())
            {
                // FirstOrDefault takes the first company NAPTAR row whose HONAP equals the honap
                // field.
                NAPTAR naptar = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
                if (naptar == null)
                {
                    // A missing calendar throws before SaveDB at the end is reached, but szDB
                    // already holds every value changed above.
                    throw new Exception("Nincs céges naptár!");
                }
                // The NAPTAR row is stored on the record as a string produced by
                // NaptarForm.NaptarStringbe.
                szDB.NAPTAR = NaptarForm.NaptarStringbe(naptar);
            }

            // The period bounds are computed into this object's SzamfejtesKezdet and SzamfejtesVeg
            // and then copied into szDB, before the weekly time, calendar and pay helpers run.
            SzamfejtesKezdetEsVegMeghatarozasa();
            szDB.SzamfejtesKezdet = SzamfejtesKezdet;
            szDB.SzamfejtesVeg = SzamfejtesVeg;

            // The result of HetiMunkaido() replaces the HETIMIDO value set at the top of the
            // method, including the 40 default.
            szDB.HETIMIDO = HetiMunkaido();

            // The calendar copy runs after the period bounds and the weekly time have been stored
            // on szDB.
            NaptarMasolasa();

            // For Teljesitmeny3 both monthly and hourly pay are set to 0. Every other pay form
            // gets HaviBer() and OraBer().
            if (szDB.BerezesiForma != Allando.BerezesiForma.Teljesitmeny3)
            {
                szDB.HaviBer = HaviBer();
                szDB.OraBer = OraBer();
            }
            else
            {
                szDB.HaviBer = 0M;
                szDB.OraBer = 0M;
            }

            // Runs after the carried-over benefit fields were zeroed above, so its results are the
            // only values they hold after this method.
            ElozolegIgenybevettKedezmenyekSzamitasa();

            // The cost-centre split is copied only for a new record, and only when the global
            // company, Adatbazis.DB.vallalat, uses cost centres (KELLKTG is not Nincs1) and
            // KtghelyFelosztasMasolas is exactly true. A null flag does not qualify.
            if (TeljesenUj && Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1 && Adatbazis.DB.vallalat.KtghelyFelosztasMasolas == true)
            {
                // The earlier record with the highest IDOSZAK is the source. With no earlier
                // record, the new one gets no split rows.
                SZAMFEJT elozo = elozoSzamfejtesek.OrderByDescending(s => s.IDOSZAK).FirstOrDefault();
                if (elozo != null)
                {
                    foreach (SzamfejtFelosztas sorElozo in elozo.SzamfejtFelosztas)
                    {
                        // Each new row is added to szDB's collection first and then given the
                        // earlier row's KtgHely and Mertek, stamped with the current time and user
                        // name.
                        SzamfejtFelosztas ka = new SzamfejtFelosztas();
                        szDB.SzamfejtFelosztas.Add(ka);

                        ka.KtgHely = sorElozo.KtgHely;
                        ka.Mertek = sorElozo.Mertek;
                        ka.MODDATE = DateTime.Now;
                        ka.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                }
            }

            // One SaveDB call persists the header, the reset fields, the calendar and any copied
            // split rows. An exception anywhere above means this call is never reached.
            Adatbazis.DB.SaveDB(true, true, false);
        }
        #endregion

    }
}
