/*
 * Workflow that exposes a single iModelManager handler.
 */
namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public interface IIModelManagerWorkflow : IWorkflow
    {
        IIModelManagerHandler IModelManagerHandler { get; }
    }
}
