/*
 * Three model states; Unchanged is the default, since it is zero.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure.Application
{
    public enum ModelStatus
    {
        Unchanged,
        Changed,
        Dropped
    }
}
