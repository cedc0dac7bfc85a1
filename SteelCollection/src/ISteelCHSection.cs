namespace SteelCollection
{
    /// <summary>
    /// Circular hollow section.
    /// </summary>
    public interface ISteelCHSection : ISteelSection
    {
        double D { get; }

        double t { get; }
    }
}
