using System;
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
            var bezar = new Button { Text = "Bezár", Dock = DockStyle.Bottom };
            bezar.Click += (s, e) => { Adatbazis.DB.SaveDB(); BezarEvent?.Invoke(); Close(MegjelenitesiMod.Lentrol); };
            Controls.Add(control);
            Controls.Add(bezar);
            EscGomb = bezar;
        }
    }
}
