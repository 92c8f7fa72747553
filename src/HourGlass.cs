using System;
using System.Windows.Forms;

namespace Ber
{
    public class HourGlass : IDisposable
    {
        public HourGlass() { Enabled = true; }
        public void Dispose() { Enabled = false; }
        public static bool Enabled
        {
            get { return Application.UseWaitCursor; }
            set { Application.UseWaitCursor = value; }
        }
    }
}
