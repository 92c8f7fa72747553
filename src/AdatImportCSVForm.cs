using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Ber
{
    /// <summary>
    /// Személyek és jogviszonyok átvétele csv állományból (AdatImportCSV): az állomány megnyitása,
    /// a talált adózók listája, a kijelöltek átvétele és mentése, majd a sorok hibáinak listája.
    /// </summary>
    public partial class AdatImportCSVForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private AdatImportCSV import;

        public AdatImportCSVForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;
        }

        private void MegnyitButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog { Title = "Átvétel csv állományból", Filter = "CSV (*.csv)|*.csv|Minden állomány (*.*)|*.*" })
            {
                if (Modalisan(ofd.ShowDialog) != DialogResult.OK) return;
                Megnyit(ofd.FileName);
            }
        }

        /// <summary>Beolvassa az állományt és kilistázza a benne talált adózókat, mind kijelölve.</summary>
        public bool Megnyit(string fileNev)
        {
            AdozoGrid.Rows.Clear();
            HibaGrid.Rows.Clear();
            FileNevLabel.Text = fileNev;
            import = new AdatImportCSV(fileNev);
            if (!import.Megnyit())
            {
                import = null;
                AtvetelButton.Enabled = false;
                return false;
            }
            foreach (AdatImportCSV.Adozo adozo in import.AdozoLista())
            {
                AdozoGrid.Rows.Add(true, adozo.Adozonosito, adozo.Nev, adozo.TAJ, adozo.SzuletesiIdo);
            }
            AtvetelButton.Enabled = AdozoGrid.Rows.Count > 0;
            return true;
        }

        private void AtvetelButton_Click(object sender, EventArgs e)
        {
            List<string> kijeloltek = AdozoGrid.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells[0].Value).Select(r => (string)r.Cells[1].Value).ToList();
            if (import == null || kijeloltek.Count == 0) return;
            try
            {
                int atvett = import.Atvesz(kijeloltek);
                if (Adatbazis.DB.SaveDB())
                {
                    MsgBox.Informacio($"Átvett jogviszonyok száma: {atvett}" + (import.hibaLista.Count > 0 ? "\r\nA hibákat a lista mutatja." : ""), "Átvétel");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba az adatok átvétele közben!", ex);
            }
            HibaGrid.Rows.Clear();
            foreach (AdatImportCSV.HibaLista hiba in import.hibaLista)
            {
                HibaGrid.Rows.Add(hiba.Sorszam, hiba.Adoazon, hiba.Nev, hiba.Uzenet);
            }
            AtvetelButton.Enabled = false;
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
