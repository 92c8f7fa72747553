using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Homokóra (várakozó egérmutató) egy using blokk idejére; megszűnésekor a korábbi állapotot
    /// állítja vissza, így egymásba ágyazható. Az Enabled közvetlenül is kapcsolja.
    /// </summary>
    public class HourGlass : IDisposable
    {
        private readonly bool elozo;

        public HourGlass()
        {
            elozo = Enabled;
            Enabled = true;
        }

        public void Dispose()
        {
            Enabled = elozo;
        }

        public static bool Enabled
        {
            get { return Application.UseWaitCursor; }
            set
            {
                if (Application.UseWaitCursor == value)
                {
                    return;
                }
                Application.UseWaitCursor = value;
                Cursor.Current = value ? Cursors.WaitCursor : Cursors.Default;
            }
        }
    }
}
