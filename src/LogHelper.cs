/*
 * Gives the calling class its own log4net logger, found from the caller's stack frame.
 */
using log4net;
using System.Diagnostics;

namespace Ber
{
    public static class LogHelper
    {
        /// <summary>A hívó osztály naplózója.</summary>
        public static ILog GetLogger() => LogManager.GetLogger(new StackFrame(1, false).GetMethod().DeclaringType);
    }
}
