namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two cold-formed channels back to back.
    /// </summary>
    public interface ISectionColdFormedI2CWithoutLips : ISection
    {
        double D { get; }

        double B { get; }

        double t { get; }

        double R { get; }
    }
}
