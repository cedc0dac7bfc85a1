using System;
using System.Diagnostics;

namespace SharePointPlugin
{
    /// <summary>
    /// The plug-in's log: lines go to the trace listeners of the host's configuration.
    /// </summary>
    internal static class Logger
    {
        internal static void info(string message)
        {
            Trace.WriteLine(DateTime.Now.ToString("s") + " INFO SharePointPlugin: " + message);
        }

        internal static void Error(string message, Exception exception)
        {
            Trace.WriteLine(DateTime.Now.ToString("s") + " ERROR SharePointPlugin: " + message + ": " + exception);
        }
    }
}
