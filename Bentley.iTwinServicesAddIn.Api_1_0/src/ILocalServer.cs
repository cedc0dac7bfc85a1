using System;

namespace Bentley.iTwinServicesAddIn.Api_1_0
{
    /// <summary>
    /// Interface that defines the methods and properties required to start Local Server.
    /// </summary>
    public interface ILocalServer : IDisposable
    {
        /// <summary>
        /// Initiate the "starting" sequence. Subscribers are notified when server is ready
        /// </summary>
        /// <param name="onAccessTokenRequest">Token callback function</param>
        void Start(OnAccessTokenRequestDelegate onAccessTokenRequest);

        /// <summary>
        /// Get the DesignReview workflow. if LocalServer was not initialized yet, will block and wait unitl ready
        /// </summary>
        /// <returns>DesignReview workflow</returns>
        IDesignReviewWorkflow GetDesignReviewWorkflow();

        /// <summary>
        /// Get the IsmDesignReview workflow. if LocalServer was not initialized yet, will block and wait unitl ready
        /// </summary>
        /// <returns>IsmDesignReview workflow</returns>
        IIsmDesignReviewWorkflow GetIsmDesignReviewWorkflow();

        /// <summary>
        /// Get the AnalyticalServices workflow. if LocalServer was not initialized yet, will block and wait unitl ready
        /// </summary>
        /// <returns>AnalyticalServices workflow</returns>
        IAnalyticalServicesWorkflow GetAnalyticalServicesWorkflow();

        /// <summary>
        /// The local server landing page Url
        /// </summary>
        string LandingPageUrl { get; }
    }
}
