namespace Bentley.ScalableProcessing.ThinClient.Model
{
    /// <summary>
    /// Whom an entity (a cluster, a pool) belongs to. Sent as its number.
    /// </summary>
    public enum EntityScope
    {
        User = 0,
        Organisation = 1,
        Subscription = 2
    }
}
