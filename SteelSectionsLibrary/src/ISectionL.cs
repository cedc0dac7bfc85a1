/*
 * Adds four read-only angle dimensions to the shared ISection properties.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Angle.
    /// </summary>
    public interface ISectionL : ISection
    {
        double d { get; }

        double b { get; }

        double t { get; }

        double k { get; }
    }
}
