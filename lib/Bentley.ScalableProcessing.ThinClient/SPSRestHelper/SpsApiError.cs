namespace Bentley.ScalableProcessing.ThinClient.SPSRestHelper
{
    /// <summary>
    /// The error of a failed call: the service's OData error ({"error":{"code","message"}}), or,
    /// where the service sent none, the HTTP status or the transport failure.
    /// </summary>
    public class SpsApiError
    {
        public string Code { get; set; }

        public string Message { get; set; }

        public override string ToString()
        {
            return Code + ": " + Message;
        }
    }
}
