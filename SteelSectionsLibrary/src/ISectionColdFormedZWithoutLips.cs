namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed Z: depth D, flange B, thickness t, inner bend radius R.
    /// </summary>
    public interface ISectionColdFormedZWithoutLips : ISection
    {
        double D { get; }

        double B { get; }

        double t { get; }

        double R { get; }
    }
}
