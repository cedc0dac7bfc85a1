#pragma warning disable SA1649 // File name should match first type name
namespace Bentley.iTwinServicesAddIn.Api_1_0
#pragma warning restore SA1649 // File name should match first type name
{
    /// <summary>
    ///     Class that contains all the methods and properties required to run the analytical workflow.
    /// </summary>
    public interface IAnalyticalServicesWorkflow : IWorkflow
    {
        /// <summary>
        ///     Class that contains all the methods and properties required "handle" the local model behavior
        /// </summary>
        ILocalModelHandler LocalModelHandler { get; }

        /// <summary>
        ///     Class that contains all the methods and properties required "handle" the iModelHub model behavior
        /// </summary>
        IIModelHubModelHandler IModelHubModelHandler { get; }
    }
}
