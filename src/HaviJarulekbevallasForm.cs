/*
 * Builds a monthly '08 return for the checked people, or a quarterly '58 return, and saves it as
 * XML in the ANYK control's import folder. Changing the month or the form type reloads the person
 * list. The button creates the return while the main window's progress bar is shown, then lists
 * its errors and warnings in the control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A havi '08-as járulékbevallás (vagy az egyéni vállalkozó negyedéves '58-as bevallása)
    /// elkészítése: időszak és személyek választása, létrehozás, hibák, ÁNYK importállomány.
    /// </summary>
    public partial class HaviJarulekbevallasForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public HaviJarulekbevallasForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = bevallButton;
            EscGomb = megseButton;

            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            // Setting the index raises SelectedIndexChanged and so reloads the person list. The
            // explicit load below runs again once the Format handler is set.
            nyomtatvanyComboBox.SelectedIndex = 0;
            tipusComboBox.SelectedIndex = 0;
            honapUpDown.Value = Globalis.AktualisHonapInt;
            szemelyekListBox.Format += (s, e) => e.Value = Segedeszkoz.TeljesNev((SZEMELY)e.ListItem, Segedeszkoz.NevTipus.Mostani);
            SzemelyekBetoltese();
        }

        private bool Negyedeves => nyomtatvanyComboBox.SelectedIndex == 1;

        private void SzemelyekBetoltese()
        {
            szemelyekListBox.Items.Clear();
            foreach (SZEMELY sz in Nyomtatvany08.JogviszonyokNyomtatvanyon((int)honapUpDown.Value).Select(j => j.SZEMELY).Distinct()
                         .OrderBy(s => s.VEZNEV).ThenBy(s => s.UTONEV))
                szemelyekListBox.Items.Add(sz, true);
            // The quarterly return takes no people, so the list is disabled.
            szemelyekListBox.Enabled = !Negyedeves;
        }

        private void honapUpDown_ValueChanged(object sender, EventArgs e) => SzemelyekBetoltese();

        private void bevallButton_Click(object sender, EventArgs e)
        {
            int honap = (int)honapUpDown.Value;
            // The item index is cast directly, so the items must stay in the order of the
            // BevallasTipus values.
            NyomtatvanyAlap.BevallasTipus tipus = (NyomtatvanyAlap.BevallasTipus)tipusComboBox.SelectedIndex;
            NyomtatvanyAlap nyomtatvany;
            string fileNev;
            if (Negyedeves)
            {
                // For example, month 5 gives a quarter start of 4, so April to June, and (5 + 2) /
                // 3 = 2 for the file name.
                int negyedevEleje = (honap - 1) / 3 * 3 + 1;
                nyomtatvany = new Nyomtatvany58(Segedeszkoz.HonapEleje(negyedevEleje), Segedeszkoz.HonapVege(negyedevEleje + 2), tipus);
                fileNev = "58_" + ((honap + 2) / 3).ToString();
            }
            else
            {
                List<SZEMELY> szemelyek = szemelyekListBox.CheckedItems.Cast<SZEMELY>().ToList();
                // Only the checked people go on the return; the full list is passed separately.
                nyomtatvany = new Nyomtatvany08(szemelyek, Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), tipus,
                    osszesSzemelyek: szemelyekListBox.Items.Cast<SZEMELY>().ToList());
                fileNev = "08_" + honap.ToString("D2");
            }

            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            Cursor = Cursors.WaitCursor;
            // Lets the wait cursor and the progress bar paint before Letrehoz runs on the UI
            // thread.
            Application.DoEvents();
            nyomtatvany.Letrehoz();
            Cursor = Cursors.Default;
            Program.foForm.progressBar.Visible = false;

            anykControl.HibaLista(nyomtatvany.HibaLista, nyomtatvany.FigyelmeztetsLista, true);
            string elmentettFile = anykControl.ImportMappa() + "\\" + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + fileNev + "_" +
                                   Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" +
                                   Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
            // The file is written whether or not errors were listed.
            nyomtatvany.LemezreMent(elmentettFile);
            anykControl.FileNev = elmentettFile;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // The event is raised before Close, and only from this button.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
