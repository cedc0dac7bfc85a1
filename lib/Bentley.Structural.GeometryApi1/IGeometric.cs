namespace Bentley.Structural.GeometryApi1
{
    /// <summary>
    /// A geometric object that can be compared within tolerances and written as XML.
    /// </summary>
    public interface IGeometric
    {
        bool Equals(IGeometric other, double proportionalTolerance, double absoluteTolerance);
        string ToXml(int significantFigures);
        int Dimensions { get; }
    }

    /// <summary>
    /// A geometric object in the XY plane.
    /// </summary>
    public interface IGeometric2D : IGeometric
    {
        IBoundingBox2D BoundingBox();
        IGeometric2D Translated(IVector2D distance);
        IGeometric2D RotatedAbout(IPoint2D center, double angle);
        IGeometric2D Rotated(double angle);
        IGeometric2D MirroredAboutYAxis();
        IGeometric2D Scaled(double scaleFactor);
    }
}
