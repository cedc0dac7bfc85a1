namespace Bentley.ScalableProcessing.ThinClient
{
    /// <summary>
    /// The instance of the scalable processing service a client works with.
    /// </summary>
    public enum DevOpsEnvironment
    {
        Development,
        QA,
        Production
    }
}
