using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Deductions of a payroll month (SZLEVON rows).
    /// </summary>
    public partial class Szamfejtes_Levonas : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
    }
}
