/*
 * Shows the current month's TB payer sheet in two grids, one of company summary values and one of
 * benefit rows per employment, and refills both through Frissit on load and after every import.
 * The import button runs TBKifhelyAdatImport and then saves. An edit in a benefit row's amount
 * cell is written straight to that row's entity, flagged as manual and saved. XML export is
 * refused while any current-month row still holds the undefined-amount marker, and every close of
 * the form raises BezarEvent.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using log4net;

namespace Ber
{
    /// <summary>
    /// TB kifizetőhelyi adatlap az aktuális hónapra: az adatok átvétele a számfejtésből
    /// (TBKifhelyAdatImport), a cégösszesítők és az ellátássorok listája (a bruttó összeg javítható),
    /// az XML (SiebelMessage) elkészítése és a létszám riport (TBKifLetszamRiport).
    /// </summary>
    public partial class TBKifhelyAdatlapForm : OsForm
    {
        /// <summary>
        /// One logger for the form type; import and XML failures are logged here before the error
        /// box is shown.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised from OnFormClosed, so subscribers hear about every close of the form, not only
        /// one made with the close button.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        public TBKifhelyAdatlapForm()
        {
            InitializeComponent();
            CimLabel.Text = $"TB kifizetőhelyi adatlap - {Globalis.SzamfejtesiEvInt}. {Globalis.AktualisHonapInt:D2}. hónap";
            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;
        }

        private void TBKifhelyAdatlapForm_Load(object sender, EventArgs e)
        {
            Frissit();
        }

        /// <summary>
        /// Clears both grids before refilling, so repeated calls never duplicate rows. Benefit rows
        /// are reached through each person's employments and selected by Honap alone; ToList runs
        /// each query before any grid row is added. Every benefit row keeps its entity in Tag,
        /// which ReszletGrid_CellEndEdit relies on to know what to update.
        /// </summary>
        private void Frissit()
        {
            CegGrid.Rows.Clear();
            ReszletGrid.Rows.Clear();
            foreach (TBKifhelyCegAdat adat in Adatbazis.DB.vallalat.TBKifhelyCegAdat.Where(t => t.Honap == Globalis.AktualisHonapInt).ToList())
            {
                CegGrid.Rows.Add(adat.Cimke, adat.SzamErtek);
            }
            foreach (TBKifhelyReszletAdat r in Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.TBKifhelyReszletAdat).Where(r => r.Honap == Globalis.AktualisHonapInt).ToList())
            {
                int i = ReszletGrid.Rows.Add(Segedeszkoz.TeljesNev(r.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani), new Allando.TBKif_MAKBenefitPlanType().KeresSzoveg(r.MAKBenefitPlanType),
                    r.MAKBenefitStartDate.toStringSpecHu(), r.MAKBenefitEndDate.toStringSpecHu(), r.MAKGrossAmount);
                ReszletGrid.Rows[i].Tag = r;
            }
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result does not stop the save that follows; the user is only warned that
                // some amounts have to be entered by hand.
                if (!new TBKifhelyAdatImport().Import())
                {
                    MsgBox.Figyelmeztetes("Van olyan ellátás, amelynek összege nem határozható meg egyértelműen (-1), ezt kézzel kell megadni!", "Figyelem!");
                }
                Adatbazis.DB.SaveDB();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba az adatok átvétele közben!", ex);
            }
            // Runs whether or not the import threw, so the grids show whatever the context now
            // holds.
            Frissit();
        }

        private void ReszletGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only rows that carry an entity in Tag and only the OSSZEG column are handled; every
            // other edit is ignored. The cell value is converted to text first, so an empty cell
            // reaches Segedeszkoz.toDecimal as an empty string.
            if (ReszletGrid.Rows[e.RowIndex].Tag is TBKifhelyReszletAdat r && e.ColumnIndex == OSSZEG.Index)
            {
                r.MAKGrossAmount = Segedeszkoz.toDecimal(Convert.ToString(ReszletGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
                // Marks the amount as entered by hand, and the save follows at once, so grid edits
                // need no separate save step.
                r.KezzelRogzitett = true;
                Adatbazis.DB.SaveDB();
            }
        }

        private void XMLButton_Click(object sender, EventArgs e)
        {
            // If any current-month benefit row still has NEMDEFINIALTOSSZEG as its gross amount,
            // the export stops before the file dialog opens.
            if (Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.TBKifhelyReszletAdat).Any(r => r.Honap == Globalis.AktualisHonapInt && r.MAKGrossAmount == TBKifhelyAdatImport.NEMDEFINIALTOSSZEG))
            {
                MsgBox.Hiba("Van meg nem adott (-1) bruttó összegű ellátás!", "Hiba!");
                return;
            }
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = "XML (*.xml)|*.xml", FileName = Segedeszkoz.CegDatumosString("TB kifizetohelyi adatlap") + ".xml" })
            {
                if (sfd.ShowDialog() != DialogResult.OK) return;
                try
                {
                    new TBKifhelyAdatImport().XMLMentes(sfd.FileName);
                    MsgBox.Informacio("Az XML állomány elkészült: " + sfd.FileName, "TB kifizetőhely");
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    MsgBox.Hiba("Hiba az XML készítése közben!", ex);
                }
            }
        }

        private void LetszamButton_Click(object sender, EventArgs e)
        {
            // Opens TBKifLetszamRiport in a modal ReportForm inside a company report frame; the
            // grids are not reloaded afterwards.
            new ReportForm(new RiportKeretVallalati("TB KIFIZETŐHELYI ELSZÁMOLÁS LÉTSZÁM"), new TBKifLetszamRiport()).ShowDialog();
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            Close(MegjelenitesiMod.Lentrol);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BezarEvent?.Invoke();
        }
    }
}
