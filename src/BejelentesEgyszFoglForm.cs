/*
 * Report chooser for simplified-employment notifications. The grid lists employment records
 * filtered by BejelentEgyszFogl between HonapEleje(1) and HonapVege(12). Megjelenit renders the
 * chosen record's report from its JOGAZON as RTF, with the file named after the person.
 */
using Ber.CustomControls;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Igazolás az egyszerűsített foglalkoztatott bejelentéséről: a hónapban belépett egyszerűsített
    /// foglalkoztatási jogviszonyok közül a kiválasztotté.
    /// </summary>
    public class BejelentesEgyszFoglForm : RiportValasztoForm
    {
        private readonly JogviszonyGrid GridView = new JogviszonyGrid(new System.ComponentModel.Container());

        public BejelentesEgyszFoglForm() : base("Bejelentés egyszerűsített foglalkoztatottról")
        {
            Tartalom(GridView);
            GridView.GridBetoltese(JogviszonyGrid.SpecTipus.BejelentEgyszFogl, Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapVege(12));
            ActiveControl = GridView;
        }

        protected override void Megjelenit()
        {
            JOGVISZONY j = GridView.AktualisJogviszonyObjektum();
            // Nothing happens when no row is selected.
            if (j == null) return;
            RtfMutat(new BejelentesEgyszFogl(j.JOGAZON), "bejelentes_egyszerusitett_" + Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani));
        }
    }
}
