namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed hat with lips.
    /// </summary>
    public interface ISectionColdFormedHatWithLips : ISection
    {
        double D { get; }

        double B { get; }

        double t { get; }
    }
}
