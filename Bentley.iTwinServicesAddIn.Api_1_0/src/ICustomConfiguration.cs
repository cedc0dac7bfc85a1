#pragma warning disable SA1649 // File name should match first type name
namespace Bentley.iTwinServicesAddIn.Api_1_0
#pragma warning restore SA1649 // File name should match first type name
{
    /// <summary>
    /// Interface that defines the methods and properties required to provide optional
    /// form customization.
    /// </summary>
    public interface ICustomConfiguration
    {
        /// <summary>
        /// The json text that represents the form schema for
        /// react-jsonschema-from's JSON schema.
        /// </summary>
        string FormSchema { get; set; }

        /// <summary>
        /// The json text that represents the ui schema for
        /// react-jsonschema-from's ui:schema.
        /// </summary>
        string UiSchema { get; set; }

        /// <summary>
        /// The json text that represents the default data for
        /// react-jsonschema-from's initial form data.
        /// </summary>
        string DataSchema { get; set; }
    }
}
