namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed channel: depth D, flange B, thickness t, inner bend radius R.
    /// </summary>
    public interface ISectionColdFormedCWithoutLips : ISection
    {
        double D { get; }

        double B { get; }

        double t { get; }

        double R { get; }
    }
}
