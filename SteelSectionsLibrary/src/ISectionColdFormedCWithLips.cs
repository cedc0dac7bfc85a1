namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed channel with lips of depth d.
    /// </summary>
    public interface ISectionColdFormedCWithLips : ISectionColdFormedCWithoutLips
    {
        double d { get; }
    }
}
