using System;
using System.Diagnostics;
using System.Threading;

namespace Bentley.Structural.Threading
{
    /// <summary>
    /// The outline of a progress report.
    /// </summary>
    /// <param name="percentage">Current progress state.</param>
    /// <returns>
    /// True if successfully reported, otherwise false. False can be used to cancel the operation
    /// provided the operation checks for the cancellation.
    /// </returns>
    public delegate bool ProgressReport(int percentage);

    /// <summary>
    /// This class monitors progress, when conditions are met it will call the supplied progress report function.
    /// Tracking happens through thread-safe methods, while the progress report is executed in the creating thread.
    /// </summary>
    public class ProgressReportManager
    {
        private ProgressReport m_progressReport;
        private readonly int m_guiThreadId;
        private int m_finishedItemCount;
        private readonly int m_totalItemCount;
        private int m_lastReportedPercentage;
        private Stopwatch m_timeSinceLastReport;
        private bool m_userCancelled;

        /// <summary>
        /// Construct a new progress report manager.
        /// </summary>
        /// <param name="progressReport">Callback to used on progress reports, when conditions are met.</param>
        /// <param name="totalItemCount">Expected total number of progress reports.</param>
        /// <param name="guiThread">Given thread is considered the gui thread for reporting progress.</param>
        public ProgressReportManager(ProgressReport progressReport, int totalItemCount, Thread guiThread)
        {
            if (guiThread == null)
            {
                throw new ArgumentNullException("guiThread cannot be null");
            }

            // Zero is allowed; CurrentPercentage then reports 100.
            if (totalItemCount < 0)
            {
                throw new ArgumentOutOfRangeException("totalItemCount cannot be negative");
            }

            m_progressReport = progressReport;
            m_totalItemCount = totalItemCount;
            m_guiThreadId = guiThread.ManagedThreadId;
            m_finishedItemCount = 0;
            m_userCancelled = false;
            // Lower than any percentage, so the first check on the GUI thread always reports, even
            // at 0%.
            m_lastReportedPercentage = int.MinValue;
            m_timeSinceLastReport = new Stopwatch();
            m_timeSinceLastReport.Start();
        }

        /// <summary>
        /// Construct a new progress report manager.
        /// </summary>
        /// <param name="progressReport">Callback to used on progress reports, when conditions are met.</param>
        /// <param name="totalItemCount">Expected total number of progress reports.</param>
        public ProgressReportManager(ProgressReport progressReport, int totalItemCount)
            : this(progressReport, totalItemCount, Thread.CurrentThread)
        {
        }

        /// <summary>
        /// The current progress percentage. If expected total = 0, then this will be 100.
        /// </summary>
        public int CurrentPercentage => m_totalItemCount == 0 ? 100 : 100 * m_finishedItemCount / m_totalItemCount;

        /// <summary>
        /// Whether the user has cancelled the task.
        /// </summary>
        public bool UserCancelled => m_userCancelled;

        /// <summary>
        /// Increase progress count by one and do a progress report check.
        /// </summary>
        /// <exception cref="OperationCanceledException">
        /// Thrown if user has cancelled the task, after the check has been done.
        /// </exception>
        public void MakeProgress()
        {
            // Checked before counting, so no further items are counted once cancelled.
            if (UserCancelled)
            {
                throw new OperationCanceledException();
            }

            // Interlocked because worker threads call this concurrently.
            Interlocked.Increment(ref m_finishedItemCount);
            // Only has an effect on the GUI thread. Calls from other threads just count.
            CheckProgress();

            // Checked again because the callback inside CheckProgress may have just reported
            // cancellation.
            if (UserCancelled)
            {
                throw new OperationCanceledException();
            }
        }

        /// <summary>
        /// Checks whether progress report callback is required, and does that when required.
        /// Same as MakeProgress(), but does not actually make progress.
        /// </summary>
        public void CheckProgress()
        {
            // The callback only ever runs on the GUI thread. Reports therefore appear only when
            // that thread calls MakeProgress or CheckProgress.
            if (Thread.CurrentThread.ManagedThreadId != m_guiThreadId)
            {
                return;
            }

            var percent = CurrentPercentage;
            var percentageChange = percent > m_lastReportedPercentage;
            // Reports at least once a second even when the percentage is unchanged, so the user
            // can cancel during slow stretches.
            var timePassed = m_timeSinceLastReport.ElapsedMilliseconds > 1000;
            if (!(percentageChange || timePassed))
            {
                return;
            }

            // With no callback, items are still counted but nothing is reported and the timer is
            // not restarted.
            if (m_progressReport == null)
            {
                return;
            }

            // A false return sets cancellation, and nothing in this class clears it again.
            if (!m_progressReport(percent))
            {
                m_userCancelled = true;
            }

            m_timeSinceLastReport.Restart();
            m_lastReportedPercentage = percent;
        }
    }
}
