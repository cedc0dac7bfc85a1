/*
 * Exposes a solid bar's dimensions d and t and its shape.
 */
namespace SteelCollection
{
    /// <summary>
    /// Solid bar.
    /// </summary>
    public interface ISteelBarSection : ISteelSection
    {
        double d { get; }

        double t { get; }

        EBarShape BarShape { get; }
    }
}
