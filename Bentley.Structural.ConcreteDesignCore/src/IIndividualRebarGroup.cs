/*
 * A bar group with one IRebarDesignSpec, BarPosition and bar section. It lists per-bar geometry
 * and center spacings, and counts the bars at a frame ratio under a BarExistsAtFrameRatio
 * argument.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IIndividualRebarGroup
    {
        IList<double> BarCenterSpacings();
        IReadOnlyList<IIndividualRebarGeometry> BarGeometry { get; }
        IRebarDesignSpec DesignSpec { get; }
        BarPosition Position { get; }
        IIndividualRebarSection RebarType { get; }
        int BarCountAtFrameRatio(double frameRatio, BarExistsAtFrameRatio barExists);
    }
}
