/*
 * Form for choosing report options. The constructor puts three check boxes on a panel and hands it
 * to the base form through Tartalom. Megjelenit reads their states into a
 * SzabadsagHaviBontasRiport, which RiportMutat shows inside a company frame. The active-only box
 * starts checked.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Szabadság (összesítés, vagy a megadott távollét havi bontásban) riport: költséghelyenként,
    /// csak az aktív jogviszonyokra, költséghelyenként új lapra.
    /// </summary>
    public class SzabadsagForm : RiportValasztoForm
    {
        private readonly int tavolletAzon;
        private readonly CheckBox koltseghelyChBox = new CheckBox { Text = "Költséghelyenként", Location = new Point(20, 50), Size = new Size(300, 24) };
        private readonly CheckBox ujLapChBox = new CheckBox { Text = "Költséghelyenként új lapra", Location = new Point(20, 80), Size = new Size(300, 24) };
        private readonly CheckBox aktivChBox = new CheckBox { Text = "Csak az aktív jogviszonyok", Location = new Point(20, 110), Size = new Size(300, 24), Checked = true };

        /// <summary>
        /// When tavolletAzon is 16, the first title is used whatever haviBontas is; otherwise
        /// haviBontas chooses between the other two. haviBontas is not stored, so it only affects
        /// the title.
        /// </summary>
        public SzabadsagForm(int tavolletAzon, bool haviBontas)
            : base(tavolletAzon == 16 ? "Betegszabadság havi bontásban" : haviBontas ? "Szabadság havi bontásban" : "Szabadság összesítés")
        {
            this.tavolletAzon = tavolletAzon;
            var panel = new Panel();
            panel.Controls.AddRange(new Control[] { koltseghelyChBox, ujLapChBox, aktivChBox });
            Tartalom(panel);
        }

        protected override void Megjelenit()
        {
            // The arguments follow the constructor's order (koltseghely, aktiv, ujLap), which
            // differs from the order of the boxes on screen.
            var riport = new SzabadsagHaviBontasRiport(koltseghelyChBox.Checked, aktivChBox.Checked, ujLapChBox.Checked)
            {
                TavolletAzon = tavolletAzon,
                FileNev = Segedeszkoz.CegDatumosString("szabadsag")
            };
            // The frame takes the label text, so the report heading matches the title chosen in
            // the constructor.
            RiportMutat(new RiportKeretVallalati(cimLabel.Text, 1, Globalis.AktualisHonapInt), riport);
        }
    }
}
