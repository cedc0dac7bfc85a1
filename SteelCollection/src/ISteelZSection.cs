/*
 * Adds four read-only Z-section dimensions, with no k or k1, to the common interface.
 */
namespace SteelCollection
{
    /// <summary>
    /// Z section.
    /// </summary>
    public interface ISteelZSection : ISteelSection
    {
        double d { get; }

        double bf { get; }

        double tw { get; }

        double tf { get; }
    }
}
