/*
 * Exposes a single read-only XYScatterChartStructure, which callers cannot replace.
 */
using Bentley.LorneRia.Constructs.XYScatterChart;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IXYGraphViewModel
    {
        XYScatterChartStructure Structure { get; }
    }
}
