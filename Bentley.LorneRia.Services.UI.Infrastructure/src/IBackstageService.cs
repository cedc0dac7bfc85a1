/*
 * Service returning a BackstageStructure that describes the backstage content.
 */
using Bentley.LorneRia.Constructs.Backstage;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IBackstageService
    {
        BackstageStructure Structure();
    }
}
