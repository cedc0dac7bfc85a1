using System;
using System.Diagnostics;

namespace Bentley.Staad.SharedUtilities.Managed
{
    /// <summary>
    /// The programs' shared log; entries go to the trace listeners of the running program.
    /// </summary>
    public class Logger
    {
        private static readonly Logger s_instance = new Logger();

        private Logger()
        {
        }

        public static Logger Get()
        {
            return s_instance;
        }

        /// <summary>
        /// Logs an exception with its stack trace as an error.
        /// </summary>
        public void exception(Exception ex)
        {
            Trace.TraceError(ex.ToString());
        }
    }
}
