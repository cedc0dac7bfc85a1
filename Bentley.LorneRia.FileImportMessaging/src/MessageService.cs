/*
 * Keeps a list of duplex callback channels registered through Subscribe and broadcasts each
 * notification to them. As a single-instance service, one object serves every client session, so
 * the list is shared and guarded by locking on it. ServerMessaging calls the internal notification
 * methods, and each of them goes through Notify.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Bentley.LorneRia.FileImportMessaging
    {
    /// <summary>
    /// Single instance mode is needed because ServerMessaging hands an already built object to
    /// ServiceHost, which accepts an instance only in this mode.
    /// </summary>
    [ServiceBehavior (InstanceContextMode = InstanceContextMode.Single)]
    class MessageService : IMessageService
        {
        readonly IList<IMessageServiceCallback> m_subscribers;

        public MessageService ()
            {
            m_subscribers = new List<IMessageServiceCallback> ();
            }

        public bool Subscribe ()
            {
            try
                {
                // The callback channel is read from the calling session; outside a service call
                // OperationContext.Current is null, the call throws, and false is returned.
                var listener = OperationContext.Current.GetCallbackChannel<IMessageServiceCallback> ();
                if (listener != null)
                    {
                    lock (m_subscribers)
                        {
                        // No duplicate check, so a client that subscribes twice is notified twice
                        // per event; a null listener still yields true.
                        m_subscribers.Add (listener);
                        }
                    }

                return true;
                }
            catch
                {
                return false;
                }
            }

        internal void ShowMessage (string message)
            {
            // A subscriber whose callback throws, such as one to a closed client, is removed;
            // later ones are still notified.
            Notify (subscriber => subscriber.OnShowMessage (message));
            }

        private void Notify (Action<IMessageServiceCallback> notify)
            {
            List<IMessageServiceCallback> subscribers;
            lock (m_subscribers)
                {
                // Callbacks run on a snapshot taken under the lock, so the lock is not held during
                // remote calls, and removing a failed subscriber cannot disturb the loop;
                // subscribers added meanwhile miss this notification.
                subscribers = new List<IMessageServiceCallback> (m_subscribers);
                }
            foreach (var subscriber in subscribers)
                {
                try
                    {
                    notify (subscriber);
                    }
                catch
                    {
                    lock (m_subscribers)
                        {
                        // Remove drops only the first matching entry, so a channel subscribed
                        // twice keeps one entry.
                        m_subscribers.Remove (subscriber);
                        }
                    }
                }
            }

        internal void ShowProgress (int progress)
            {
            Notify (subscriber => subscriber.OnProgress (progress));
            }

        internal void StartProcess ()
            {
            Notify (subscriber => subscriber.OnStartProcess ());
            }

        internal void EndProcess ()
            {
            Notify (subscriber => subscriber.OnEndProcess ());
            }

        internal void CancelProcess ()
            {
            Notify (subscriber => subscriber.OnCancelProcess ());
            }

        internal void Ping ()
            {
            Notify (subscriber => subscriber.OnPing ());
            }
        }
    }
