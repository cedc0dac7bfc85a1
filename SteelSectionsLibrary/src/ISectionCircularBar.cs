namespace SteelSectionsLibrary
{
    /// <summary>
    /// Round bar of diameter d.
    /// </summary>
    public interface ISectionCircularBar : ISection
    {
        double d { get; }
    }
}
