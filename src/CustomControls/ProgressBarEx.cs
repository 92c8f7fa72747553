using System.ComponentModel;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    /// <summary>Az állapotsor folyamatjelzője.</summary>
    public class ProgressBarEx : ToolStripProgressBar
    {
        public ProgressBarEx()
        {
        }

        public ProgressBarEx(IContainer container)
        {
            // Registers the control so it is disposed along with the container. A null container
            // throws.
            container.Add(this);
        }
    }
}
