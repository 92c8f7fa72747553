using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Deductions (or another detail collection) of a payroll month: the SZLEVON rows of the record in a grid; closing saves them and raises BezarEvent.
    /// </summary>
    public partial class Szamfejtes_Levonas : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        readonly Szamfejtes szamfejtes;
        readonly DataGridView GridView = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = true };
        readonly Button OKButton = new Button { Text = "OK", Dock = DockStyle.Bottom };

        public Szamfejtes_Levonas(Szamfejtes szamfejtes, bool csakMegtekintes, object adatok = null, string cim = null)
        {
            this.szamfejtes = szamfejtes;
            Text = cim ?? "Levonások";
            ClientSize = new System.Drawing.Size(760, 400);
            GridView.ReadOnly = csakMegtekintes;
            GridView.AllowUserToAddRows = GridView.AllowUserToDeleteRows = !csakMegtekintes;
            GridView.DataSource = adatok ?? szamfejtes.szDB.SZLEVON;
            GridView.DataError += (s, e) => e.Cancel = false;
            Controls.Add(GridView);
            Controls.Add(OKButton);
            OKButton.Click += (s, e) => { GridView.EndEdit(); if (!csakMegtekintes) Adatbazis.DB.SaveDB(); BezarEvent?.Invoke(); };
            EscGomb = OKButton;
            BillentyukezelesOsFormon = true;
        }
    }
}
