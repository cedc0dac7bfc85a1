namespace SteelSectionsLibrary
{
    /// <summary>
    /// Direction of a segment: Horizontal when it runs more along R than along T, else Vertical.
    /// </summary>
    public enum ESegmentOrientation
    {
        Horizontal,
        Vertical
    }
}
