using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services;
using Bentley.Structural.Geometry;

namespace Bentley.LorneRia.Meshing;

/// <summary>
/// Struck geometry data
/// </summary>
public class CircleData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="CircleData"/> class.
    /// </summary>
    /// <param name="center">Circle center</param>
    /// <param name="radius">Circle radius</param>
    /// <param name="facets">Number of facets to discreditize</param>
    public CircleData(DPoint3d center, double radius, int facets)
    {
        Center = center;
        Radius = radius;
        // Facets is stored without a range check, so zero or a negative count is accepted.
        Facets = facets;
    }

    /// <summary>
    /// Gets the center of a circle
    /// </summary>
    public DPoint3d Center { get; private set; }

    /// <summary>
    /// Gets the number of facets to discreditize
    /// </summary>
    public int Facets { get; private set; }

    /// <summary>
    /// Gets the radius of a circle
    /// </summary>
    public double Radius { get; private set; }
}

/// <summary>
/// Struck geometry data
/// </summary>
public class LineData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LineData"/> class.
    /// </summary>
    /// <param name="source">Line source object</param>
    /// <param name="line">Line segment</param>
    /// <param name="meshSize">Element approx size</param>
    /// <param name="physical">Indicates if the line is physical</param>
    public LineData(object source, DSegment3d line, double meshSize, bool physical)
    {
        // Source is typed as object, so any item can be attached. MeshSize and Physical are not
        // validated.
        Source = source;
        Line = line;
        MeshSize = meshSize;
        Physical = physical;
    }

    /// <summary>
    /// Gets the line source
    /// </summary>
    public object Source { get; private set; }

    /// <summary>
    /// Gets the line segment
    /// </summary>
    public DSegment3d Line { get; private set; }

    /// <summary>
    /// Gets the element approx size
    /// </summary>
    public double MeshSize { get; private set; }

    /// <summary>
    /// Gets a value indicating if the line is physical
    /// </summary>
    public bool Physical { get; private set; }
}

/// <summary>
/// Helper class to evaluate points comparison for XY plane
/// </summary>
internal class DPoint3dComparerXY : IEqualityComparer<DPoint3d>
{
    private readonly double m_tolerance;

    public DPoint3dComparerXY(double tolerance)
    {
        m_tolerance = tolerance;
    }

    public bool Equals(DPoint3d x, DPoint3d y)
    {
        // Z is ignored, so points stacked vertically compare equal. The test is inclusive of the
        // tolerance.
        return x.DistanceXY(y) <= m_tolerance;
    }

    public int GetHashCode(DPoint3d obj)
    {
        // A tolerance match cannot be hashed consistently, so every point shares one hash and
        // hashed lookups fall back to calling Equals.
        return 1;
    }
}

/// <summary>
/// Helper class to evaluate line comparison
/// </summary>
internal class DRay3dComparer : IEqualityComparer<DRay3d>
{
    private readonly DPoint3dComparer m_pointComparer;

    public const double Tolerance = 0.001d;

    private bool AreParallel(DVector3d v1, DVector3d v2)
    {
        v1.NormalizeInPlace();
        v2.NormalizeInPlace();
        // For unit vectors this is the sine of the angle. A value below 0.001 means under about
        // 0.057 degrees, and opposite directions also pass.
        return v1.CrossProductMagnitude(v2) < DRay3dComparer.Tolerance;
    }

    public DRay3dComparer(DPoint3dComparer pointComparer)
    {
        m_pointComparer = pointComparer;
    }

    public bool Equals(DRay3d x, DRay3d y)
    {
        bool areParallels = AreParallel(x.Direction, y.Direction);
        if (m_pointComparer.Equals(x.Origin, y.Origin))
            return areParallels;

        // With different origins, the rays match only if the offset between the origins lies along
        // x's direction. Rays on the same infinite line therefore compare equal.
        return areParallels && AreParallel(x.Origin - y.Origin, x.Direction);
    }

    public int GetHashCode(DRay3d obj)
    {
        // A constant hash keeps the hash consistent with the parallel-and-collinear test, which no
        // per-ray hash could follow.
        return 1;
    }
}

/// <summary>
/// Helper class to evaluate point intersection comparison
/// </summary>
internal class PointIntersectionComparer : IEqualityComparer<PointIntersection>
{
    private readonly DPoint3dComparer m_pointComparer;

    public PointIntersectionComparer(DPoint3dComparer pointComparer)
    {
        m_pointComparer = pointComparer;
    }

    public bool Equals(PointIntersection x, PointIntersection y)
    {
        return m_pointComparer.Equals(x.Point, y.Point);
    }

    public int GetHashCode(PointIntersection obj)
    {
        // The hash comes from the comparer, not from obj, so every intersection gets the same
        // value and Equals decides.
        return m_pointComparer.GetHashCode();
    }
}

/// <summary>
/// Helper class to evaluate line intersection comparison
/// </summary>
internal class LineIntersectionComparer : IEqualityComparer<LineIntersection>
{
    private readonly DSegment3dComparer m_lineComparer;

    public LineIntersectionComparer(DSegment3dComparer lineComparer)
    {
        m_lineComparer = lineComparer;
    }

    public bool Equals(LineIntersection x, LineIntersection y)
    {
        return m_lineComparer.Equals(x.Line, y.Line);
    }

    public int GetHashCode(LineIntersection obj)
    {
        // The hash comes from the comparer, not from obj, so all intersections share one bucket.
        return m_lineComparer.GetHashCode();
    }
}

/// <summary>
/// Helper class to evaluate edge comparison
/// </summary>
internal class SurfaceEdgeComparer : IEqualityComparer<SurfaceEdge>
{
    public bool Equals(SurfaceEdge x, SurfaceEdge y)
    {
        // Identity, not geometry: nodes must be the same objects, in the same order. An edge from
        // A to B differs from one from B to A.
        return ReferenceEquals(x.Node1, y.Node1) && ReferenceEquals(x.Node2, y.Node2) && ReferenceEquals(x.Surface, y.Surface);
    }

    public int GetHashCode(SurfaceEdge obj)
    {
        // Example: node hashes 1 and 2 with surface 3 give 31*(31*1+2)+3 = 1026. A null node or
        // surface throws here.
        int hash = 31 * (31 * obj.Node1.GetHashCode() + obj.Node2.GetHashCode()) + obj.Surface.GetHashCode();
        return hash;
    }
}
