/*
 * Shows AdatokModositasaControl under a dropdown of the current VAzon's active payroll records for
 * the current month, sorted by full name. Picking a record loads it into the control, and the
 * close button saves the database, raises BezarEvent and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// Host of AdatokModositasaControl: hand override of computed payroll fields.
    /// </summary>
    public partial class AdatokModositasaForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public AdatokModositasaForm()
        {
            Text = "Számfejtett adatok módosítása";
            ClientSize = new System.Drawing.Size(900, 560);
            var control = new AdatokModositasaControl { Dock = DockStyle.Fill };
            // A hónap aktuális számfejtései közül a kiválasztott adatai módosíthatók.
            var szamfejtesek = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nev", ValueMember = "Sz" };
            szamfejtesek.DataSource = Adatbazis.DB.DbForintBer.SZAMFEJT
                .Where(sz => sz.JOGVISZONY.SZEMELY.VAzon == Globalis.AktualisVAzon && sz.IDOSZAK == Globalis.AktualisHonapInt && sz.AKTUALIS).ToList()
                .Select(sz => new { Nev = sz.TeljesNev(), Sz = sz }).OrderBy(x => x.Nev).ToList();
            // Attached after DataSource is set, so the automatic first selection does not load the
            // grid; only a later change of selection calls GridBetolt.
            szamfejtesek.SelectedIndexChanged += (s, e) => control.GridBetolt(szamfejtesek.SelectedValue as SZAMFEJT);
            var bezar = new Button { Text = "Bezár", Dock = DockStyle.Bottom };
            bezar.Click += (s, e) => { Adatbazis.DB.SaveDB(); BezarEvent?.Invoke(); Close(MegjelenitesiMod.Lentrol); };
            // The Fill control is added first because WinForms docks later-added controls first,
            // so the dropdown and button take their edges before the grid fills the rest.
            Controls.Add(control);
            Controls.Add(szamfejtesek);
            Controls.Add(bezar);
            EscGomb = bezar;
            BillentyukezelesOsFormon = true;
        }
    }
}
