/*
 * Adds an angle's four dimensions, read-only, to the common section interface.
 */
namespace SteelCollection
{
    /// <summary>
    /// Angle.
    /// </summary>
    public interface ISteelLSection : ISteelSection
    {
        double d { get; }

        double b { get; }

        double t { get; }

        double k { get; }
    }
}
