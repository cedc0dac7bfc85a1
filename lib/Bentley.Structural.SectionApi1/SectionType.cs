namespace Bentley.Structural.SectionApi1
{
    /// <summary>
    /// Shape of a section as the shared section API names it.
    /// </summary>
    public enum SectionType
    {
        eShpChannel,
        eShpBuiltupI
    }
}
