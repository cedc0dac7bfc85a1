namespace SteelSectionsLibrary
{
    /// <summary>
    /// Welded I section with cover plates.
    /// </summary>
    public interface ISectionIWeldedWithCoverPlates : ISection
    {

    }
}
