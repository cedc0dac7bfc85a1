namespace SteelCollection
{
    /// <summary>
    /// Welded box with unequal flanges.
    /// </summary>
    public interface ISteelBuiltUpBoxShapedSection : ISteelBuiltUpSection
    {
        double H { get; }

        double B { get; }

        double tfTop { get; }

        double tfBot { get; }

        double tw { get; }
    }
}
