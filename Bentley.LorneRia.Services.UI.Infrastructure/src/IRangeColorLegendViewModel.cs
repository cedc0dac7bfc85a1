/*
 * Matches the legend service except that Data is settable, so the view model's legend data can be
 * replaced.
 */
using Unity;
using Bentley.LorneRia.Constructs.Legend;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IRangeColorLegendViewModel
    {
        RangeLegendData Data { get; set; }
        Orientation Orientation { get; }
        void SetSelectedRange(double? minValue, double? maxValue);
    }
}
