/*
 * Shared handler surface: push and pull callbacks returning success, a change-management UI flag,
 * and a write-only cancellation flag for the last operation.
 */
namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public delegate bool RepositoryActionDelegate();
    public interface IModelHandler
    {
        RepositoryActionDelegate OnPush { get; set; }
        RepositoryActionDelegate OnPull { get; set; }
        bool UseChangeManagementUi { get; set; }

        bool IsLastOperationCancelled { set; }
    }
}
