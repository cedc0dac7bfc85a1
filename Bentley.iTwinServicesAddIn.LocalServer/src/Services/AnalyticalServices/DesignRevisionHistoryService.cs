/*
 * Uses the same request/complete handshake to fetch design revision history.
 * RequestRevisionHistory blocks until the worker, woken from SleepUntilRevisionHistoryRequested,
 * calls RevisionHistoryCompleted. That call stores the list and then releases the waiter.
 */
using Bentley.iTwinServicesAddIn.Protobuf;
using System.Collections.Generic;
using System.Threading;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.AnalyticalServices
{
    public class DesignRevisionHistoryService
    {
        /// <summary>
        /// Null until the first RevisionHistoryCompleted call. Each later call replaces the list
        /// rather than adding to it.
        /// </summary>
        public List<DesignRevisionHistory> DesignRevisionHistory { get; private set; }

        public void RequestRevisionHistory()
        {
            RevisionHistoryCompletedWait.Reset();
            RevisionHistoryRequested.Set();
            RevisionHistoryCompletedWait.WaitOne();
        }

        public void SleepUntilRevisionHistoryRequested()
        {
            RevisionHistoryRequested.Reset();
            RevisionHistoryRequested.WaitOne();
        }

        public void RevisionHistoryCompleted(List<DesignRevisionHistory> histories)
        {
            DesignRevisionHistory = histories;
            RevisionHistoryCompletedWait.Set();
        }

        private EventWaitHandle RevisionHistoryRequested { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
        private EventWaitHandle RevisionHistoryCompletedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
    }
}
