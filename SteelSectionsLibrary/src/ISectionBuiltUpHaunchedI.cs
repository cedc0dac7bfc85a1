namespace SteelSectionsLibrary
{
    /// <summary>
    /// Welded I section with a haunch of depth dBot and web twBot below it.
    /// </summary>
    public interface ISectionBuiltUpHaunchedI : ISectionBuiltUpI
    {
        double dBot { get; }

        double twBot { get; }
    }
}
