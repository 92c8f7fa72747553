namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló személytörzs: a jogviszonyok listája, a kiválasztott törzskartonja és
    /// személyi adatai (SzemelyTorzsForm, M betű).
    /// </summary>
    public partial class SzemelyekListaForm : RiportValasztoForm
    {
        private readonly CustomControls.JogviszonyGrid GridView = new CustomControls.JogviszonyGrid(new System.ComponentModel.Container());
        private readonly System.Windows.Forms.Button szemelyiAdatokButton = new System.Windows.Forms.Button { Text = "Személyi adatok (M)", Size = new System.Drawing.Size(180, 27),
            Location = new System.Drawing.Point(620, 6), Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right };

        public delegate void BezarasEventHandler();
        public event BezarasEventHandler BezarasEvent;
        public SzemelyekListaForm() : base("Személytörzs")
        {
            megjelenitButton.Text = "Törzskarton (Ctrl-Ent)";
            gombPanel.Controls.Add(szemelyiAdatokButton);
            ModositGomb = szemelyiAdatokButton;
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

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BezarasEvent?.Invoke();
        }
    }
}
