namespace SteelSectionsLibrary
{
    /// <summary>
    /// Rolled I section.
    /// </summary>
    public interface ISectionI : ISection
    {
        /// <summary>
        /// Same member names as ISectionC, so code that handles both reads alike.
        /// </summary>
        double d { get; }

        double bf { get; }

        double tw { get; }

        double tf { get; }

        double k { get; }

        double k1 { get; }
    }
}
