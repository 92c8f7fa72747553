/*
 * Lists every person with a current payroll run. On request, it builds the '53 form for the
 * selected person, shows the form's errors and warnings in the ANYK control, and saves the form as
 * XML into that control's import folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Az '53-as nyomtatvány elkészítése egy, az évben számfejtett személyre.
    /// </summary>
    public partial class SZJAN53Form : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public SZJAN53Form()
        {
            // Must run first, because it creates the list and the buttons used by the lines below.
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = bevallButton;
            EscGomb = megseButton;

            listBox.Format += (s, e) => e.Value = Segedeszkoz.TeljesNev((SZEMELY)e.ListItem, Segedeszkoz.NevTipus.Mostani) + " (" + ((SZEMELY)e.ListItem).ADOAZON + ")";
            // ToList materializes the distinct persons, so the sort by family name and then given
            // name happens in memory.
            foreach (SZEMELY sz in Adatbazis.DB.AktualisSzamfejtesek().Select(s => s.JOGVISZONY.SZEMELY).Distinct().ToList().OrderBy(s => s.VEZNEV).ThenBy(s => s.UTONEV))
                listBox.Items.Add(sz);
            if (listBox.Items.Count > 0) listBox.SelectedIndex = 0;
        }

        private void bevallButton_Click(object sender, EventArgs e)
        {
            if (!(listBox.SelectedItem is SZEMELY szemely)) return;
            Nyomtatvany53 nyomtatvany = new Nyomtatvany53(szemely);
            Cursor = Cursors.WaitCursor;
            nyomtatvany.Letrehoz();
            Cursor = Cursors.Default;

            anykControl.HibaLista(nyomtatvany.HibaLista, nyomtatvany.FigyelmeztetsLista, true);
            // Only the name part goes through CleanFileName; the folder and the ".xml" suffix do
            // not. The file is written whatever the error list holds.
            string elmentettFile = anykControl.ImportMappa() + "\\" + Segedeszkoz.CleanFileName(Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "53_" +
                                   Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani) + "_" + szemely.ADOAZON) + ".xml";
            nyomtatvany.LemezreMent(elmentettFile);
            anykControl.FileNev = elmentettFile;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // BezarEvent is raised only from this button, so closing the window another way does
            // not raise it.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
