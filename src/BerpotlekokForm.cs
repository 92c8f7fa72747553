using System;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Ber
{
    /// <summary>
    /// Bérpótlékok: a kódtábla sorainak listája. Választó módban (a jogviszony törzs F1-re nyitja) a
    /// kiválasztott sor kódját adja vissza az AktualisBerpotlekAzon tulajdonságban, Mégse esetén -1-et.
    /// </summary>
    public partial class BerpotlekokForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BerPotlekokBezarEventHandler();
        public event BerPotlekokBezarEventHandler BerPotlekokBezarEvent;

        private bool valaszto;

        /// <summary>
        /// A kiválasztott kód; -1 ha nincs választás. Megnyitás előtt beállítva arra a sorra áll.
        /// </summary>
        public int AktualisBerpotlekAzon { get; set; } = -1;

        public BerpotlekokForm(bool Valaszto)
        {
            InitializeComponent();
            valaszto = Valaszto;
            BillentyukezelesOsFormon = true;
            EnterGomb = OKButton;
            EscGomb = MegseButton;
            GridView.DuplaKattGomb = OKButton;
            OKButton.Text = valaszto ? "Választ (Ent)" : "OK (Ent)";
        }

        private void BerpotlekokForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A cég saját sorai és a közös (cég nélküli) sorok látszanak.
                string vazon = Adatbazis.DB.vallalat?.VAzon;
                GridView.Rows.Clear();
                foreach (POTLEK sor in Adatbazis.DB.DbForintBer.POTLEK.Where(p => p.VAzon == vazon || p.VAzon == null).ToList().OrderBy(p => p.POTAZON))
                {
                    int i = GridView.Rows.Add(sor.POTAZON, sor.POTNEV);
                    GridView.Rows[i].Tag = sor;
                    if (sor.POTAZON == AktualisBerpotlekAzon)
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
            AktualisBerpotlekAzon = -1;
            if (valaszto && GridView.CurrentRow != null && GridView.CurrentRow.Tag != null)
                AktualisBerpotlekAzon = ((POTLEK)GridView.CurrentRow.Tag).POTAZON;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            AktualisBerpotlekAzon = -1;
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BerPotlekokBezarEvent?.Invoke();
        }
    }
}
