using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Host of AdatokModositasaControl: hand override of computed payroll fields.
    /// </summary>
    public partial class AdatokModositasaForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
    }
}
