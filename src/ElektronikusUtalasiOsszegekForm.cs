/*
 * Lets the user edit copies of the transfer items in a grid, and only on OK replaces the contents
 * of the caller's list with those copies. Grid edits land on the copies in szerkesztett, so Mégse
 * or closing the window leaves the original items untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// Az utalandó tételek módosítása (kedvezményezett, számlaszám, összeg, közlemény) az állomány
    /// elkészítése előtt. OK-ra a módosított tételek kerülnek az átadott listába, Mégse-re nem változik.
    /// </summary>
    public partial class ElektronikusUtalasiOsszegekForm : OsForm
    {
        private readonly List<AtutalandoElem> atutalandok;
        private readonly BindingList<AtutalandoElem> szerkesztett;

        public ElektronikusUtalasiOsszegekForm(ref List<AtutalandoElem> atutalandok)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;

            // Because the parameter is ref, a null argument leaves the caller's variable pointing
            // at this same empty list.
            if (atutalandok == null) atutalandok = new List<AtutalandoElem>();
            this.atutalandok = atutalandok;
            // Only these seven members are copied, so other members of the new items keep their
            // defaults.
            szerkesztett = new BindingList<AtutalandoElem>(atutalandok.Select(e => new AtutalandoElem
            {
                tipus = e.tipus, Kedvezmenyezett = e.Kedvezmenyezett, KedvSzamlaszamFormazott = e.KedvSzamlaszamFormazott, Osszeg = e.Osszeg,
                Kozlemeny = e.Kozlemeny, MegbizasKelte = e.MegbizasKelte, FizetoSzamlaszamFormazott = e.FizetoSzamlaszamFormazott
            }).ToList());
            TetelekGridView.DataSource = szerkesztett;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            TetelekGridView.EndEdit();
            // From here the caller's list holds the copy objects, so references to the old items
            // no longer point into it.
            atutalandok.Clear();
            atutalandok.AddRange(szerkesztett);
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
