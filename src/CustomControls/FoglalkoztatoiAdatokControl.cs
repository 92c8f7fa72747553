/*
 * Shows and saves, per quarter, an employment record's labour-market/TB contribution base and
 * number of months for the quarters before its exit date. GridBetolt fills the grid from the
 * quarter records keyed by JogAzon, first recalculating the payroll-year quarters from payroll
 * data through IdeiErtekekKiszamol, which also saves them. The user can edit the two numeric
 * columns; CellValidated checks and reformats each edit, and the save button (or Ctrl-F) writes
 * every row back to the quarter records. GridAdatokFeldolgozasa totals the grid for a caller, and
 * JogAzon must be set before loading or saving.
 */
using ClassExtensions;
using Ber;
using log4net;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    public partial class FoglalkoztatoiAdatokControl : UserControl
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Key of the employment record; every lookup and every new quarter record in this control
        /// is tied to it.
        /// </summary>
        public int JogAzon { get; set; }

        public FoglalkoztatoiAdatokControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds up the contribution base and month columns over all rows as they are displayed; an
        /// empty grid returns 0 for both.
        /// </summary>
        public void GridAdatokFeldolgozasa(out decimal OsszesJArulekAlap, out decimal HonapokOsszege)
        {
            OsszesJArulekAlap = 0;
            HonapokOsszege = 0;
            foreach (DataGridViewRow r in GridView.Rows)
            {
                OsszesJArulekAlap += r.Cells["JARALAP"].FormattedValue.ToString().toDecimal();
                HonapokOsszege += r.Cells["HONAPOK"].FormattedValue.ToString().toDecimal();
            }
        }

        public void GridBetolt()
        {
            // Clearing first means an early return below leaves an empty grid rather than stale
            // rows.
            GridView.Rows.Clear();
            JOGVISZONY pJv = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            if (pJv == null) return;
            // Without an exit date no quarters are listed, since both quarter offsets are taken
            // from it.
            if (pJv.KILEPES == null) return;

            // Reloaded so rows reflect the latest saved quarter data.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.MunkPJarulekNegyedevek);
            var negyedevek = Adatbazis.DB.DbForintBer.MunkPJarulekNegyedevek
                .Where(j => j.JOGAZON == JogAzon)
                .OrderBy(j => j.Ev)
                .ThenBy(j => j.Negyed);

            // Offsets -4 and -1 are passed with the exit date to give the earliest and the latest
            // quarter that are shown.
            Segedeszkoz.NegyedEv ElozoNegyedev = Segedeszkoz.NegyedEvKiszamol(-4, pJv.KILEPES.Value);
            Segedeszkoz.NegyedEv AktualisNegyedev = Segedeszkoz.NegyedEvKiszamol(-1, pJv.KILEPES.Value);

            // If the earliest quarter falls before the payroll year, quarters from its number up
            // to 4 are listed under the previous year; a missing record gives a row with only the
            // label.
            if (ElozoNegyedev.Ev != Globalis.SzamfejtesiEvInt)
            {
                for (int i = ElozoNegyedev.Negyed; i <= 4; i++)
                {
                    MunkPJarulekNegyedevek negyedev = negyedevek.FirstOrDefault(r => r.Ev == Globalis.SzamfejtesiEvInt-1 && r.Negyed== i);
                    if (negyedev == null)
                    {
                        // Labels are "year-quarter" with a four-digit year and two-digit quarter,
                        // e.g. year 2023 and quarter 3 give "2023-03"; the save handler parses
                        // this exact form.
                        GridView.Rows.Add((Globalis.SzamfejtesiEvInt-1).ToString("D4")+"-"+ i.ToString("D2"));
                    }                        
                    else
                    {
                        GridView.Rows.Add((Globalis.SzamfejtesiEvInt-1).ToString("D4") + "-" + i.ToString("D2"),negyedev.JarulekAlap.toStringOsszegUres(0,true), negyedev.HonapokSzama.toStringOsszegUres(2));
                    }
                }
            }

            if (AktualisNegyedev.Ev == Globalis.SzamfejtesiEvInt)
            {
                // Current-year quarters are recalculated and saved before they are read, so these
                // rows show computed values rather than earlier manual edits.
                IdeiErtekekKiszamol();
                for (int i = 1; i <= AktualisNegyedev.Negyed; i++)
                {
                    MunkPJarulekNegyedevek negyedev = negyedevek.FirstOrDefault(r => r.Ev == Globalis.SzamfejtesiEvInt && r.Negyed == i);
                    GridView.Rows.Add(Globalis.SzamfejtesiEvInt.ToString("D4") + "-" + i.ToString("D2"), negyedev.JarulekAlap.toStringOsszegUres(0, true), negyedev.HonapokSzama.toStringOsszegUres(2));
                }
            }
        }

        /// <summary>
        /// For each of the four quarters before the exit date that lies in the payroll year,
        /// rebuilds the stored contribution base and month count from that quarter's payroll
        /// records, creating the quarter record if needed, then saves.
        /// </summary>
        private void IdeiErtekekKiszamol()
        {
            JOGVISZONY pJv = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            if (pJv == null) return;

            for (int i=-4;i<0;i++)
            {
                Segedeszkoz.NegyedEv pNegyed = Segedeszkoz.NegyedEvKiszamol(i, pJv.KILEPES);
                if (pNegyed.Ev == Globalis.SzamfejtesiEvInt)
                {
                    int ho1=pNegyed.Kezdet.Month;
                    int ho2= pNegyed.Veg.Month;
                    // All payroll records for months 1 to 12 are fetched, then cut to the
                    // quarter's months by IDOSZAK.
                    var szamfejtesek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(JogAzon, 1, 12, false).Where(s => s.IDOSZAK >= ho1 && s.IDOSZAK <= ho2).ToList<SZAMFEJT>();

                    MunkPJarulekNegyedevek pNegyedev = Adatbazis.DB.DbForintBer.MunkPJarulekNegyedevek.FirstOrDefault(r => r.JOGAZON == JogAzon && r.Ev == pNegyed.Ev&& r.Negyed == pNegyed.Negyed);                    
                    if (pNegyedev == null)
                    {
                        pNegyedev = new MunkPJarulekNegyedevek();
                        pNegyedev.Ev = pNegyed.Ev;
                        pNegyedev.Negyed = pNegyed.Negyed;
                        pJv.MunkPJarulekNegyedevek.Add(pNegyedev);
                    }

                    // Summing as decimal? and taking GetValueOrDefault gives 0 when the quarter
                    // has no payroll records.
                    pNegyedev.JarulekAlap = szamfejtesek.Sum(s => (decimal?)s.MunkaeroPiaciJarulekAlap).GetValueOrDefault();
                    pNegyedev.JarulekAlap = pNegyedev.JarulekAlap + szamfejtesek.Sum(s => (decimal?)s.TbJarulekAlap).GetValueOrDefault();
                    // The third part is the TBJA56 base minus the part charged by INTCeget, per
                    // record.
                    pNegyedev.JarulekAlap = pNegyedev.JarulekAlap + szamfejtesek.Sum(s => (decimal?)(s.TBJA56BiztFoglJarulekAlap.GetValueOrDefault() - s.INTCegetTerheloTbJarulekAlap.GetValueOrDefault())).GetValueOrDefault();
                    pNegyedev.HonapokSzama = 0;
                    // For this employment type months come from calendar days: each month of the
                    // quarter adds the share of its days that fall between entry and exit, with
                    // the quarter bounds standing in for a missing entry or exit date.
                    if (pJv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
                    {
                        for (int ho = pNegyed.Kezdet.Month;ho<=pNegyed.Veg.Month;ho++)
                        {
                            DateTime pHonapEleje = new DateTime(Globalis.SzamfejtesiEvInt, ho, 1);
                            DateTime pHonapVege = new DateTime(Globalis.SzamfejtesiEvInt, ho, 1).AddMonths(1).AddDays(-1);

                            decimal pNaptariNapok= Segedeszkoz.NaptariNapokSzama(Segedeszkoz.Kesobbi(pHonapEleje, pJv.BELEPES ?? pNegyed.Kezdet), Segedeszkoz.Korabbi(pHonapVege, pJv.KILEPES ?? pNegyed.Veg));
                            decimal pHonapNaptariNapok = Segedeszkoz.NaptariNapokSzama(pHonapEleje, pHonapVege);
                            if (pHonapNaptariNapok!=0) pNegyedev.HonapokSzama += pNaptariNapok / pHonapNaptariNapok;
                        }                        
                    }
                    else
                    {
                        // Otherwise each payroll record adds its paid days over the days of its
                        // month, rounded to 2 places.
                        foreach (SZAMFEJT szamfejt in szamfejtesek)
                        {
                            // Both day counts include both ends, hence the +1.
                            decimal pHonapNaptariNap = (decimal)((Segedeszkoz.HonapVege(szamfejt.IDOSZAK) - Segedeszkoz.HonapEleje(szamfejt.IDOSZAK)).TotalDays + 1);
                            decimal pSzamHonNaptariNap = (decimal)((szamfejt.SzamfejtesVeg - szamfejt.SzamfejtesKezdet).TotalDays + 1);
                            var pNemFizTavNapokSzama = szamfejt.NemFizTavolletNapokSzama;

                            if (pSzamHonNaptariNap != 0)
                            {
                                // Records with no positive base of any of the three kinds add no
                                // months.
                                if (!((szamfejt.MunkaeroPiaciJarulekAlap > 0) || (szamfejt.TbJarulekAlap > 0) ||
                                    (szamfejt.TBJA56BiztFoglJarulekAlap.GetValueOrDefault() - szamfejt.INTCegetTerheloTbJarulekAlap.GetValueOrDefault() > 0)))
                                {
                                    continue;
                                }                                

                                // Example: a record spanning a whole 31-day month with 3 unpaid
                                // absence days gives (31 - 3) / 31 = 0.9032, rounded to 0.90.
                                decimal pHonapokSzama = decimal.Round((Convert.ToDecimal(pSzamHonNaptariNap - pNemFizTavNapokSzama)) / Convert.ToDecimal(pHonapNaptariNap), 2);
                                pNegyedev.HonapokSzama += pHonapokSzama;
                            }
                        }
                    }
                }
            }
            Adatbazis.DB.SaveDB(true);
        }
        

        /// <summary>
        /// Save handler, wired to the save button and reached through Ctrl-F: each row's label is
        /// parsed back to year and quarter and its displayed values overwrite the matching record,
        /// created if absent.
        /// </summary>
        private void BetoltButton_Click(object sender, EventArgs e)
        {
            JOGVISZONY pJv = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            if (pJv == null) return;

            foreach (DataGridViewRow r in GridView.Rows)
            {
                int pEv = int.Parse(r.Cells["EVNEGYEDEV"].FormattedValue.ToString().Left(4));
                // Substring(5) skips "YYYY-", so "2024-02" gives quarter 2.
                int pNegyed = int.Parse(r.Cells["EVNEGYEDEV"].FormattedValue.ToString().Substring(5));
                MunkPJarulekNegyedevek negyedev = Adatbazis.DB.DbForintBer.MunkPJarulekNegyedevek.FirstOrDefault(j => j.JOGAZON == JogAzon && j.Ev == pEv && j.Negyed == pNegyed);
                if (negyedev == null)
                {
                    negyedev = new MunkPJarulekNegyedevek();
                    negyedev.Ev = pEv;
                    negyedev.Negyed = pNegyed;
                    pJv.MunkPJarulekNegyedevek.Add(negyedev);
                }

                negyedev.JarulekAlap = r.Cells["JARALAP"].FormattedValue.ToString().toDecimal();
                negyedev.HonapokSzama = r.Cells["HONAPOK"].FormattedValue.ToString().toDecimal();
            }
            Adatbazis.DB.SaveDB(true);
        }

        /// <summary>
        /// Runs after a cell edit in the two numeric columns; an empty or parsable value clears the
        /// error, anything else shows an error text.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            decimal pErtek = 0;
            if ((cell.OwningColumn.Name == "JARALAP") || (cell.OwningColumn.Name == "HONAPOK"))
            {
                if ((cell.FormattedValue.ToString() == "") || (cell.FormattedValue.ToString().tryToDecimal(out pErtek)))
                {
                    cell.ErrorText = "";
                }
                else
                {
                    cell.ErrorText = "Hibás számformátum!";
                }

                // The cell is rewritten from pErtek, which stays 0 for an empty cell, so an empty
                // entry is formatted like a zero.
                if (cell.OwningColumn.Name == "HONAPOK")
                {
                    cell.Value = pErtek.toStringOsszegUres(2);
                }
                else
                {
                    cell.Value = pErtek.toStringOsszegUres(0, true);
                }
            }
        }

        /// <summary>
        /// Gives the grid focus each time the control becomes visible.
        /// </summary>
        private void FoglalkoztatoiAdatokControl_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                this.ActiveControl = GridView;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool Handled = true;

            // Ctrl-F is consumed here and runs the save button; every other key goes to the base
            // handling.
            if (keyData == (Keys.F | Keys.Control))
            {
                MentButton.PerformClick();
            }
            else
            {
                Handled = base.ProcessCmdKey(ref msg, keyData);
            }
            return Handled;
        }
    }
}
