/*
 * Sends raw bytes to a printer port name such as LPT1, or to a shared printer name, by opening it
 * with the Win32 CreateFile call and writing through a FileStream built on the returned handle.
 * sendTextToLPT returns false when the port cannot be opened and true after the bytes are written.
 */
using log4net;
using log4net.Repository.Hierarchy;
using Microsoft.Win32.SafeHandles;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ber
{
    public class PrintFactory
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private const short FILE_ATTRIBUTE_NORMAL = 128;
        private const short INVALID_HANDLE_VALUE = -1;
        private const uint GENERIC_READ = 0x80000000;
        private const uint GENERIC_WRITE = 0x40000000;
        private const uint CREATE_NEW = 1;
        private const uint CREATE_ALWAYS = 2;
        private const uint OPEN_EXISTING = 3;

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr CreateFile(
        string lpFileName,
        uint dwDesiredAccess,
        uint dwShareMode,
        IntPtr lpSecurityAttributes,
        uint dwCreationDisposition,
        uint dwFlagsAndAttributes,
        IntPtr hTemplateFile
        );

        /// <param name="LPTNev"> így nevezik az LPT portot.  pl: "LPT1"  
        /// Hálózati nyomtató esetén a megosztás elnevezése! csak a megosztott nyomtató neve 
        /// </param>
        /// <param name="adat"> byte tömbben a továbbküldendő adat</param>
        public static bool sendTextToLPT(string LPTNev, byte[] adat)
        {
            // Share mode 0 gives this handle exclusive use of the port while it is open.
            // OPEN_EXISTING makes the call fail on a name that does not exist instead of creating
            // a file.
            IntPtr ptr = CreateFile(LPTNev, GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
            if (ptr.ToInt32() != INVALID_HANDLE_VALUE)
            {
                // The SafeFileHandle owns the native handle, so disposing the stream also closes
                // the port.
                using (FileStream fs = new FileStream(new SafeFileHandle(ptr, true), FileAccess.ReadWrite))
                {

                    fs.Write(adat, 0, adat.Length);
                    fs.Close();
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
