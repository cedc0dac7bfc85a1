namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed equal-leg angle: leg B, thickness t, inner bend radius R.
    /// </summary>
    public interface ISectionColdFormedEqualLegAnglesWithoutLips : ISection
    {
        double B { get; }

        double t { get; }

        double R { get; }
    }
}
