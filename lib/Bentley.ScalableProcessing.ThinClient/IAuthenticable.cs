namespace Bentley.ScalableProcessing.ThinClient
{
    /// <summary>
    /// An entity that makes its own service calls. SPSApiCaller hands each such entity it reads
    /// the authentication manager the call was made with.
    /// </summary>
    public interface IAuthenticable
    {
        SPSAuthenticationManager AuthenticationManager { get; set; }
    }
}
