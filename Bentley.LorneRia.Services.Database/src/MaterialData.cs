namespace Bentley.LorneRia.Services.Database
{
    /// <summary>
    /// The identifying properties of one catalogue material type, as the material browsers list
    /// and filter them (display names).
    /// </summary>
    public class MaterialData
    {
        public MaterialData(string materialType, string country, string material, string materialSpec, string materialSpecVersion)
        {
            MaterialType = materialType;
            Country = country;
            Material = material;
            MaterialSpec = materialSpec;
            MaterialSpecVersion = materialSpecVersion;
        }

        public string MaterialType { get; }
        public string Country { get; }
        public string Material { get; }
        public string MaterialSpec { get; }
        public string MaterialSpecVersion { get; }
    }
}
