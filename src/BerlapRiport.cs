/*
 * Supplies the data for the BerlapReport.rdlc payslip. AdatForras loads one payroll record by its
 * id and turns its amounts into label/value rows, passing each label through f for the chosen
 * language. Rows with a missing or zero amount are dropped, except total pay and net payable. The
 * Latszik switches and the constructor flags add optional rows, a signature-line parameter and a
 * second data source listing absences.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Bérlap (jövedelemelszámolás) egy számfejtésről: a jövedelem, a levonások és a kifizetendő összeg
    /// tételei, a Latszik* beállítások szerinti kiegészítő sorokkal; magyarul vagy angolul (f).
    /// </summary>
    public class BerlapRiport : RiportAlap
    {
        private readonly int szamfAzon;
        private readonly Szamfejtes.Tipus tipus;
        private readonly bool kifnapDatum;
        private readonly string nyelv;
        private readonly bool telepulesNelkul;
        private readonly bool felosztassal;

        /// <summary>
        /// Optional sections: leave and worked time are on by default, the rest are off.
        /// </summary>
        public bool LatszikSzabadsag { get; set; } = true;
        public bool LatszikMKeret { get; set; }
        public bool LatszikLedolgIdo { get; set; } = true;
        public bool LatszikSzocho { get; set; }
        public bool LatszikAtvettemSzoveg { get; set; }
        public bool BerfizmodReszletesMegjelenites { get; set; }

        /// <summary>
        /// Keys are the exact Hungarian labels, some with a trailing colon and space. A label
        /// missing here stays in Hungarian.
        /// </summary>
        private static readonly Dictionary<string, string> Angol = new Dictionary<string, string>
        {
            ["JÖVEDELEM ELSZÁMOLÁS"] = "INCOME STATEMENT", ["Bérlap"] = "Payslip", ["Adószám: "] = "Tax number: ", ["Adóazonosító: "] = "Tax ID: ",
            ["Időszak: "] = "Period: ", ["Megnevezés"] = "Item", ["Alapbér"] = "Base salary", ["Távollétek díja"] = "Paid absences",
            ["Teljesítménybér"] = "Performance pay", ["Bérpótlékok"] = "Supplements", ["Nem rendszeres jövedelem"] = "Non-regular income",
            ["Egyéb juttatások"] = "Other benefits", ["Összes bér"] = "Total pay", ["SZJA előleg"] = "Personal income tax", ["Tb-járulék"] = "Social security contribution",
            ["Levonások"] = "Deductions", ["Kifizetendő"] = "Net payable", ["Ledolgozott napok"] = "Days worked", ["Ledolgozott órák"] = "Hours worked",
            ["Szociális hozzájárulási adó"] = "Social contribution tax", ["Éves szabadság"] = "Yearly leave", ["Korábban kivett szabadság"] = "Leave taken before",
            ["Munkaidőkeret kezdete"] = "Working time frame start", ["Bérfizetés módja"] = "Payment method", ["Kifizetés napja"] = "Payment date",
            ["Távollét"] = "Absence", ["A fenti összeget átvettem:"] = "I received the above amount:",
        };

        /// <summary>A szöveg a bérlap nyelvén ("EN..." / "ANG..." angol, különben magyar).</summary>
        public static string f(string szoveg, string nyelv)
        {
            // Prefixes are matched case-insensitively, so "en", "English" and "angol" all select
            // English. Null or any other value keeps Hungarian.
            bool angol = nyelv != null && (nyelv.StartsWith("EN", StringComparison.OrdinalIgnoreCase) || nyelv.StartsWith("ANG", StringComparison.OrdinalIgnoreCase));
            // For example, f("Bérlap", "EN") gives "Payslip", while f("Bérlap", "HU") and any
            // untranslated label come back unchanged.
            return angol && Angol.TryGetValue(szoveg, out string e) ? e : szoveg;
        }

        public BerlapRiport(int szamfAzon, Szamfejtes.Tipus tipus, bool kifnapDatum, string nyelv, bool telepulesNelkul, bool felosztassal)
        {
            this.szamfAzon = szamfAzon;
            this.tipus = tipus;
            this.kifnapDatum = kifnapDatum;
            this.nyelv = nyelv;
            this.telepulesNelkul = telepulesNelkul;
            this.felosztassal = felosztassal;
            DefinicioNev = "BerlapReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            SZAMFEJT sz = Adatbazis.DB.DbForintBer.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == szamfAzon);
            var sorok = new List<object>();
            // An unknown id gives one empty row source and no absence source, and FileNev stays
            // unset.
            if (sz == null) return new List<ReportDataSource> { new ReportDataSource(AdatForrasNev, sorok) };
            // The period is padded to two digits, so period 3 appears as "_03_".
            FileNev = "berlap_" + Globalis.szamfejtesiEv + "_" + sz.IDOSZAK.ToString("D2") + "_" + Segedeszkoz.TeljesNev(sz);
            void Sor(string megnevezes, object ertek, bool nullaIs = false)
            {
                // Null values are skipped, and so is a decimal zero unless nullaIs is set. Values
                // of other types are shown even when zero.
                if (ertek == null || (!nullaIs && ertek is decimal d && d == 0)) return;
                // Decimals use Hungarian separators and at most two decimals, so 1234.5 becomes "1
                // 234,5". Other values use ToString.
                sorok.Add(new { Megnevezes = f(megnevezes, nyelv), Ertek = ertek is decimal m ? m.ToString("#,0.##", System.Globalization.CultureInfo.GetCultureInfo("hu-HU")) : ertek.ToString() });
            }
            // Records of the Egyeb type get no worked-time rows.
            if (LatszikLedolgIdo && tipus != Szamfejtes.Tipus.Egyeb)
            {
                // Here and below, a manually entered value takes precedence over the computed one.
                Sor("Ledolgozott napok", sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama);
                Sor("Ledolgozott órák", sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama);
            }
            Sor("Alapbér", sz.KeziAlapBer ?? sz.AlapBer);
            Sor("Távollétek díja", sz.FizTavolletBere + sz.BetegSzabEllatasDija);
            Sor("Teljesítménybér", sz.TeljesitmenyBer);
            Sor("Bérpótlékok", sz.BerpotlekokBere);
            Sor("Nem rendszeres jövedelem", sz.NemRendszeresJovedelemDija);
            Sor("Egyéb juttatások", sz.EgyebJuttatasokDijaAdoAlap);
            // Total pay is shown even when it is zero.
            Sor("Összes bér", sz.OsszesBer, true);
            Sor("SZJA előleg", sz.SZJAMerteke);
            Sor("Tb-járulék", sz.TbJarulekOsszeg);
            Sor("Levonások", sz.LevonasokDijaAdoAlap + sz.LevonasokDijaNemAdoAlap);
            Sor("Kifizetendő", sz.KifizetedoOsszeg, true);
            if (LatszikSzocho) Sor("Szociális hozzájárulási adó", sz.SzocHoOsszeg);
            if (LatszikSzabadsag)
            {
                Sor("Éves szabadság", sz.OsszesLehetsegesSzabadsag);
                Sor("Korábban kivett szabadság", sz.ElozolegKivettSzabadsagNapok);
            }
            // Dates are formatted here and passed as text rows.
            if (LatszikMKeret && sz.MunkKeretKezdete != null) Sor("Munkaidőkeret kezdete", sz.MunkKeretKezdete.Value.ToString("yyyy.MM.dd."));
            // The payment-method code is shown as its text, looked up through a new
            // BerfizetesModja instance.
            if (BerfizmodReszletesMegjelenites) Sor("Bérfizetés módja", new Allando.BerfizetesModja().KeresSzoveg(sz.BERFIZMOD));
            if (kifnapDatum && sz.KIFNAP != null) Sor("Kifizetés napja", sz.KIFNAP.Value.ToString("yyyy.MM.dd."));
            // The signature line is passed as a report parameter, not a row, and only when it is
            // enabled.
            if (LatszikAtvettemSzoveg) ParameterHozzaad(new ReportParameter("Atvettem", f("A fenti összeget átvettem:", nyelv) + " ........................"));
            // One absence row per SZTAVOL entry: "label: absence name" and "from-to. days". The
            // manual day count is used when it is set.
            var tavollet = sz.SZTAVOL.Select(t => new { Megnevezes = f("Távollét", nyelv) + ": " + t.TAVOK.NEV, Ertek = t.TOL + "-" + t.IG + ". " + ((object)t.KeziNapokSzama ?? t.NapokSzama) }).ToList<object>();
            return new List<ReportDataSource> { new ReportDataSource(AdatForrasNev, sorok), new ReportDataSource("Tavollet", tavollet) };
        }
    }
}
