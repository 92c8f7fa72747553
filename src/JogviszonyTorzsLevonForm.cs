using System;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Ber
{
    /// <summary>
    /// Egy jogviszony levonásának részletezése (a jogviszony törzs Ctrl+A-ra nyitja).
    /// </summary>
    public partial class JogviszonyTorzsLevonForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        private JOGLEVON jogLevon;

        public JogviszonyTorzsLevonForm(JOGLEVON JogLevon)
        {
            InitializeComponent();
            jogLevon = JogLevon;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BezarEvent?.Invoke();
        }
    }
}
