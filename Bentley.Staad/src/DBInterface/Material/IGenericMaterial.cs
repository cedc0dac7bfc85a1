namespace Bentley.Staad.DBInterface.Material
{
    /// <summary>Generic material (given by its properties).</summary>
    public interface IGenericMaterial : IMaterial
    {
    }
}
