/*
 * Read-only whole-section values: areas, centroid, second moments, plan extents, and the average,
 * maximum and minimum of Fc and Wc. Each of Ac, Ixx, Ixy and Iyy also has an E-suffixed form. The
 * interface declares no methods, so every value comes from the implementer.
 */
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Old section properties, will probably be replaced in the next release
    /// </summary>
    public interface IConcreteSectionProperties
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
    }
}
