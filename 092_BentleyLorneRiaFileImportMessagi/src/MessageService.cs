using System.Collections.Generic;
using System.ServiceModel;

namespace Bentley.LorneRia.FileImportMessaging
    {
    /// <summary>
    /// Single is required because ServiceHost is given this instance; all clients share one
    /// subscriber list.
    /// </summary>
    [ServiceBehavior (InstanceContextMode = InstanceContextMode.Single)]
    class MessageService : IMessageService
        {
        readonly IList<IMessageServiceCallback> m_subscribers;

        public MessageService ()
            {
            m_subscribers = new List<IMessageServiceCallback> ();
            }

        /// <summary>
        /// Valid only inside a WCF call, where OperationContext.Current is set. Subscribing twice
        /// adds the client twice, so it gets each event twice.
        /// </summary>
        public bool Subscribe ()
            {
            try
                {
                var listener = OperationContext.Current.GetCallbackChannel<IMessageServiceCallback> ();
                if (listener != null)
                    {
                    m_subscribers.Add (listener);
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
            // Subscribers are never removed; a callback that throws, such as one to a closed
            // client, ends the loop for later ones.
            foreach (var subscriber in m_subscribers)
                {
                subscriber.OnShowMessage (message);
                }
            }

        internal void ShowProgress (int progress)
            {
            foreach (var subscriber in m_subscribers)
                {
                subscriber.OnProgress (progress);
                }
            }

        internal void StartProcess ()
            {
            foreach (var subscriber in m_subscribers)
                {
                subscriber.OnStartProcess ();
                }
            }

        internal void EndProcess ()
            {
            foreach (var subscriber in m_subscribers)
                {
                subscriber.OnEndProcess ();
                }
            }

        internal void CancelProcess ()
            {
            foreach (var subscriber in m_subscribers)
                {
                subscriber.OnCancelProcess ();
                }
            }

        internal void Ping ()
            {
            foreach (var subscriber in m_subscribers)
                {
                subscriber.OnPing ();
                }
            }
        }
    }
