namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>Generic section (given by its properties).</summary>
    public interface IGenericSection : IConstantSection
    {
    }
}
