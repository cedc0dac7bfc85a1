#pragma warning disable SA1649 // File name should match first type name
namespace Bentley.iTwinServicesAddIn.Api_1_0
#pragma warning restore SA1649 // File name should match first type name
{
    /// <summary>
    /// Enum to define the ISM design review creation mode.
    /// </summary>
    public enum IsmDesignReviewCreationMode
    {
        /// <summary>
        /// Creates a new design review and change history based on the current model. Any existing
        /// branch reference will be overwritten in the specified repository.
        /// </summary>
        CreateNew,

        /// <summary>
        /// Creates a change history based on the difference between the current model and the specified branch.
        /// If the specified branch does not exist, the Analysis Visualization Portal will throw an error.
        /// </summary>
        UpdateExisting = 10,

        /// <summary>
        /// Uses the existing Analysis Visualization Portal workspace (for debug purposes only).
        /// The Analysis Visualization Portal workspace must exist and have the same name as the specified workflow
        /// repository path and branch, or the sessions will be incorrectly cached.
        /// </summary>
        UseExisting = 20,
    }

    /// <summary>
    /// Class that contains all the methods and properties required to run the Integrated Structural Model (ISM)
    /// design review workflow.
    /// </summary>
    public interface IIsmDesignReviewWorkflow : IDesignReviewWorkflow
    {
        /// <summary>
        /// The local model repository path.
        /// </summary>
        string RepositoryPath { get; set; }

        /// <summary>
        /// The local model design review creation mode.
        /// </summary>
        IsmDesignReviewCreationMode Mode { get; set; }

        /// <summary>
        /// Specifies whether the Add-in should use the Native Change Management GUI.
        /// </summary>
        bool UseChangeManagementUI { get; set; }
    }
}
