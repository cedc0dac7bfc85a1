using System.Collections.Generic;

namespace Bentley.iTwinServicesAddIn.Api_2_0
{
    /// <summary>
    /// delegate for the return design revision history function invocation from the Digital Project Server for Civil
    /// </summary>
    public delegate IEnumerable<IDesignRevisionHistory> DesignRevisionHistoryAction();

    /// <summary>
    /// Represents the handler to handle the local repository based interaction between the Digital Project Server for Civil and the iTwin
    /// </summary>
    public interface ILocalRepositoryHandler : IRepositoryHandler
    {
        /// <summary>
        /// Creates the design revision history.
        /// </summary>
        /// <param name="majorVersion">The major version.</param>
        /// <param name="minorVersion">The minor version.</param>
        /// <param name="author">The author.</param>
        /// <param name="description">The description.</param>
        /// <returns>the created reference of <see cref="IDesignRevisionHistory"></see></returns>
        IDesignRevisionHistory CreateDesignRevisionHistory(int majorVersion, int minorVersion, string author, string description);

        /// <summary>
        /// Gets or sets the path of the Local Repository
        /// </summary>
        string RepositoryPath { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is commit major.
        /// </summary>
        bool IsCommitMajor { get; }

        /// <summary>
        /// Gets or sets the delegate to use when the Digital Project Server for Civil queries for past history
        /// </summary>
        DesignRevisionHistoryAction OnGetDesignRevisionHistory { get; set; }
    }
}
