namespace Bentley.Structural.GeometryApi1
{
    /// <summary>
    /// The type of a shape at the top of the class hierarchy.
    /// </summary>
    public enum Shape2DType
    {
        Surface2D,
        MultiSurface2D,
    }

    /// <summary>
    /// The specific type of a surface.
    /// </summary>
    public enum Surface2DType
    {
        PerimeterSurface2D,
    }

    /// <summary>
    /// The specific type of a curve.
    /// </summary>
    public enum Curve2DType
    {
        LineSegment,
        EllipticalArc,
        Polyline,
        Chain,
    }

    /// <summary>
    /// How a polyline is built from its points.
    /// </summary>
    public enum PolylineCreationFlags
    {
        /// <summary>The points are taken as given.</summary>
        None = 0,
        /// <summary>The first point is appended at the end when the last point differs from it, so the polyline is closed.</summary>
        AddPointToClose = 1,
    }
}
