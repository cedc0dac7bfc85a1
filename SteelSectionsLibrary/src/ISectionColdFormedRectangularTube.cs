/*
 * Adds four read-only dimensions of a cold-formed rectangular tube to the shared ISection
 * properties.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed rectangular tube.
    /// </summary>
    public interface ISectionColdFormedRectangularTube : ISection
    {
        double D { get; }

        double B { get; }

        double t { get; }

        double R { get; }
    }
}
