namespace SteelCollection
{
    /// <summary>
    /// Welded I section with unequal flanges.
    /// </summary>
    public interface ISteelBuiltUpISection : ISteelBuiltUpSection
    {
        double d { get; }

        double bfTop { get; }

        double bfBot { get; }

        double tw { get; }

        double tfTop { get; }

        double tfBot { get; }
    }
}
