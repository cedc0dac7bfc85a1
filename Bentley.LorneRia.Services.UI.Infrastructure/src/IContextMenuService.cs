/*
 * Context menu service whose single member returns the source object through GetSource.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IContextMenuService
    {
        object GetSource();
    }
}
