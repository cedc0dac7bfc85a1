/*
 * Members shared by every workflow: its URL, its read-only state and reason, and its custom
 * configuration.
 */
namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public interface IWorkflow
    {
        string Url { get; }
        bool IsReadonly { get; set; }
        string ReadonlyReason { get; set; }
        ICustomConfiguration CustomConfiguration { get; }
    }
}
