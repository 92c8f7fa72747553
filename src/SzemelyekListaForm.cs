namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló személytörzs: a jogviszonyok listája, a kiválasztott törzskartonja.
    /// </summary>
    public partial class SzemelyekListaForm : RiportValasztoForm
    {
        private readonly CustomControls.JogviszonyGrid GridView = new CustomControls.JogviszonyGrid(new System.ComponentModel.Container());

        public delegate void BezarasEventHandler();
        public event BezarasEventHandler BezarasEvent;
        public SzemelyekListaForm() : base("Személytörzs")
        {
            megjelenitButton.Text = "Törzskarton (Ctrl-Ent)";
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

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BezarasEvent?.Invoke();
        }
    }
}
