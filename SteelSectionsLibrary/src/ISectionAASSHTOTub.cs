namespace SteelSectionsLibrary
{
    /// <summary>
    /// Tub girder.
    /// </summary>
    public interface ISectionAASSHTOTub : ISection
    {

    }
}
