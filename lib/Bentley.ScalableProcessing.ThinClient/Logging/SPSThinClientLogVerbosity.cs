namespace Bentley.ScalableProcessing.ThinClient.Logging
{
    /// <summary>
    /// How much the thin client writes to the logger handed to SPSAuthenticationManager.
    /// </summary>
    public enum SPSThinClientLogVerbosity
    {
        /// <summary>Nothing is written.</summary>
        Silent = 0,

        /// <summary>Failed service calls are written.</summary>
        Errors = 1,

        /// <summary>Every service call is written, with its outcome.</summary>
        Requests = 2
    }
}
