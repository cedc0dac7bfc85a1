/*
 * Declares the four dimension getters a Z section adds to ISection.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Z section.
    /// </summary>
    public interface ISectionZ : ISection
    {
        double d { get; }

        double bf { get; }

        double tw { get; }

        double tf { get; }
    }
}
