namespace Bentley.Staad.DBInterface.Material
{
    /// <summary>представляет стандартный материал в стальной конструкции</summary>
    public interface IStandardMaterial : IMaterial
    {
        /// <summary>Category of standard material.</summary>
        MaterialCategory Category { get; set; }
    }
}
