namespace SteelCollection
{
    /// <summary>
    /// Tee.
    /// </summary>
    public interface ISteelTSection : ISteelSection
    {
        double d { get; }

        double bf { get; }

        double tw { get; }

        double tf { get; }

        double k { get; }

        double k1 { get; }
    }
}
