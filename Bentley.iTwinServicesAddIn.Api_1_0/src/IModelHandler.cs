#pragma warning disable SA1649 // File name should match first type name
namespace Bentley.iTwinServicesAddIn.Api_1_0
#pragma warning restore SA1649 // File name should match first type name
{
    /// <summary>
    /// Interface that defines the methods and properties required to "handle" any type of models behavior.
    /// </summary>
    public interface IModelHandler
    {
        /// <summary>
        /// The OnPush Callback, called when pushing changes in the Web UI
        /// </summary>
        RepositoryActionDelegate OnPush { get; set; }

        /// <summary>
        /// The OnPull Callback, called when pulling changes in the Web UI
        /// </summary>
        RepositoryActionDelegate OnPull { get; set; }

        /// <summary>
        /// Defines the type of steps when Pushing/Pullling changes to the repository.
        ///
        /// When true, the steps are: "Pull changes", "Merge changes to data", "Push changes", "Completed"
        /// When false, the steps are: "Pull", "Push", "Completed"
        /// </summary>
        bool UseChangeManagementUi { get; set; }
    }
}
