using Bentley.LorneRia.Constructs.Backstage;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// The backstage view's data: the structure the view builds the page from.
    /// </summary>
    public interface IBackstageViewModel
    {
        BackstageStructure Structure { get; }
    }
}
