/*
 * Builds the employer part of a health insurance cash benefit request for one employment
 * relationship and saves it as XML into anykControl's import folder. The constructor fills the
 * type combo with four fixed benefit types. It fills the list with relationships of the given
 * kind, sorted by surname and then given name. bevallButton_Click creates the form, shows its
 * errors and warnings in anykControl, writes it to disk and points anykControl at the file. Cancel
 * raises BezarEvent and then closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A pénzbeli egészségbiztosítási ellátás iránti kérelem foglalkoztatói részének elkészítése
    /// egy jogviszonyra.
    /// </summary>
    public partial class TappenzIgazolasForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public TappenzIgazolasForm(Szamfejtes.Tipus tipus)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = bevallButton;
            EscGomb = megseButton;

            tipusComboBox.Items.AddRange(new object[] { Allando.OEPIgazolasTipus.TP, Allando.OEPIgazolasTipus.BTP, Allando.OEPIgazolasTipus.CSED, Allando.OEPIgazolasTipus.GYED });
            // Each combo item is shown by its Szoveg text, not by its ToString.
            tipusComboBox.Format += (s, e) => e.Value = ((ListBoxDataSource)e.ListItem).Szoveg;
            tipusComboBox.SelectedIndex = 0;

            listBox.Format += (s, e) => e.Value = Segedeszkoz.TeljesNev(((JOGVISZONY)e.ListItem).SZEMELY, Segedeszkoz.NevTipus.Mostani) + " (" + ((JOGVISZONY)e.ListItem).SZEMELY.ADOAZON + ")";
            // The rows are materialised by ToList before sorting, so the ordering by name runs in
            // memory.
            foreach (JOGVISZONY jv in Adatbazis.DB.Jogviszonyok(tipus, true).ToList().OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV))
                listBox.Items.Add(jv);
            // With no relationships nothing gets selected, and bevallButton_Click then returns at
            // its type check.
            if (listBox.Items.Count > 0) listBox.SelectedIndex = 0;
        }

        private void bevallButton_Click(object sender, EventArgs e)
        {
            // Does nothing when no relationship is selected.
            if (!(listBox.SelectedItem is JOGVISZONY jogviszony)) return;
            NyomtatvanyOEPFoglalkoztatoi nyomtatvany = new NyomtatvanyOEPFoglalkoztatoi(jogviszony, (ListBoxDataSource)tipusComboBox.SelectedItem);
            Cursor = Cursors.WaitCursor;
            nyomtatvany.Letrehoz();
            Cursor = Cursors.Default;

            anykControl.HibaLista(nyomtatvany.HibaLista, nyomtatvany.FigyelmeztetsLista, true);
            // The path joins "OEP_", the string form of the type item, the person's current full
            // name and TAJ, passed through CleanFileName, plus ".xml". The same person and type
            // therefore always give the same path.
            string elmentettFile = anykControl.ImportMappa() + "\\" + Segedeszkoz.CleanFileName("OEP_" + (ListBoxDataSource)tipusComboBox.SelectedItem + "_" +
                                   Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + "_" + jogviszony.SZEMELY.TAJ) + ".xml";
            nyomtatvany.LemezreMent(elmentettFile);
            // Set after LemezreMent, so anykControl is given the file that was just written.
            anykControl.FileNev = elmentettFile;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
