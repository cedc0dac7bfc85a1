#pragma warning disable SA1649 // File name should match first type name
namespace Bentley.iTwinServicesAddIn.Api_1_0
#pragma warning restore SA1649 // File name should match first type name
{
    /// <summary>
    /// Interface that defines the methods and properties required to "handle" the local model behavior.
    /// It derives from IModelHandler.
    /// </summary>
    public interface ILocalModelHandler : IModelHandler
    {
        /// <summary>
        /// The local model repository path
        /// </summary>
        string RepositoryPath { get; set; }
    }
}
