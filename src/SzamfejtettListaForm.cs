using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// The month's payroll records of the company of one type: new, open, delete.
    /// </summary>
    public partial class SzamfejtettListaForm : OsForm
    {
        public delegate void SzamfejtettListaFormBezarEventHandler();
        public event SzamfejtettListaFormBezarEventHandler SzamfejtettListaFormBezarEvent;
    }
}
