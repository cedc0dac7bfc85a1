#pragma warning disable SA1649 // File name should match first type name
namespace Bentley.iTwinServicesAddIn.Api_1_0
#pragma warning restore SA1649 // File name should match first type name
{
    /// <summary>
    ///     Class that contains all the methods and properties required to run the design review workflow.
    /// </summary>
    public interface IDesignReviewWorkflow : IWorkflow
    {
        /// <summary>
        /// The precreate session callback.
        /// </summary>
        PreCreateSessionDelegate OnPreCreateSession { get; set; }

        /// <summary>
        /// Callback when creating a session is requested.
        /// </summary>
        CreateSessionDelegate OnCreateSession { get; set; }

        /// <summary>
        /// Callback when session creation is completed.
        /// </summary>
        CreateSessionCompletedDelegate OnCreateSessionCompleted { get; set; }

        /// <summary>
        /// A string that the page calling into the DR can optionally set the value of,
        /// and will be reported in the URL when the window is opened by the user's default browser.
        /// </summary>
        string ContextTag { get; set; }
    }
}
