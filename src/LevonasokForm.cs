using System;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Ber
{
    /// <summary>
    /// Levonások: a kódtábla sorainak listája. Választó módban (a jogviszony törzs F1-re nyitja) a
    /// kiválasztott sor kódját adja vissza az AktualisLevonasAzon tulajdonságban, Mégse esetén -1-et.
    /// </summary>
    public partial class LevonasokForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void LevonasokBezarEventHandler();
        public event LevonasokBezarEventHandler LevonasokBezarEvent;

        private bool valaszto;
        private bool ceges;

        /// <summary>
        /// A kiválasztott kód; -1 ha nincs választás. Megnyitás előtt beállítva arra a sorra áll.
        /// </summary>
        public int AktualisLevonasAzon { get; set; } = -1;

        public LevonasokForm(bool Valaszto, bool Ceges)
        {
            InitializeComponent();
            valaszto = Valaszto;
            ceges = Ceges;
            BillentyukezelesOsFormon = true;
            EnterGomb = OKButton;
            EscGomb = MegseButton;
            GridView.DuplaKattGomb = OKButton;
            OKButton.Text = valaszto ? "Választ (Ent)" : "OK (Ent)";
        }

        private void LevonasokForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A cég saját sorai és a közös (cég nélküli) sorok látszanak.
                string vazon = ceges ? Adatbazis.DB.vallalat?.VAzon : null;
                GridView.Rows.Clear();
                foreach (Levonas sor in Adatbazis.DB.DbForintBer.Levonas.Where(p => p.VAzon == vazon || p.VAzon == null).ToList().OrderBy(p => p.LEVAZON))
                {
                    int i = GridView.Rows.Add(sor.LEVAZON, sor.LEVNEV);
                    GridView.Rows[i].Tag = sor;
                    if (sor.LEVAZON == AktualisLevonasAzon)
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
            AktualisLevonasAzon = -1;
            if (valaszto && GridView.CurrentRow != null && GridView.CurrentRow.Tag != null)
                AktualisLevonasAzon = ((Levonas)GridView.CurrentRow.Tag).LEVAZON;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            AktualisLevonasAzon = -1;
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            LevonasokBezarEvent?.Invoke();
        }
    }
}
