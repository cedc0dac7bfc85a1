using Bentley.ScalableProcessing.ThinClient.Exceptions;

namespace Bentley.ScalableProcessing.ThinClient.ClientExceptions
{
    /// <summary>
    /// Thrown when an entity that was never created, or was deleted, is used.
    /// </summary>
    public class SPSApiUsingInvalidInstanceException : SPSApiClientException
    {
        public SPSApiUsingInvalidInstanceException()
            : base("The instance has not been created or has been deleted.")
        {
        }
    }
}
