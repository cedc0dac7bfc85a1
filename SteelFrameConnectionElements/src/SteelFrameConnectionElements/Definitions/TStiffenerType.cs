namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// A stiffener's kind.
    /// </summary>
    public enum TStiffenerType
    {
        Plate = 0,
        RibPlates = 1,
        Welded = 2
    }
}
