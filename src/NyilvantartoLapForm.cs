/*
 * Lists employment records for the payroll type chosen in the menu and, on request, shows the
 * record sheet of the selected one. The constructor maps that type to the sheet type and loads the
 * grid; Megjelenit reads the grid's current row, and does nothing when no row is selected.
 */
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// Jövedelem-nyilvántartó lap a kiválasztott jogviszonyról, a menüpont típusa szerinti lappal.
    /// </summary>
    public class NyilvantartoLapForm : RiportValasztoForm
    {
        private readonly JogviszonyGrid GridView = new JogviszonyGrid(new System.ComponentModel.Container());
        /// <summary>
        /// Set once in the constructor: any type other than Alkalmazott, Vallalkozo or Egyeb maps
        /// to Egysz.
        /// </summary>
        private readonly NyilvantartoLap.Tipus lapTipus;

        public NyilvantartoLapForm(Szamfejtes.Tipus tipus) : base("Nyilvántartó lap")
        {
            // A menü a számfejtés típusát adja (0-3), a lap jelzőbitjei ugyanezeket a típusokat jelölik.
            lapTipus = tipus == Szamfejtes.Tipus.Alkalmazott ? NyilvantartoLap.Tipus.Alkalmazott : tipus == Szamfejtes.Tipus.Vallalkozo ? NyilvantartoLap.Tipus.Vallakozo
                : tipus == Szamfejtes.Tipus.Egyeb ? NyilvantartoLap.Tipus.Egyeb : NyilvantartoLap.Tipus.Egysz;
            Tartalom(GridView);
            GridView.Tipus = tipus;
            GridView.GridBetoltese();
            ActiveControl = GridView;
        }

        protected override void Megjelenit()
        {
            int? jogAzon = GridView.AktualisJogviszony();
            if (jogAzon == null) return;
            // The third argument is passed as false.
            var lap = new NyilvantartoLap(jogAzon.Value, lapTipus, false) { FileNev = Segedeszkoz.CegDatumosString("nyilvantarto_lap") };
            RiportMutat(lap, null);
        }
    }
}
