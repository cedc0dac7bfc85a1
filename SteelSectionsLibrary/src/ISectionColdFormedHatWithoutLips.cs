namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed hat: depth D, top B, bottom flanges d, thickness t, inner bend radius R.
    /// </summary>
    public interface ISectionColdFormedHatWithoutLips : ISection
    {
        double D { get; }

        double B { get; }

        double d { get; }

        double t { get; }

        double R { get; }
    }
}
