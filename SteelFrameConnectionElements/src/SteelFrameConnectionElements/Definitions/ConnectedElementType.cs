namespace SteelFrameConnectionElements
{
    /// <summary>
    /// The kind of member a connector is attached to on the support side.
    /// </summary>
    public enum ConnectedElementType
    {
        Column = 0,
        Beam = 1
    }
}
