/*
 * Lists the companies for which TobbcegesCsaladiKedvEllRiport.KellaRiportba accepts the
 * identifier, in name order. Megjelenit shows an annual, company-framed report for the selected
 * company.
 */
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Családi kedvezmény ellenőrzése több cégnél: a kiválasztott cég jogviszonyainak havi eltartotti adatai.
    /// </summary>
    public class TobbcegesCsaladiKedvEllForm : RiportValasztoForm
    {
        private readonly ListBox cegListBox = new ListBox { DisplayMember = "VNEV" };

        public TobbcegesCsaladiKedvEllForm() : base("Családi kedvezmény ellenőrzése (több cég)")
        {
            // The first ToList runs the database query, so KellaRiportba is called in memory for
            // each company.
            cegListBox.DataSource = Adatbazis.DB.DbForintBer.VALLAL.OrderBy(v => v.VNEV).ToList()
                .Where(v => TobbcegesCsaladiKedvEllRiport.KellaRiportba(v.VAzon)).ToList();
            Tartalom(cegListBox);
            ActiveControl = cegListBox;
        }

        protected override void Megjelenit()
        {
            // Shows nothing when no company is selected.
            if (!(cegListBox.SelectedItem is VALLAL v)) return;
            RiportMutat(new RiportKeretVallalati("Családi kedvezmény ellenőrzése - " + v.VNEV, eves: true), new TobbcegesCsaladiKedvEllRiport(v));
        }
    }
}
