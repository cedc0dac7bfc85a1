/*
 * Times code with one shared static Stopwatch: CreateMonitor must run first, then Start, Stop,
 * Reset and GetExecutionTimeTaken all act on that instance, and after DisposeMonitor they throw
 * NullReferenceException until CreateMonitor runs again.
 */
using System;
using System.Diagnostics;

namespace Bentley.Staad.Utils.Helpers
{
    public static class ExecutionTimeMonitor
    {
        #region Private Members
        private static Stopwatch _sw;
        #endregion
        #region Public Methods

        public static void CreateMonitor()
        {
            _sw = new Stopwatch();
        }

        public static void DisposeMonitor()
        {
            _sw = null;
        }

        public static void ResetMonitor()
        {
            _sw.Reset();
        }

        public static void StartMonitor()
        {
            _sw.Start();
        }

        public static void StopMonitor()
        {
            _sw.Stop();
        }

        public static String GetExecutionTimeTaken()
        {
            // Minutes and Seconds are clock parts but the last value is total milliseconds: 1 min
            // 5.25 s prints 1, 5 and 65250.
            return string.Format("Minutes :{0}\nSeconds :{1}\n Milli seconds :{2}", _sw.Elapsed.Minutes, _sw.Elapsed.Seconds, _sw.Elapsed.TotalMilliseconds);
        }

        #endregion
    }
}
