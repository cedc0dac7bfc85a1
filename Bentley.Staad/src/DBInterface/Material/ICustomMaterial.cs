namespace  Bentley.Staad.DBInterface.Material
{
    /// <summary>представляет пользовательский материал в стальной конструкции</summary>
    public interface ICustomMaterial : IMaterial
    {
        /// <summary>Category of the custom material.</summary>
        MaterialCategory Category { get; set; }
    }
}
