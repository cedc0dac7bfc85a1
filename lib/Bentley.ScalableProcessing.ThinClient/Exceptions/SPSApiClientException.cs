using System;

namespace Bentley.ScalableProcessing.ThinClient.Exceptions
{
    /// <summary>
    /// An error found on the client side, before or after a service call.
    /// </summary>
    public class SPSApiClientException : Exception
    {
        public SPSApiClientException()
        {
        }

        public SPSApiClientException(string message) : base(message)
        {
        }
    }
}
