using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Company calendar of the payroll year: day types of a month (work day, rest day, free day, holiday).
    /// </summary>
    public partial class NaptarForm : OsForm
    {
        public delegate void NaptarFormBezarEventHandler();
        public event NaptarFormBezarEventHandler NaptarFormBezarEvent;

        public enum HetNapjai { Vasárnap, Hétfő, Kedd, Szerda, Csütörtök, Péntek, Szombat }
    }
}
