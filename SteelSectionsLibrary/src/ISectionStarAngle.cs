namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two angles arranged as a star.
    /// </summary>
    public interface ISectionStarAngle : ISectionBuiltUp
    {
        double Depth { get; }

        double Breadth { get; }

        double Thickness { get; }
    }
}
