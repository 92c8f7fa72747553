using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Unpaid absences of a payroll month (SZTAVOL rows with FIZETETT false).
    /// </summary>
    public partial class Szamfejtes_NemFizTavol : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
    }
}
