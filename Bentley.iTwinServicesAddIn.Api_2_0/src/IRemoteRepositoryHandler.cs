using System.Collections.Generic;
using System.Threading;

namespace Bentley.iTwinServicesAddIn.Api_2_0
{
    /// <summary>
    /// delegate for the is locked function from the Digital Project Server for Civil
    /// </summary>
    /// <returns></returns>
    public delegate bool IModelHubAction();

    /// <summary>
    /// delegate for the model based action from the Digital Project Server for Civil
    /// </summary>
    /// <returns></returns>
    public delegate IEnumerable<IModelInfo> IModelHubListAction();

    /// <summary>
    /// Type to represent the model information
    /// </summary>
    public interface IModelInfo
    {
        /// <summary>
        /// Gets or sets the project identifier.
        /// </summary>
        string ProjectId { get; set; }

        /// <summary>
        /// Gets or sets the name of the project.
        /// </summary>
        string ProjectName { get; set; }

        /// <summary>
        /// Gets or sets the i model identifier.
        /// </summary>
        string IModelId { get; set; }

        /// <summary>
        /// Gets or sets the name of the i model.
        /// </summary>
        string IModelName { get; set; }

        /// <summary>
        /// Gets or sets the model identifier.
        /// </summary>
        string ModelId { get; set; }

        /// <summary>
        /// Gets or sets the name of the model.
        /// </summary>
        string ModelName { get; set; }

        /// <summary>
        /// Gets or sets the model description.
        /// </summary>
        string ModelDescription { get; set; }
    }

    /// <summary>
    /// Represents the handler to handle the remote repository based interaction between the Digital Project Server for Civil and the iTwin
    /// </summary>
    public interface IRemoteRepositoryHandler : IRepositoryHandler
    {
        /// <summary>
        /// Creates the model information.
        /// </summary>
        /// <param name="projectId">The project identifier.</param>
        /// <param name="projectName">Name of the project.</param>
        /// <param name="iModelId">The i model identifier.</param>
        /// <param name="iModelName">Name of the i model.</param>
        /// <param name="modelId">The model identifier.</param>
        /// <param name="modelName">Name of the model.</param>
        /// <param name="modelDescription">The model description.</param>
        /// <returns></returns>
        IModelInfo CreateModelInfo(string projectId, string projectName, string iModelId, string iModelName, string modelId, string modelName, string modelDescription);


        /// <summary>
        /// Creates the progress.
        /// </summary>
        /// <param name="total">The total.</param>
        /// <param name="completed">The completed.</param>
        /// <param name="unit">The unit.</param>
        /// <param name="currentTask">The current task.</param>
        /// <param name="isCancelable">if set to <c>true</c> [is cancelable].</param>
        /// <returns>The created reference of <see cref="IProgress"></see></returns>
        IProgress CreateProgress(int total, int completed, ProgressUnit unit, string currentTask, bool isCancelable);
        
        /// <summary>
        /// Gets or sets the model information.
        /// </summary>
        IModelInfo ModelInfo { get; set; }

        /// <summary>
        /// Sets the progress.
        /// </summary>
        IProgress Progress { set; }
        
        /// <summary>
        /// Sets the warning message.
        /// </summary>
        string WarningMessage { set; }

        /// <summary>
        /// Gets the cancellation token.
        /// </summary>
        CancellationToken CancellationToken { get; }

        /// <summary>
        /// Gets or sets the on get models.
        /// </summary>
        IModelHubListAction OnGetModels { get; set; }

        /// <summary>
        /// Gets or sets the on new.
        /// </summary>
        IModelHubAction OnNew { get; set; }
    }
}
