/*
 * Lists the companies accepted by TobbcegesEgyebKedvRiport.KellaRiportba, sorted by name.
 * Megjelenit opens an annual, company-framed report of that kind for the selected company.
 */
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egyéb személyi kedvezmények több cégnél: a kiválasztott cég jogviszonyainak kedvezményei.
    /// </summary>
    public class TobbcegesEgyebKedvForm : RiportValasztoForm
    {
        private readonly ListBox cegListBox = new ListBox { DisplayMember = "VNEV" };

        public TobbcegesEgyebKedvForm() : base("Egyéb kedvezmények (több cég)")
        {
            // Sorting runs in the query; the KellaRiportba filter runs in memory after the first
            // ToList.
            cegListBox.DataSource = Adatbazis.DB.DbForintBer.VALLAL.OrderBy(v => v.VNEV).ToList()
                .Where(v => TobbcegesEgyebKedvRiport.KellaRiportba(v.VAzon)).ToList();
            Tartalom(cegListBox);
            ActiveControl = cegListBox;
        }

        protected override void Megjelenit()
        {
            // Returns without a report when the list is empty or has no selection.
            if (!(cegListBox.SelectedItem is VALLAL v)) return;
            RiportMutat(new RiportKeretVallalati("Egyéb kedvezmények - " + v.VNEV, eves: true), new TobbcegesEgyebKedvRiport(v));
        }
    }
}
