namespace SteelCollection
{
    /// <summary>
    /// I section with top and bottom cover plates.
    /// </summary>
    public interface ISteelICoverPlateSection : ISteelSection
    {
        double d { get; }

        double bf { get; }

        double tw { get; }

        double tf { get; }

        double k { get; }

        double k1 { get; }

        double WidthTopPlate { get; }

        double ThkTopPlate { get; }

        double WidthBotPlate { get; }

        double ThkBotPlate { get; }
    }
}
