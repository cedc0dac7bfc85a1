/*
 * Adds an open callback, a target file path and overwrite flag, and write-only read-only state
 * with a reason for pull and push.
 */
namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public interface IIModelManagerHandler : IIModelHubModelHandler
    {
        IModelHubActionDelegate OnOpen { get; set; }

        string FilePath { get; }
        bool Overwrite { get; }

        bool IsPullPushReadonly { set; }
        string PullPushReadonlyReason { set; }
    }
}
