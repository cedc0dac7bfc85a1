/*
 * Workflow exposing two model handlers, one for a local repository and one for iModelHub.
 */
namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public interface IAnalyticalServicesWorkflow : IWorkflow
    {
        ILocalModelHandler LocalModelHandler { get; }
        IIModelHubModelHandler IModelHubModelHandler { get; }
    }
}
