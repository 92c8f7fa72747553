using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Ber
{
    /// <summary>
    /// Egy kódtábla sorainak listája (bérpótlékok, egyéb juttatások, levonások, TB ellátások).
    /// Választó módban (a jogviszony törzs F1-re nyitja) a kiválasztott sor kódját adja vissza az
    /// Aktualis tulajdonságban, Mégse esetén -1-et.
    /// </summary>
    public partial class KodtablaValasztoForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly bool valaszto;
        private readonly Func<IEnumerable<KeyValuePair<int, string>>> sorok;

        /// <summary>
        /// A kiválasztott kód; -1 ha nincs választás. Megnyitás előtt beállítva arra a sorra áll.
        /// </summary>
        protected int Aktualis { get; set; } = -1;

        protected KodtablaValasztoForm(bool Valaszto, string cim, string nevFejlec, Func<IEnumerable<KeyValuePair<int, string>>> sorok)
        {
            InitializeComponent();
            valaszto = Valaszto;
            this.sorok = sorok;
            Text = labelFH90.Text = cim;
            NEV.HeaderText = nevFejlec;
            BillentyukezelesOsFormon = true;
            EnterGomb = OKButton;
            EscGomb = MegseButton;
            GridView.DuplaKattGomb = OKButton;
            OKButton.Text = valaszto ? "Választ (Ent)" : "OK (Ent)";
        }

        private void KodtablaValasztoForm_Load(object sender, EventArgs e)
        {
            try
            {
                GridView.Rows.Clear();
                foreach (var sor in sorok().OrderBy(s => s.Key))
                {
                    int i = GridView.Rows.Add(sor.Key, sor.Value);
                    GridView.Rows[i].Tag = sor.Key;
                    if (sor.Key == Aktualis)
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
            Aktualis = -1;
            if (valaszto && GridView.CurrentRow != null && GridView.CurrentRow.Tag != null)
                Aktualis = (int)GridView.CurrentRow.Tag;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Aktualis = -1;
            Close();
        }
    }
}
