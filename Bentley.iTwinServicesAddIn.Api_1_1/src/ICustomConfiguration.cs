/*
 * Three schema strings that a workflow exposes as its custom configuration.
 */
namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public interface ICustomConfiguration
    {
        string FormSchema { get; set; }
        string UiSchema { get; set; }
        string DataSchema { get; set; }
    }
}
