namespace SteelSectionsLibrary
{
    /// <summary>
    /// How a custom section is modelled. The values match SteelCollection.ESectionType, which
    /// computes the properties.
    /// </summary>
    public enum ESectionType
    {
        eOpenThinWalled,
        eClosedThinWalled,
        eSolid
    }
}
