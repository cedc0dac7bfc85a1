/*
 * Properties of a concrete section: area, centroid, inertias, extents, strength and unit-weight
 * summaries, torsion geometry, aggregate data and a holes flag.
 */
using System;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciConcreteSectionProperties
    {
        double Ac { get; }
        double AcE { get; }
        IPoint2D Centroid { get; }
        double FcAve { get; }
        double FcMax { get; }
        double FcMin { get; }
        double Ixx { get; }
        double Ixy { get; }
        double Iyy { get; }
        double IxxE { get; }
        double IxyE { get; }
        double IyyE { get; }
        double MaxAggregateSize { get; }
        double MaxX { get; }
        double MaxY { get; }
        double MinX { get; }
        double MinY { get; }
        double WcAve { get; }
        double WcMax { get; }
        double WcMin { get; }
        /// <summary>
        /// The torsion members are kept separate from the general area and inertias, and the
        /// torsion perimeter is also given split into X and Y parts.
        /// </summary>
        double TorsionAcp { get; }
        double TorsionPcp { get; }
        double TorsionAoh { get; }
        double TorsionAo { get; }
        double TorsionPh { get; }
        double TorsionPhX { get; }
        double TorsionPhY { get; }
        AggregateComposition CriticalConcreteType { get; }
        double MinimumLambdaFactor { get; }
        Boolean WithHoles { get; }
    }
}
