namespace SteelSectionsLibrary
{
    /// <summary>
    /// Box section of height H and width B.
    /// </summary>
    public interface ISectionBox : ISection
    {
        double H { get; }

        double B { get; }

        double tf { get; }

        double tw { get; }
    }
}
