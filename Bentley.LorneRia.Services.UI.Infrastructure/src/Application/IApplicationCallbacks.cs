/*
 * Declares one read-only boolean, CanClose, for callers to query.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure.Application
{
    public interface IApplicationCallbacks
    {
        bool CanClose { get; }
    }
}
