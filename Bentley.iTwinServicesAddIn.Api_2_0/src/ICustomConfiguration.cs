namespace Bentley.iTwinServicesAddIn.Api_2_0
{
    /// <summary>
    /// Represents the custom configuration information
    /// </summary>
    public interface ICustomConfiguration
    {
        /// <summary>
        /// Gets or sets the form schema.
        /// </summary>
        string FormSchema { get; set; }

        /// <summary>
        /// Gets or sets the UI schema.
        /// </summary>
        string UiSchema { get; set; }

        /// <summary>
        /// Gets or sets the data schema.
        /// </summary>
        string DataSchema { get; set; }
    }
}
