/*
 * Holds the settings for one import or export run and relays status notifications to connected
 * clients over a duplex service channel. ImportExportConfiguration is an immutable value that
 * bundles the operation mode, file paths, catalog, flags, vertical axis and unit system.
 * MessageService stores the callback channel of each client that calls Subscribe. Its internal
 * methods send messages, progress and process start, end or cancel events to every stored channel.
 * The subscriber list is shared across threads and guarded by a lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.FileImportMessaging;
using System.ServiceModel;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// Values are set only through the constructor and have no setters, so a copy never changes
    /// after creation; default(ImportExportConfiguration) leaves every string null and every flag
    /// false.
    /// </summary>
    public struct ImportExportConfiguration
    {
        private readonly OperationMode m_mode;
        private readonly string m_filestx;
        private readonly string m_filesecstx;
        private readonly string m_filestaad;
        private readonly string m_filelog;
        private readonly string m_catalog;
        private readonly bool m_isIpc;
        private readonly bool m_healing;
        private readonly VerticalAxis m_verticalAxis;
        private readonly BaseUnit m_unitSystem;
        private readonly string m_fileconfig;
        private readonly bool m_useSProDatabase;

        /// <summary>
        /// Several string parameters sit next to each other and are matched only by position, so
        /// swapping two of them still compiles but routes paths to the wrong properties; log
        /// becomes LogFile and fileConfig becomes ConfigFile.
        /// </summary>
        public ImportExportConfiguration(OperationMode mode, string filestx, string filesecstx, string filestaad, string log, string catalog ,bool isIpc, bool healing, VerticalAxis verticalaxis, BaseUnit unitSystem, string fileConfig, bool useSProDatabase)
        {
            m_mode = mode;
            m_filestx = filestx;
            m_filesecstx = filesecstx;
            m_filestaad = filestaad;
            m_filelog = log;
            m_catalog = catalog;
            m_isIpc = isIpc;
            m_healing = healing;
            m_verticalAxis = verticalaxis;
            m_unitSystem = unitSystem;
            m_fileconfig = fileConfig;
            m_useSProDatabase = useSProDatabase;
        }

        public OperationMode Mode { get { return this.m_mode; } }
        public string Stxfile { get { return this.m_filestx; } }
        public string SecondaryStxfile { get { return this.m_filesecstx; } }
        public string StaadFile { get { return this.m_filestaad; } }
        public string LogFile { get { return this.m_filelog; } }
        public string Catalog { get { return this.m_catalog; } }
        public bool EnableIpc { get { return this.m_isIpc; } }
        public bool EnableHealing { get { return this.m_healing; } }
        public VerticalAxis VerticalAxis { get { return this.m_verticalAxis; } }
        public BaseUnit UnitSystem { get { return this.m_unitSystem; } }
        public string ConfigFile { get { return this.m_fileconfig; } }

        public bool UseSProDatabase { get { return this.m_useSProDatabase; } }
    }

    /// <summary>
    /// A single instance serves every client, so all callers share one subscriber list. An entry is
    /// removed when its client's channel closes or faults.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class MessageService : IMessageService
    {
        private readonly IList<IMessageServiceCallback> m_subscribers;

        public MessageService()
        {
            m_subscribers = new List<IMessageServiceCallback>();
        }

        /// <summary>
        /// Returns false only when an exception occurs, for example when OperationContext.Current
        /// is null outside a service call; a null callback is not stored but still returns true.
        /// Subscribing twice stores the channel twice, so that client gets each message twice.
        /// </summary>
        public bool Subscribe()
        {
            try
            {
                IMessageServiceCallback callback = OperationContext.Current.GetCallbackChannel<IMessageServiceCallback>();
                if (callback != null)
                {
                    lock (this.m_subscribers)
                    {
                        this.m_subscribers.Add(callback);
                    }
                    ICommunicationObject channel = callback as ICommunicationObject;
                    if (channel != null)
                    {
                        // The same handler serves both Closed and Faulted; if both fire, the
                        // second Remove finds nothing and does nothing.
                        EventHandler remove = (sender, e) => { lock (this.m_subscribers) { this.m_subscribers.Remove(callback); } };
                        channel.Closed += remove;
                        channel.Faulted += remove;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the list under the lock so callbacks run outside it; a client that closes
        /// mid-broadcast may still be called once.
        /// </summary>
        private IList<IMessageServiceCallback> Snapshot()
        {
            lock (this.m_subscribers)
            {
                return this.m_subscribers.ToList();
            }
        }

        /// <summary>
        /// If one subscriber's callback throws, the loop stops, later subscribers miss this
        /// message, and the exception reaches the caller.
        /// </summary>
        internal void ShowMessage(string message)
        {
            foreach (IMessageServiceCallback subscriber in this.Snapshot())
            {
                subscriber.OnShowMessage(message);
            }
        }

        /// <summary>
        /// The value is passed on unchanged, with no range check.
        /// </summary>
        internal void ShowProgress(int progress)
        {
            foreach (IMessageServiceCallback subscriber in this.Snapshot())
            {
                subscriber.OnProgress(progress);
            }
        }

        /// <summary>
        /// The order of start, end and cancel events is not enforced here; callers decide when each
        /// is sent.
        /// </summary>
        internal void StartProcess()
        {
            foreach (IMessageServiceCallback subscriber in this.Snapshot())
            {
                subscriber.OnStartProcess();
            }
        }

        internal void EndProcess()
        {
            foreach (IMessageServiceCallback subscriber in this.Snapshot())
            {
                subscriber.OnEndProcess();
            }
        }

        internal void CancelProcess()
        {
            foreach (IMessageServiceCallback subscriber in this.Snapshot())
            {
                subscriber.OnCancelProcess();
            }
        }
    }
}
