using System.ComponentModel;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Villogás nélküli hibajelző az ablakok közös ellenőrzéséhez.</summary>
    public class ErrorProviderEx : ErrorProvider
    {
        public ErrorProviderEx()
        {
            BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        public ErrorProviderEx(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
