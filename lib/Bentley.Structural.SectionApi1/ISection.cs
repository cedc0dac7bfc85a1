namespace Bentley.Structural.SectionApi1
{
    /// <summary>
    /// A section seen through the shared section API.
    /// </summary>
    public interface ISection
    {
        SectionType SectionType { get; }
    }
}
