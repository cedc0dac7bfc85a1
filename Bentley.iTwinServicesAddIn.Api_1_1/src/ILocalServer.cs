/*
 * Server returned by EntryPoint.CreateServer. Start takes a callback that returns an access token
 * string, plus an optional locale. The server hands out workflows and must be disposed.
 */
using System;
namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public delegate string OnAccessTokenRequestDelegate();
    public interface ILocalServer : IDisposable
    {
        void Start(OnAccessTokenRequestDelegate onAccessTokenRequest, string locale = null);
        IDesignReviewWorkflow GetDesignReviewWorkflow();
        IIsmDesignReviewWorkflow GetIsmDesignReviewWorkflow();
        IAnalyticalServicesWorkflow GetAnalyticalServicesWorkflow();
        IIModelManagerWorkflow GetIModelManagerWorkflow();
        string LandingPageUrl { get; }
    }
}
