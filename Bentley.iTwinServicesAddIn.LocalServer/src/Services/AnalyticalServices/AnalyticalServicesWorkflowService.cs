/*
 * Hands push and pull requests from a requesting thread to a worker thread, using one pair of
 * manual-reset events per operation. The requester resets the completion event, sets the request
 * event and blocks. The worker, parked in SleepUntil…Requested, does the work and calls
 * …Completed, which stores the outcome and wakes the requester. No wait has a timeout, so a
 * request returns only after the matching Completed call.
 */
using Microsoft.Extensions.Logging;
using System.Threading;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.AnalyticalServices
{
    public class AnalyticalServicesWorkflowService
    {
        private readonly ILogger<AnalyticalServicesWorkflowService> m_logger;

        /// <summary>
        /// PullCompleted and PushCompleted write these flags before setting their completion event,
        /// so the requester reads them only after WaitOne returns.
        /// </summary>
        private bool m_pullSuccess = false;
        private bool m_pushSuccess = false;

        private EventWaitHandle PushRequested { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
        private EventWaitHandle PushCompletedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        private EventWaitHandle PullRequested { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
        private EventWaitHandle PullCompletedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        public AnalyticalServicesWorkflowService(ILogger<AnalyticalServicesWorkflowService> logger)
        {
            m_logger = logger;
        }
        public bool UseChangeManagementUi { get; set; }
        public bool IsLastOperationCancelled { get; set; }
        public string RepositoryPath { get; set; } = string.Empty;
        public string CommitMessage { get; set; } = string.Empty;
        public bool IsCommitMessageSupported { get; set; } = true;
        public bool IsCommitMajor { get; set; } = false;

        public bool RequestPush()
        {
            // Resetting before signalling means a completion event left set by an earlier push
            // cannot release this call at once.
            PushCompletedWait.Reset();
            PushRequested.Set();
            PushCompletedWait.WaitOne();
            m_logger.LogDebug("Push result: " + (m_pushSuccess ? "success" : "failure") + ".");
            return m_pushSuccess;
        }

        public void SleepUntilPushRequested()
        {
            // A manual-reset event stays set once signalled. Clearing the previous request first
            // stops the worker from looping straight through again on the same request.
            PushRequested.Reset();
            PushRequested.WaitOne();
            m_logger.LogDebug("Push was requested.");
        }

        public void PushCompleted(bool success)
        {
            m_pushSuccess = success;
            PushCompletedWait.Set();
        }

        public bool RequestPull()
        {
            PullCompletedWait.Reset();
            PullRequested.Set();
            PullCompletedWait.WaitOne();
            // Example: the worker calls PullCompleted(false), so the field becomes false, the wait
            // ends, "Pull result: failure." is logged and false is returned.
            m_logger.LogDebug("Pull result: " + (m_pullSuccess ? "success" : "failure") + ".");
            return m_pullSuccess;
        }

        public void SleepUntilPullRequested()
        {
            PullRequested.Reset();
            PullRequested.WaitOne();
            m_logger.LogDebug("Pull was requested.");
        }

        public void PullCompleted(bool success)
        {
            m_pullSuccess = success;
            PullCompletedWait.Set();
        }
    }
}
