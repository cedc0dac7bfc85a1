/*
 * Exposes only the two icon resource managers, large and small.
 */
using System.Resources;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IRibbonViewModel
    {
        ResourceManager IconResourceManagerLarge { get; }
        ResourceManager IconResourceManagerSmall { get; }
    }
}
