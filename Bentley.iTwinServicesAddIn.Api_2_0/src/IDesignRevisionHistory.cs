namespace Bentley.iTwinServicesAddIn.Api_2_0
{
    /// <summary>
    /// Represents the design history
    /// </summary>
    public interface IDesignRevisionHistory
    {
        /// <summary>
        /// Gets or sets the major version.
        /// </summary>
        int MajorVersion { get; set; }

        /// <summary>
        /// Gets or sets the minor version.
        /// </summary>
        int MinorVersion { get; set; }

        /// <summary>
        /// Gets or sets the author.
        /// </summary>
        string Author { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        string Description { get; set; }
    }
}
