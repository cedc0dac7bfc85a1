/*
 * Exposes read-only legend data and orientation, and takes a selected range as two nullable
 * doubles.
 */
using Unity;
using Bentley.LorneRia.Constructs.Legend;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IRangeColorLegendService
    {
        RangeLegendData Data { get; }
        Orientation Orientation { get; }
        void SetSelectedRange(double? minValue, double? maxValue);
    }
}
