// Stand-in for Prism's PubSubEvent<TPayload> (Microsoft.Practices.Prism.PubSubEvents), which is not
// served: publishes a payload to every subscribed action, each on the thread its subscription asked for.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Practices.Prism.PubSubEvents
{
    /// <summary>
    /// Holds actions strongly and Subscribe returns nothing; Prism by default holds weak references
    /// and returns a token.
    /// </summary>
    public class PubSubEvent<TPayload> : PubSubEventBase
    {
        private readonly List<KeyValuePair<Action<TPayload>, ThreadOption>> m_subscriptions =
            new List<KeyValuePair<Action<TPayload>, ThreadOption>>();

        public void Subscribe(Action<TPayload> action)
        {
            Subscribe(action, ThreadOption.PublisherThread);
        }

        public void Subscribe(Action<TPayload> action, ThreadOption threadOption)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));
            lock (m_subscriptions)
                m_subscriptions.Add(new KeyValuePair<Action<TPayload>, ThreadOption>(action, threadOption));
        }

        /// <summary>Removes the first subscription of an equal delegate; an unknown one is ignored.</summary>
        public void Unsubscribe(Action<TPayload> action)
        {
            lock (m_subscriptions)
            {
                int index = m_subscriptions.FindIndex(s => s.Key.Equals(action));
                if (index >= 0)
                    m_subscriptions.RemoveAt(index);
            }
        }

        public void Publish(TPayload payload)
        {
            KeyValuePair<Action<TPayload>, ThreadOption>[] subscriptions;
            lock (m_subscriptions)
                subscriptions = m_subscriptions.ToArray();

            foreach (var subscription in subscriptions)
            {
                var action = subscription.Key;
                switch (subscription.Value)
                {
                    // Without a UI context this stub runs the action on the publisher's thread,
                    // where Prism throws when subscribing.
                    case ThreadOption.UIThread when UIContext != null:
                        UIContext.Post(state => action(payload), null);
                        break;
                    case ThreadOption.BackgroundThread:
                        ThreadPool.QueueUserWorkItem(state => action(payload));
                        break;
                    default:
                        action(payload);
                        break;
                }
            }
        }
    }
}
