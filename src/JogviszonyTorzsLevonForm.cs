/*
 * Edits the instalment schedule of one deduction in place. The constructor fills the grid with the
 * deduction's instalments sorted by date, and each row carries its entity in Tag. The totals label
 * compares LEVMAX with the sum of the rows and is refreshed after every edit or distribution. Rows
 * with any recorded payment are read-only, cannot be deleted and are skipped by the distribution.
 * OK first validates every row, then writes dates and amounts back, adds entities for new rows,
 * deletes those removed from the grid and recomputes the totals. Closing the form raises
 * BezarEvent for the opener.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using log4net;

namespace Ber
{
    /// <summary>
    /// Egy jogviszony levonásának részletezése (a jogviszony törzs Ctrl+A-ra nyitja): a határozat száma és
    /// jogosultja (a tartozásigazolás és a VHJOV olvassa), a részletek esedékessége és összege. Ctrl+A az összesen levonandó összeget (LEVMAX) szétosztja a sorokra,
    /// OK a levonás részleteibe írja őket (a jogviszony törzs OK-ja menti).
    /// </summary>
    public partial class JogviszonyTorzsLevonForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// The deduction is changed directly, including its instalment collection; this form
        /// performs no database save itself.
        /// </summary>
        private JOGLEVON jogLevon;

        public JogviszonyTorzsLevonForm(JOGLEVON JogLevon)
        {
            InitializeComponent();
            jogLevon = JogLevon;
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EscGomb = MegseButton;
            labelFH90.Text = "Levonás részletezése: " + jogLevon.Levonas?.LEVNEV;
            HatarozatTextBox.Text = jogLevon.LEVHAT;
            JogosultTextBox.Text = jogLevon.LEVNEV;

            foreach (JOGLevonasReszlet r in jogLevon.JOGLevonasReszlet.OrderBy(r => r.Datum))
            {
                int i = GridView.Rows.Add(r.Datum.toStringSpecHu(), r.Osszeg.toStringHu(0, 0));
                // Rows the user adds have a null Tag, which is how OK tells new instalments from
                // existing ones.
                GridView.Rows[i].Tag = r;
                // A már (részben) levont részlet nem módosítható.
                GridView.Rows[i].ReadOnly = r.SZLEVONReszletFizetes.Count > 0;
            }
            OsszesenFrissites();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handled here, before the grid sees the key, so Ctrl+A distributes instead of
            // selecting all cells; returning true stops further processing.
            if (keyData == (Keys.Control | Keys.A))
            {
                SzetosztasButton.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Leaves out the grid's new-row placeholder, which holds no instalment.
        /// </summary>
        private IEnumerable<DataGridViewRow> Sorok => GridView.Rows.Cast<DataGridViewRow>().Where(s => !s.IsNewRow);

        private decimal Osszeg(DataGridViewRow sor) => Segedeszkoz.toDecimal(sor.Cells[OSSZEG.Index].FormattedValue?.ToString());

        private void OsszesenFrissites()
        {
            OsszesenLabel.Text = "Összesen levonandó: " + jogLevon.LEVMAX.toStringHu(0, 0) + " Ft, részletezve: " + Sorok.Sum(Osszeg).toStringHu(0, 0) + " Ft";
        }

        /// <summary>
        /// Az összesen levonandó összegből a levont részletek után maradót egyenlő, egész forintos
        /// részekre osztja a módosítható sorok között; a kerekítési maradék az utolsó soré.
        /// </summary>
        private void SzetosztasButton_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its value counts in the sums below.
            GridView.EndEdit();
            List<DataGridViewRow> sorok = Sorok.Where(s => !s.ReadOnly).ToList();
            if (sorok.Count == 0 || jogLevon.LEVMAX == null)
                return;
            // Example: LEVMAX 10000 with read-only rows totalling 2500 and 3 editable rows gives
            // maradek 7500 and resz 2500 each; with maradek 1000, resz is 333 and the last row
            // gets 1000 - 666 = 334.
            decimal maradek = jogLevon.LEVMAX.Value - Sorok.Where(s => s.ReadOnly).Sum(Osszeg);
            decimal resz = Math.Floor(maradek / sorok.Count);
            foreach (DataGridViewRow sor in sorok)
                sor.Cells[OSSZEG.Index].Value = (sor == sorok.Last() ? maradek - resz * (sorok.Count - 1) : resz).toStringHu(0, 0);
            OsszesenFrissites();
        }

        private void GridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OsszesenFrissites();
        }

        private void GridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A row with payments must stay, since OK deletes every instalment whose row is no
            // longer in the grid.
            e.Cancel = e.Row.ReadOnly;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            GridView.EndEdit();
            foreach (DataGridViewRow sor in Sorok)
            {
                // All rows are checked before any entity is touched, so a bad row leaves the
                // deduction unchanged.
                if (Segedeszkoz.DatumStringbol(sor.Cells[DATUM.Index].FormattedValue?.ToString()) == null || !Segedeszkoz.tryToDecimal(sor.Cells[OSSZEG.Index].FormattedValue?.ToString()))
                {
                    MsgBox.Hiba("Hibás esedékesség vagy összeg!", "Hiba!");
                    GridView.CurrentCell = sor.Cells[DATUM.Index];
                    return;
                }
            }
            try
            {
                List<JOGLevonasReszlet> maradnak = new List<JOGLevonasReszlet>();
                foreach (DataGridViewRow sor in Sorok)
                {
                    JOGLevonasReszlet r = (JOGLevonasReszlet)sor.Tag;
                    if (r == null)
                        jogLevon.JOGLevonasReszlet.Add(r = new JOGLevonasReszlet());
                    r.Datum = Segedeszkoz.DatumStringbol(sor.Cells[DATUM.Index].FormattedValue.ToString()).Value;
                    r.Osszeg = Osszeg(sor);
                    maradnak.Add(r);
                }
                // Instalments no longer in the grid are deleted; the list is built first so the
                // collection is not being enumerated while deletions change it.
                foreach (JOGLevonasReszlet r in jogLevon.JOGLevonasReszlet.Except(maradnak).ToList())
                    Adatbazis.DB.DbForintBer.DeleteObject(r);
                jogLevon.LEVHAT = HatarozatTextBox.Text.Trim();
                jogLevon.LEVNEV = JogosultTextBox.Text.Trim();
                jogLevon.OsszesFizetendoOsszeg = maradnak.Sum(r => r.Osszeg);
                // The arrears are the new total minus what has already been paid on the remaining
                // instalments.
                jogLevon.Hatralek = jogLevon.OsszesFizetendoOsszeg - maradnak.Sum(Szamfejtes.Fizetve);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba a részletek mentése közben!", "Hiba!");
                return;
            }
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>A levonás VHJOV nyomtatványa.</summary>
        private void VHJOVButton_Click(object sender, EventArgs e)
        {
            VHJOVBevallasForm vhjov = new VHJOVBevallasForm(jogLevon);
            // This form stays disabled while the VHJOV form is open and is re-enabled by that
            // form's BezarEvent.
            vhjov.BezarEvent += () => Enabled = true;
            Enabled = false;
            PopupFormBeallitas(vhjov, MegjelenitesiMod.Fentrol);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Raised after the base closing handling, whether the form closed through OK, Mégse or
            // otherwise.
            BezarEvent?.Invoke();
        }
    }
}
