// Stand-in for Prism's IEventAggregator (Microsoft.Practices.Prism.PubSubEvents), which is not served.
namespace Microsoft.Practices.Prism.PubSubEvents
{
    public interface IEventAggregator
    {
        /// <summary>The one instance of the event type: created on the first request, the same
        /// instance (and so the same subscribers) on every later one.</summary>
        TEventType GetEvent<TEventType>() where TEventType : PubSubEventBase, new();
    }
}
