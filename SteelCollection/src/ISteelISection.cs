namespace SteelCollection
{
    /// <summary>
    /// Rolled I section.
    /// </summary>
    public interface ISteelISection : ISteelSection
    {
        double d { get; }

        double bf { get; }

        double tw { get; }

        double tf { get; }

        /// <summary>
        /// These are passed as K and K1 to AddISection.
        /// </summary>
        double k { get; }

        double k1 { get; }
    }
}
