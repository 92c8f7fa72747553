/*
 * Builds the two data sources for a local RDLC report about one employment record and the debts
 * deducted from that person's pay. The constructor stores the employment key, the list of
 * decisions, the decision count and the subtitle flag, and picks the report definition file.
 * AdatForras refreshes the base tables and looks up the employment record by that key. It then
 * builds a single anonymous header row and returns it under "DataSet", followed by the decision
 * list under "Hatarozat". If no employment record matches, the "DataSet" source is an empty list.
 */
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class BirosagiVegzesMILRiport : RiportAlap
    {


        /// <summary>
        /// One row of the "Hatarozat" data source; AdatForras hands a list of these to the report
        /// as it was passed in.
        /// </summary>
        public struct Hatarozat {
            public string HatarozatSzam { get; set; }
            public string Szoveg { get; set; }
            public string Jogosult { get; set; }
            public decimal HatralekOsszeg { get; set; }

        }

        /// <summary>
        /// Key used in AdatForras to find the employment record; a key with no match leaves the
        /// header source empty.
        /// </summary>
        private int JogAzon;
        private List<BirosagiVegzesMILRiport.Hatarozat> Hatarozatok;

        /// <summary>
        /// The count printed in the debt sentence; the list's own count only decides whether that
        /// sentence or the "no debt" sentence is used.
        /// </summary>
        private int HatarozatDarabszam;
        private bool AlcimMegjelenik;
        public string Alcim
        {
            get;
            set;
        }

        public string Cegnev
        {
            get;
            set;
        }

        public string CegCim
        {
            get;
            set;
        }
        public string CegAdoszam
        {
            get;
            set;
        }
        public string SzemelyNev
        {
            get;
            set;
        }
        public string SzuletesiNev
        {
            get;
            set;
        }
        public string TAJ
        {
            get;
            set;
        }

        public string SzemelyCim
        {
            get;
            set;
        }

        public string AnyjaNeve
        {
            get;
            set;
        }
        public string Adozaonosito
        {
            get;
            set;
        }
        public string SzuletesiHely
        {
            get;
            set;
        }


        public string SzuletesiDatum
        {
            get;
            set;
        }

        public string JoviszonyIdotartam
        {
            get;
            set;
        }

        public string TartozasokSzoveg
        {
            get;
            set;
        }

        public string BetegszabNap
        {
            get;
            set;
        }

        public string Varos_Datum
        {
            get;
            set;

        }

/// <summary>
/// MILlap true selects MILReport.rdlc, false selects TartozasIgazolasReport.rdlc; the header source
/// is always named "DataSet".
/// </summary>
public BirosagiVegzesMILRiport(int jogAzon, List<BirosagiVegzesMILRiport.Hatarozat> hataroztok, bool MILlap, int hatarozatDarabszam, bool alcimMegjelenik)
        {
            this.JogAzon = jogAzon;
            this.Hatarozatok = hataroztok;
            this.HatarozatDarabszam = hatarozatDarabszam;
            this.AlcimMegjelenik = alcimMegjelenik;

            if (MILlap)
            {
                this.DefinicioNev = "MILReport.rdlc";

            }
            else
            {
                this.DefinicioNev = "TartozasIgazolasReport.rdlc";
            }
            this.AdatForrasNev = "DataSet";

        }

        public override  List<ReportDataSource> AdatForras()
        {
            // Runs before the employment lookup and the absence sum below, which read through the
            // same Adatbazis.DB object.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            // adatkészlet - alap
            ReportDataSource RA = new ReportDataSource();
            RA.Name = AdatForrasNev;

            // FirstOrDefault gives null when no record has this JOGAZON; the absence sum then
            // becomes 0 and no header row is added.
            JOGVISZONY jogviszony = Adatbazis.DB.Jogviszonyok(false, false).FirstOrDefault(j => j.JOGAZON == JogAzon);
            string tartSzoveg = "";
            // An empty list gives the fixed "no debt" text. Otherwise the number comes from
            // HatarozatDarabszam, not from the list: a list of 3 with HatarozatDarabszam 2 prints
            // 2.
            if (Hatarozatok.Count() == 0)
            {
                tartSzoveg = "A foglalkoztatott béréből jogerős határozat vagy jogszabály alapján levonandó tartozás nincs.";
            }
            else
            {
                tartSzoveg = "A foglalkoztatott bérét terhelő tartozások: " + HatarozatDarabszam.toStringOsszeg() + " db";
            }
            string alcimstring="";
            if (AlcimMegjelenik)
            {
                alcimstring = "(Adatlap a bírósági végzéssel meghatározott tartási kötelezettségekről)";

            }
            // Sums absence days with TAVOKAZ 16 over payroll runs that are AKTUALIS and not
            // HOKOZI, taking KeziNapokSzama when set and NapokSzama otherwise. Example: one entry
            // with manual 3 and another with no manual value but 5 days gives 8. A null sum
            // becomes 0.
            decimal betegszabnapok = jogviszony == null ? 0 : (from SZAMFEJT sz in jogviszony.SZAMFEJT where sz.AKTUALIS && !sz.HOKOZI from SZTAVOL s in sz.SZTAVOL where s.TAVOKAZ == 16 select s).Sum(ek => ek.KeziNapokSzama ?? ek.NapokSzama) ?? 0;
            var Source = new List<Object>();

        if (jogviszony != null)
            {
                // Alcim tests AlcimMegjelenik again, so it is empty when the flag is false. The
                // period reads "<start>-tól  <end>-ig". Varos_Datum joins the locality of the
                // person's company with the current payroll date.
                var cim = new
                {
                    Alcim = AlcimMegjelenik ? alcimstring : "",
                    Cegnev = Adatbazis.DB.vallalat.VNEV,
                    CegCim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
                    CegAdoszam = Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM),
                    SzemelyNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    SzuletesiNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Szuletesi),
                    SzemelyCim = Segedeszkoz.TeljesCim(jogviszony.SZEMELY),
                    Adozaonosito = jogviszony.SZEMELY.ADOAZON,
                    TAJ = Segedeszkoz.TAJFormazas(jogviszony.SZEMELY.TAJ),
                    AnyjaNeve = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Anyja),
                    SzuletesiHely = jogviszony.SZEMELY.SZULHELY,
                    SzuletesiDatum = jogviszony.SZEMELY.SZULIDO.toStringSpecHu(true),
                    JoviszonyIdotartam = jogviszony.BELEPES.toStringSpecHu(false) + "-tól"+"  "+jogviszony.KILEPES.toStringSpecHu(false)+"-ig",
                    BetegszabNap = ((decimal)betegszabnapok).toStringHu(0),
                    TartozasokSzoveg = tartSzoveg,
                    Varos_Datum = jogviszony.SZEMELY.VALLAL.HELYSEG+", "+  Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true)

                };

                Source.Add(cim);
            }




            // Végezetül a forrás hozzáfűzése
            RA.Value = Source;


            // The second source is the decision list itself and is returned after the header
            // source.
            ReportDataSource RA2 = new ReportDataSource();
            RA2.Name = "Hatarozat";
            RA2.Value = Hatarozatok;
            return new List<ReportDataSource> {
            RA,RA2
        };
        }



    }
}
