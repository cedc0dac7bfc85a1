/*
 * Bars of one bar type at one position, each bar with its own geometry.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciIndividualRebarGroup
    {
        IReadOnlyList<IAciIndividualRebarGeometry> BarGeometry { get; }
        BarPosition Position { get; }
        IAciIndividualRebarSection IndividualRebarSection { get; }
    }
}
