/*
 * A transverse rebar zone from StartRatio to EndRatio with one bar section and a maximum spacing.
 * It holds a density list for each direction and gives ITransverseRebarData for each BarPosition.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface ITransverseRebarZone
    {
        IReadOnlyList<double> AsvDensityX { get; }
        IReadOnlyList<double> AsvDensityY { get; }
        double EndRatio { get; }
        double MaxSpacing { get; }
        IIndividualRebarSection Rebar { get; }
        double StartRatio { get; }
        ITransverseRebarData TransverseRebarData(BarPosition barPosition);
    }
}
