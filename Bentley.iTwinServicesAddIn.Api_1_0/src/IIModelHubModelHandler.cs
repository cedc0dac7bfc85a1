#pragma warning disable SA1649 // File name should match first type name
namespace Bentley.iTwinServicesAddIn.Api_1_0
#pragma warning restore SA1649 // File name should match first type name
{
    /// <summary>
    /// Interface that defines the methods and properties required to "handle" the iModelHub model behavior.
    /// It derives from IModelHandler.
    /// </summary>
    public interface IIModelHubModelHandler : IModelHandler
    {
        /// <summary>
        /// The projectId currently used
        /// </summary>
        string ProjectId { get; set; }

        /// <summary>
        /// The iModelId currently used
        /// </summary>
        string IModelId { get; set; }

        /// <summary>
        /// The ModelId currently used
        /// </summary>
        string ModelId { get; set; }
    }
}
