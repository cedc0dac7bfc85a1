#pragma warning disable SA1649 // File name should match first type name
namespace Bentley.iTwinServicesAddIn.Api_1_0
#pragma warning restore SA1649 // File name should match first type name
{
    /// <summary>
    /// Callback for repository operation (push/pull).
    /// </summary>
    /// <returns>whether repository action was successful.</returns>
    public delegate bool RepositoryActionDelegate();
}
