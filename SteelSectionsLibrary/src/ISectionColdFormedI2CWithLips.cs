namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two lipped cold-formed channels back to back.
    /// </summary>
    public interface ISectionColdFormedI2CWithLips : ISection
    {
        double D { get; }

        double d { get; }

        double t { get; }
    }
}
