using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Base of the payroll forms: holds the calculator (szamfejtes), the common controls,
    /// recalculation and the warnings shown before saving.
    /// </summary>
    public partial class SzamfejtesAlapForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
    }
}
