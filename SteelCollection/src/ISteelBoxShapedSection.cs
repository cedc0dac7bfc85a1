namespace SteelCollection
{
    /// <summary>
    /// Box of height H and width B.
    /// </summary>
    public interface ISteelBoxShapedSection : ISteelSection
    {
        double H { get; }

        double B { get; }

        double tf { get; }

        double tw { get; }
    }
}
