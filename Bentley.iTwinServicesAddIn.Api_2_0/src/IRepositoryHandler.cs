namespace Bentley.iTwinServicesAddIn.Api_2_0
{
    /// <summary>
    /// delegate for the repository based action from the Digital Project Server for Civil
    /// </summary>
    /// <returns></returns>
    public delegate bool RepositoryAction();

    /// <summary>
    /// The type to represent the repository access to the Digital Project Server for Civil
    /// </summary>
    public interface IRepositoryHandler
    {
        /// <summary>
        /// Gets or sets the on push.
        /// </summary>
        RepositoryAction OnPush { get; set; }

        /// <summary>
        /// Gets or sets the on pull.
        /// </summary>
        RepositoryAction OnPull { get; set; }

        /// <summary>
        /// Sets a value indicating whether the last operation was cancelled.
        /// </summary>
        bool IsLastOperationCancelled { set; }

        /// <summary>
        /// Gets the commit message.
        /// </summary>
        string CommitMessage { get; }
    }
}
