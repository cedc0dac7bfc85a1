namespace SteelSectionsLibrary
{
    /// <summary>
    /// Circular hollow section.
    /// </summary>
    public interface ISectionCH : ISection
    {
        double D { get; }

        double t { get; }
    }
}
