namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>Prismatic section (a shape given by its dimensions).</summary>
    public interface IPrismaticSection : IConstantSection
    {
    }
}
