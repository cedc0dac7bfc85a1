namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed Z with lips of depth d.
    /// </summary>
    public interface ISectionColdFormedZWithLips : ISectionColdFormedZWithoutLips
    {
        double d { get; }
    }
}
