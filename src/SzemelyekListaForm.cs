using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló személytörzs: a jogviszonyok listája, a kiválasztott törzskartonja és
    /// személyi adatai (SzemelyTorzsForm, F2).
    /// </summary>
    public partial class SzemelyekListaForm : RiportValasztoForm
    {
        private readonly CustomControls.JogviszonyGrid GridView = new CustomControls.JogviszonyGrid(new System.ComponentModel.Container());
        private readonly Button szemelyiAdatokButton = new Button { Text = "Személyi adatok (F2)",
            Anchor = AnchorStyles.Top | AnchorStyles.Right };

        public delegate void BezarasEventHandler();
        public event BezarasEventHandler BezarasEvent;
        public SzemelyekListaForm() : base("Személytörzs")
        {
            megjelenitButton.Text = "Törzskarton (Ctrl-Ent)";
            // A gombsor a betűmérethez igazodott: a gomb a Törzskarton gomb mellé kerül, akkorára.
            szemelyiAdatokButton.Bounds = new Rectangle(megjelenitButton.Left - megjelenitButton.Width - 10, megjelenitButton.Top, megjelenitButton.Width, megjelenitButton.Height);
            gombPanel.Controls.Add(szemelyiAdatokButton);
            szemelyiAdatokButton.Click += (s, e) => SzemelyiAdatok();
            Tartalom(GridView);
            GridView.GridBetoltese();
            ActiveControl = GridView;
        }

        /// <summary>A kiválasztott jogviszony törzskartonja (C16).</summary>
        protected override void Megjelenit()
        {
            JOGVISZONY j = GridView.AktualisJogviszonyObjektum();
            if (j != null) RtfMutat(new TorzsKarton(j), "torzskarton_" + Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani));
        }

        /// <summary>A kiválasztott jogviszony személyének adatai; bezárásukkor a lista frissül.</summary>
        private void SzemelyiAdatok()
        {
            JOGVISZONY j = GridView.AktualisJogviszonyObjektum();
            if (j == null) return;
            var form = new SzemelyTorzsForm(j.SZEMELY);
            form.BezarEvent += () =>
            {
                Enabled = true;
                GridView.GridBetoltese();
                GridView.Focus();
            };
            Enabled = false;
            PopupFormBeallitas(form, MegjelenitesiMod.Nincs, false, true);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != Keys.F2) return base.ProcessCmdKey(ref msg, keyData);
            szemelyiAdatokButton.PerformClick();
            return true;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BezarasEvent?.Invoke();
        }
    }
}
