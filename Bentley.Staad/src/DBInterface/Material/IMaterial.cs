namespace Bentley.Staad.DBInterface.Material
{
    /// <summary>представляет сведения о материале</summary>
    public interface IMaterial
    {
        /// <summary>Type of the material.</summary>
        MaterialType Type { get; }
        /// <summary>Name of the material.</summary>
        string MaterialName { get; set; }
        /// <summary>Properties of the material.</summary>
        IMaterialProperty Property { get; set; }
    }
}
