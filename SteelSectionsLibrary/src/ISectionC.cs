/*
 * Exposes the six dimensions of a channel read-only, on top of the shared ISection properties.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Channel.
    /// </summary>
    public interface ISectionC : ISection
    {
        double d { get; }

        double bf { get; }

        double tw { get; }

        double tf { get; }

        double k { get; }

        double k1 { get; }
    }
}
