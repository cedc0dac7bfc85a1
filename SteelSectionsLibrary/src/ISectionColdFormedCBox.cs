namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two lipped cold-formed channels closed into a box.
    /// </summary>
    public interface ISectionColdFormedCBox : ISection
    {
        double D { get; }

        double B { get; }

        double d { get; }

        double t { get; }

        double R { get; }
    }
}
