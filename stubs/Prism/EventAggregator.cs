// Stand-in for Prism's EventAggregator (Microsoft.Practices.Prism.PubSubEvents), which is not served:
// one event instance per event type; it keeps the synchronization context it was built on for the
// subscribers that ask for the UI thread.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Practices.Prism.PubSubEvents
{
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, PubSubEventBase> m_events = new Dictionary<Type, PubSubEventBase>();
        private readonly SynchronizationContext m_uiContext = SynchronizationContext.Current;

        public TEventType GetEvent<TEventType>() where TEventType : PubSubEventBase, new()
        {
            lock (m_events)
            {
                PubSubEventBase found;
                if (!m_events.TryGetValue(typeof(TEventType), out found))
                {
                    found = new TEventType { UIContext = m_uiContext };
                    m_events.Add(typeof(TEventType), found);
                }
                return (TEventType)found;
            }
        }
    }
}
