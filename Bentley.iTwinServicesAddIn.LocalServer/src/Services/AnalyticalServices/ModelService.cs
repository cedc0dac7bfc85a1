/*
 * Coordinates model operations between a requesting thread and a worker thread, using one pair of
 * manual-reset events per operation: list models, new, select, set origin, pull, push and cancel.
 * Each Request… method resets its completion event, sets its request event and waits. The worker,
 * parked in SleepUntil…Requested, does the work and calls …Completed to release the requester.
 * Pull, push and cancel also pass back a success flag, written before the event is set. Listing
 * models is the exception: RequestModels returns at once, and GetModelsCompleted sends the list
 * through the NotificationHub.
 */
using Bentley.iTwinServicesAddIn.LocalServer.Hubs;
using Bentley.iTwinServicesAddIn.LocalServer.Services.AnalyticalServices;
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using Bentley.iTwinServicesAddIn.Protobuf;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.AnalyticalServices
{
    public class ModelService
    {
        private readonly NotificationHub Hub;
        private readonly ILogger<ModelService> m_logger;

        /// <summary>
        /// RequestPull, RequestPush and RequestCancel read these flags after their wait ends. Each
        /// flag keeps its last value until the next …Completed call overwrites it.
        /// </summary>
        private bool m_pullSuccess = false;
        private bool m_pushSuccess = false;
        private bool m_cancelSuccess = false;
        /// <summary>
        /// Events pair by name, not by position: GetModelRequested goes with GetModelCompletedWait
        /// and SetModelRequested with SetModelCompletedWait, even though they are declared
        /// crosswise.
        /// </summary>
        private EventWaitHandle GetModelRequested { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
        private EventWaitHandle SetModelCompletedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        private EventWaitHandle SetModelRequested { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
        private EventWaitHandle GetModelCompletedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        private EventWaitHandle NewModelRequested { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
        private EventWaitHandle NewModelCompletedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        private EventWaitHandle DeleteModelRequested { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
        private EventWaitHandle DeleteModelCompletedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        private EventWaitHandle RenameModelRequested { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
        private EventWaitHandle RenameModelCompletedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        private EventWaitHandle GetModelsRequested { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
        /// <summary>
        /// Protected rather than private, so a subclass that overrides the virtual
        /// GetModelsCompleted can signal this event itself.
        /// </summary>
        protected EventWaitHandle GetModelsCompletedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        private EventWaitHandle PullRequested { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
        private EventWaitHandle PullCompletedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        private EventWaitHandle PushRequested { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
        private EventWaitHandle PushCompletedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        private EventWaitHandle CancelRequested { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);
        private EventWaitHandle CancelCompletedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        public ModelService(NotificationHub notificationHub, ILogger<ModelService> logger)
        {
            Hub = notificationHub;
            m_logger = logger;
        }

        /// <summary>
        /// Model used by the static service requests
        /// </summary>
        public ModelInfo Model { get; set; }

        #region Get models
        /// <summary>
        /// This method does not wait. It returns as soon as the request is signalled, and the list
        /// arrives later through GetModelsCompleted and the hub.
        /// </summary>
        public void RequestModels()
        {
            GetModelsCompletedWait.Reset();
            GetModelsRequested.Set();
        }

        public void SleepUntilModelsRequested()
        {
            GetModelsRequested.Reset();
            GetModelsRequested.WaitOne();
        }

        public virtual async Task GetModelsCompleted(List<ModelInfo> models)
        {
            // The event is set before sending, so it is already signalled even if the hub send
            // then throws.
            GetModelsCompletedWait.Set();
            await Hub.SendModelsIModelHub(new ModelsResponse { Models = models });
        }
        #endregion

        #region New Model
        public void RequestNewModel()
        {
            // Blocks until NewModelCompleted. No value comes back, so the caller learns only that
            // the worker finished.
            NewModelCompletedWait.Reset();
            NewModelRequested.Set();
            NewModelCompletedWait.WaitOne();
        }

        public void SleepUntilNewModelRequested()
        {
            NewModelRequested.Reset();
            NewModelRequested.WaitOne();
        }

        public void NewModelCompleted()
        {
            NewModelCompletedWait.Set();
        }
        #endregion

        #region Select Model
        /// <summary>
        /// Used to set the model to be used by the static service requests
        /// </summary>
        public void RequestGetModel()
        {
            // GetModelCompleted carries no data, so this call only reports that the worker
            // finished.
            GetModelCompletedWait.Reset();
            GetModelRequested.Set();
            GetModelCompletedWait.WaitOne();
        }

        public void SleepUntilGetModelRequested()
        {
            GetModelRequested.Reset();
            GetModelRequested.WaitOne();
        }

        public void GetModelCompleted()
        {
            GetModelCompletedWait.Set();
        }
        #endregion

        #region Set model origin
        public void RequestSetModel()
        {
            // Only SetModelCompleted ends this wait. GetModelCompleted sets a different event.
            SetModelCompletedWait.Reset();
            SetModelRequested.Set();
            SetModelCompletedWait.WaitOne();
        }

        public void SleepUntilSetModelRequested()
        {
            SetModelRequested.Reset();
            SetModelRequested.WaitOne();
        }

        public void SetModelCompleted()
        {
            SetModelCompletedWait.Set();
        }
        #endregion

        #region Pull
        public bool RequestPull()
        {
            PullCompletedWait.Reset();
            PullRequested.Set();
            PullCompletedWait.WaitOne();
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
        #endregion

        #region Push
        public bool RequestPush()
        {
            PushCompletedWait.Reset();
            PushRequested.Set();
            PushCompletedWait.WaitOne();
            m_logger.LogDebug("Push result: " + (m_pushSuccess ? "success" : "failure") + ".");
            return m_pushSuccess;
        }

        public void SleepUntilPushRequested()
        {
            PushRequested.Reset();
            PushRequested.WaitOne();
            m_logger.LogDebug("Push was requested.");
        }

        public void PushCompleted(bool success)
        {
            m_pushSuccess = success;
            PushCompletedWait.Set();
        }
        #endregion

        #region Cancel
        /// <summary>
        /// Cancel has its own events, separate from pull and push. A thread blocked in RequestPull
        /// or RequestPush therefore stays blocked until the worker calls PullCompleted or
        /// PushCompleted.
        /// </summary>
        public bool RequestCancel()
        {
            CancelCompletedWait.Reset();
            CancelRequested.Set();
            CancelCompletedWait.WaitOne();
            m_logger.LogDebug("Cancel result: " + (m_cancelSuccess ? "success" : "failure") + ".");
            return m_cancelSuccess;
        }

        public void SleepUntilCancelRequested()
        {
            CancelRequested.Reset();
            CancelRequested.WaitOne();
            m_logger.LogDebug("Cancel was requested.");
        }

        public void CancelCompleted(bool success)
        {
            // The result is stored before the event is set, so RequestCancel reads this call's
            // value once it wakes.
            m_cancelSuccess = success;
            CancelCompletedWait.Set();
        }
        #endregion
    }
}
