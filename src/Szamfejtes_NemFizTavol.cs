using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Nem fizetett távollétek of a payroll month: the SZTAVOL rows of the record in a grid; closing saves them and raises BezarEvent.
    /// </summary>
    public partial class Szamfejtes_NemFizTavol : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        readonly Szamfejtes szamfejtes;
        readonly DataGridView GridView = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = true };
        readonly Button OKButton = new Button { Text = "OK", Dock = DockStyle.Bottom };

        public Szamfejtes_NemFizTavol(Szamfejtes szamfejtes, bool csakMegtekintes)
        {
            this.szamfejtes = szamfejtes;
            Text = "Nem fizetett távollétek";
            ClientSize = new System.Drawing.Size(760, 400);
            GridView.ReadOnly = csakMegtekintes;
            GridView.AllowUserToAddRows = GridView.AllowUserToDeleteRows = !csakMegtekintes;
            GridView.DataSource = szamfejtes.szDB.SZTAVOL;
            GridView.DataError += (s, e) => e.Cancel = false;
            Controls.Add(GridView);
            Controls.Add(OKButton);
            OKButton.Click += (s, e) => { GridView.EndEdit(); if (!csakMegtekintes) Adatbazis.DB.SaveDB(); BezarEvent?.Invoke(); };
            EscGomb = OKButton;
            BillentyukezelesOsFormon = true;
        }
    }
}
