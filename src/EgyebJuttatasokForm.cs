using System;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Ber
{
    /// <summary>
    /// Egyéb juttatások: a kódtábla sorainak listája. Választó módban (a jogviszony törzs F1-re nyitja) a
    /// kiválasztott sor kódját adja vissza az AktualisEgyebJutAzon tulajdonságban, Mégse esetén -1-et.
    /// </summary>
    public partial class EgyebJuttatasokForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void EgyebJuttatasokBezarEventHandler();
        public event EgyebJuttatasokBezarEventHandler EgyebJuttatasokBezarEvent;

        private bool valaszto;

        /// <summary>
        /// A kiválasztott kód; -1 ha nincs választás. Megnyitás előtt beállítva arra a sorra áll.
        /// </summary>
        public int AktualisEgyebJutAzon { get; set; } = -1;

        public EgyebJuttatasokForm(bool Valaszto)
        {
            InitializeComponent();
            valaszto = Valaszto;
            BillentyukezelesOsFormon = true;
            EnterGomb = OKButton;
            EscGomb = MegseButton;
            GridView.DuplaKattGomb = OKButton;
            OKButton.Text = valaszto ? "Választ (Ent)" : "OK (Ent)";
        }

        private void EgyebJuttatasokForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A cég saját sorai és a közös (cég nélküli) sorok látszanak.
                string vazon = Adatbazis.DB.vallalat?.VAzon;
                GridView.Rows.Clear();
                foreach (EGYEBJUT sor in Adatbazis.DB.DbForintBer.EGYEBJUT.Where(p => p.VAzon == vazon || p.VAzon == null).ToList().OrderBy(p => p.EGYEBAZ))
                {
                    int i = GridView.Rows.Add(sor.EGYEBAZ, sor.EGYEBNEV);
                    GridView.Rows[i].Tag = sor;
                    if (sor.EGYEBAZ == AktualisEgyebJutAzon)
                        GridView.CurrentCell = GridView.Rows[i].Cells[0];
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba a táblázat feltöltése közben!", "Hiba!");
            }
            GridView.Focus();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            AktualisEgyebJutAzon = -1;
            if (valaszto && GridView.CurrentRow != null && GridView.CurrentRow.Tag != null)
                AktualisEgyebJutAzon = ((EGYEBJUT)GridView.CurrentRow.Tag).EGYEBAZ;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            AktualisEgyebJutAzon = -1;
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            EgyebJuttatasokBezarEvent?.Invoke();
        }
    }
}
