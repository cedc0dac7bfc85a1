namespace SteelSectionsLibrary
{
    /// <summary>
    /// A cover plate welded to a flange.
    /// </summary>
    public interface ISectionCover
    {
        double Width { get; }

        double Thickness { get; }
    }
}
