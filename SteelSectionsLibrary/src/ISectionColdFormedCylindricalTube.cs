namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed round tube.
    /// </summary>
    public interface ISectionColdFormedCylindricalTube : ISection
    {
        double D { get; }

        double t { get; }
    }
}
