/*
 * Exposes a welded channel's read-only dimensions, alongside the built-up property sets it
 * inherits.
 */
namespace SteelCollection
{
    /// <summary>
    /// Welded channel.
    /// </summary>
    public interface ISteelBuiltUpCSection : ISteelBuiltUpSection
    {
        double d { get; }

        double bf { get; }

        double tw { get; }

        double tf { get; }
    }
}
