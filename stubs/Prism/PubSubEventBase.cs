// Stand-in for Prism's event base (Microsoft.Practices.Prism.PubSubEvents), which is not served:
// what the aggregator hands to every event it creates.
using System.Threading;

namespace Microsoft.Practices.Prism.PubSubEvents
{
    public abstract class PubSubEventBase
    {
        /// <summary>The context UIThread subscribers are posted to; null runs them on the publisher's thread.</summary>
        internal SynchronizationContext UIContext { get; set; }
    }
}
