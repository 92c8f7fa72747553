using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Ügyfél (cég) és hónap választása. Enterre vagy a Belépés gombra a kiválasztott céggel és
    /// hónappal a céges menü nyílik.
    /// </summary>
    public partial class UgyfelKivalasztForm : OsForm
    {
        public delegate void BezarasEventHandler();
        public event BezarasEventHandler BezarasEvent;
        public delegate void UgyfelbeBelepesEventHandler();
        public event UgyfelbeBelepesEventHandler UgyfelbeBelepesEvent;
        public delegate void UgyfelListaMegjeleniteseEventHandler(string VAzon);
        public event UgyfelListaMegjeleniteseEventHandler UgyfelListaMegjeleniteseEvent;

        public UgyfelKivalasztForm(string VAzon, bool cegbolVisszalepett)
        {
            InitializeComponent();
            honapNumericUpDown.Value = Globalis.AktualisHonapInt;
            if (Adatbazis.DB.DbForintBer == null || Adatbazis.DB.DbForintBer.Connection.State != System.Data.ConnectionState.Open) return;
            cegekGridView.DataSource = Adatbazis.DB.DbForintBer.VALLAL.OrderBy(v => v.VAzon).ToList()
                .Select(v => new { Azonosító = v.VAzon, Név = v.VNEV }).ToList();
            foreach (DataGridViewRow sor in cegekGridView.Rows)
                if ((string)sor.Cells[0].Value == VAzon) cegekGridView.CurrentCell = sor.Cells[0];
        }

        private string KivalasztottVAzon => cegekGridView.CurrentRow?.Cells[0].Value as string;

        private void belepesButton_Click(object sender, EventArgs e)
        {
            if (KivalasztottVAzon == null || !Adatbazis.DB.AktualisVallalatBeallitasa(KivalasztottVAzon)) return;
            Globalis.AktualisHonapInt = (int)honapNumericUpDown.Value;
            Globalis.AktualisHonap = Globalis.AktualisHonapInt.ToString("D2");
            Close();
            UgyfelbeBelepesEvent?.Invoke();
        }

        private void ugyfeltorzsButton_Click(object sender, EventArgs e)
        {
            UgyfelListaMegjeleniteseEvent?.Invoke(KivalasztottVAzon ?? "");
        }

        private void cegekGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                belepesButton_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                BezarasEvent?.Invoke();
            }
        }
    }
}
