/*
 * Color legend contract: a settable title and orientation, plus a read-only list of color and
 * caption pairs to draw.
 */
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Legend;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IColorLegendService
    {
        string Title { get; set; }
        ColorCaptionPair[] ItemList { get; }
        Orientation Orientation { get; set; }
    }
}
