/*
 * A report chooser for contribution certificates built on a relationship grid with selection
 * turned on. Display shows the certificate of the current row. The added e-mail button hands the
 * selected or active relationships to JarulekIgazolasEmailForm. While that popup runs this window
 * is disabled, and the grid is reloaded afterwards.
 */
using Ber.CustomControls;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Járulékigazolások (FoForm menüje): a jogviszonyok kiválasztása, a kijelölt igazolás
    /// megjelenítése, és a kiválasztottak igazolásának küldése e-mailben (JarulekIgazolasEmailForm).
    /// </summary>
    public class JarulekIgazolasForm : RiportValasztoForm
    {
        private readonly JogviszonyGrid GridView = new JogviszonyGrid(new System.ComponentModel.Container());
        private readonly Button emailButton = new Button { Text = "E-mail küldés", Size = new Size(180, 27), Location = new Point(620, 6), Anchor = AnchorStyles.Top | AnchorStyles.Right };

        public JarulekIgazolasForm(Szamfejtes.Tipus tipus) : base("Járulékigazolás")
        {
            Tartalom(GridView);
            // A gombsor a betűmérethez igazodott: a gomb a Megjelenít gomb mellé kerül.
            emailButton.Left = megjelenitButton.Left - emailButton.Width - 10;
            gombPanel.Controls.Add(emailButton);
            // Type and selection are set before GridBetoltese, so the first load already uses
            // them.
            GridView.Tipus = tipus;
            GridView.Kivalasztas = true;
            GridView.GridBetoltese();
            emailButton.Click += (s, e) => EmailKuldes();
            ActiveControl = GridView;
        }

        protected override void Megjelenit()
        {
            JOGVISZONY j = GridView.AktualisJogviszonyObjektum();
            // Without a current row nothing is shown.
            if (j != null)
                RiportMutat(new RiportKeretVallalati("JÁRULÉKIGAZOLÁS", 1, 12, true), new JarulekIgazolas(j.JOGAZON));
        }

        private void EmailKuldes()
        {
            var jogviszonyok = GridView.KivalsztottVagyAktivJogviszonyObjektumok();
            // Null entries are dropped first. A null list, or one that is empty after removal,
            // returns without opening the e-mail form.
            jogviszonyok?.RemoveAll(j => j == null);
            if (jogviszonyok == null || jogviszonyok.Count == 0) return;
            JarulekIgazolasEmailForm emailForm = new JarulekIgazolasEmailForm(jogviszonyok);
            // The window stays disabled until VarAmigKeszenlesz returns, so no second send or
            // display starts meanwhile. Then the grid reloads to reflect the changes.
            Enabled = false;
            PopupFormBeallitas(emailForm, MegjelenitesiMod.Lentrol, false);
            emailForm.VarAmigKeszenlesz();
            Enabled = true;
            GridView.GridBetoltese();
        }
    }
}
