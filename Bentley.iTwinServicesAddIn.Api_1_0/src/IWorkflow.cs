#pragma warning disable SA1649 // File name should match first type name
namespace Bentley.iTwinServicesAddIn.Api_1_0
#pragma warning restore SA1649 // File name should match first type name
{
    /// <summary>
    ///     Class that contains all the methods and properties required to run a workflow.
    /// </summary>
    public interface IWorkflow
    {
        /// <summary>
        ///     Read only property to get the Workflow URL
        /// </summary>
        string Url { get; }

        /// <summary>
        ///     Allows to set the Workflow UI to read-only state with the provided reason displayed to the user
        /// </summary>
        bool IsReadonly { get; set; }

        /// <summary>
        ///     The reason to be shown to the user if the Workflow UI is set in read-only mode.
        /// </summary>
        string ReadonlyReason { get; set; }

        /// <summary>
        ///     Class that contains methods and properties to customize the browser's form.
        /// </summary>
        ICustomConfiguration CustomConfiguration { get; }
    }
}
