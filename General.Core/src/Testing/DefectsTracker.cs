/*
 * Turns a trace log file on and off through the Enabled flag, and writes lines to it only while it
 * is on. Enabling replaces all Trace listeners with one that writes to RunInfo.asm.txt in the
 * user's Personal folder, then writes a dated header. Disabling removes every listener.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace General.Core.Testing
{
    /// <summary>
    /// Defects tracker for testing
    /// </summary>
    public static class DefectsTracker
    {

        public const string LOG_FILE_NAME = "RunInfo.asm.txt";

        private static void Enable()
        {
            string traceFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), LOG_FILE_NAME);
            Trace.Listeners.Clear();
            Trace.Listeners.Add(new TextWriterTraceListener(traceFile));
            Trace.AutoFlush = true; // Set AutoFlush = true or during unexpected crash the trace never written due to file is dirty
            Trace.WriteLine("\r\n\r\n");
            Trace.WriteLine(string.Format("Trace {0} {1}:", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
        }

        private static void Disable()
        {
            Trace.Listeners.Clear();
        }

        private static bool IsEnabled()
        {
            // Any TextWriterTraceListener counts, including one registered by other code.
            return Trace.Listeners.OfType<TextWriterTraceListener>().Any();
        }

        public static bool Enabled
        {
            get
            {
                return IsEnabled();
            }
            set
            {
                // Setting the current value again does nothing, so the header is not repeated and
                // no second listener is added.
                if (value == IsEnabled()) 
                    return;

                if (value)
                {
                    Enable();
                }
                else
                {
                    Disable();
                }
            }
        }

        public static void WriteLine(string text)
        {
           if (IsEnabled())
                Trace.WriteLine(text);
        }
    }
}
