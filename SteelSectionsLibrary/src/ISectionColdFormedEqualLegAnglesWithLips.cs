namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed equal-leg angle with lips of depth d.
    /// </summary>
    public interface ISectionColdFormedEqualLegAnglesWithLips : ISectionColdFormedEqualLegAnglesWithoutLips
    {
        double d { get; }
    }
}
