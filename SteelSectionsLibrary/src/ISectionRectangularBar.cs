namespace SteelSectionsLibrary
{
    /// <summary>
    /// Rectangular bar d by b.
    /// </summary>
    public interface ISectionRectangularBar : ISection
    {
        double d { get; }

        double b { get; }
    }
}
