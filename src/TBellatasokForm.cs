using System;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Ber
{
    /// <summary>
    /// TB ellátások: a kódtábla sorainak listája. Választó módban (a jogviszony törzs F1-re nyitja) a
    /// kiválasztott sor kódját adja vissza az AktualisTBEllatasAzon tulajdonságban, Mégse esetén -1-et.
    /// </summary>
    public partial class TBellatasokForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void TBellatasokBezarEventHandler();
        public event TBellatasokBezarEventHandler TBellatasokBezarEvent;

        private bool valaszto;

        /// <summary>
        /// A kiválasztott kód; -1 ha nincs választás. Megnyitás előtt beállítva arra a sorra áll.
        /// </summary>
        public int AktualisTBEllatasAzon { get; set; } = -1;

        public TBellatasokForm(bool Valaszto)
        {
            InitializeComponent();
            valaszto = Valaszto;
            BillentyukezelesOsFormon = true;
            EnterGomb = OKButton;
            EscGomb = MegseButton;
            GridView.DuplaKattGomb = OKButton;
            OKButton.Text = valaszto ? "Választ (Ent)" : "OK (Ent)";
        }

        private void TBellatasokForm_Load(object sender, EventArgs e)
        {
            try
            {
                GridView.Rows.Clear();
                foreach (TBELLATAS sor in Adatbazis.DB.DbForintBer.TBELLATAS.ToList().OrderBy(p => p.ELLAZON))
                {
                    int i = GridView.Rows.Add(sor.ELLAZON, sor.ELLNEV);
                    GridView.Rows[i].Tag = sor;
                    if (sor.ELLAZON == AktualisTBEllatasAzon)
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
            AktualisTBEllatasAzon = -1;
            if (valaszto && GridView.CurrentRow != null && GridView.CurrentRow.Tag != null)
                AktualisTBEllatasAzon = ((TBELLATAS)GridView.CurrentRow.Tag).ELLAZON;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            AktualisTBEllatasAzon = -1;
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            TBellatasokBezarEvent?.Invoke();
        }
    }
}
