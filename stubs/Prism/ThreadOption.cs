// Stand-in for Prism's ThreadOption (Microsoft.Practices.Prism.PubSubEvents), which is not served:
// where a subscriber's action runs when its event is published.
namespace Microsoft.Practices.Prism.PubSubEvents
{
    public enum ThreadOption
    {
        /// <summary>On the publisher's thread, before Publish returns.</summary>
        PublisherThread,
        /// <summary>Posted to the synchronization context the aggregator was built on; on the
        /// publisher's thread when it was built where there is none (a console host).</summary>
        UIThread,
        /// <summary>On a thread-pool thread.</summary>
        BackgroundThread
    }
}
