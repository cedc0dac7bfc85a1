/*
 * Design-review workflow whose session creation runs through three host-supplied callbacks: one
 * before creation, one that performs creation and returns a string, and one that reports success.
 */
namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public delegate void PreCreateSessionDelegate();
    public delegate string CreateSessionDelegate();
    public delegate void CreateSessionCompletedDelegate(bool wasSuccessful);
    public interface IDesignReviewWorkflow : IWorkflow
    {
        PreCreateSessionDelegate OnPreCreateSession { get; set; }
        CreateSessionDelegate OnCreateSession { get; set; }
        CreateSessionCompletedDelegate OnCreateSessionCompleted { get; set; }
        string ContextTag { get; set; }
    }
}
