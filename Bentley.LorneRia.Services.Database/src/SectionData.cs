namespace Bentley.LorneRia.Services.Database
{
    /// <summary>
    /// The identifying properties of one catalogue section type, as the standard sections browser
    /// lists and filters them (display names).
    /// </summary>
    public class SectionData
    {
        public SectionData(string sectionType, string country, string material, string materialCategory,
                           string sectionSpec, string sectionSpecVersion, string manufacturer, string shape)
        {
            SectionType = sectionType;
            Country = country;
            Material = material;
            MaterialCategory = materialCategory;
            SectionSpec = sectionSpec;
            SectionSpecVersion = sectionSpecVersion;
            Manufacturer = manufacturer;
            Shape = shape;
        }

        public string SectionType { get; }
        public string Country { get; }
        public string Material { get; }
        public string MaterialCategory { get; }
        public string SectionSpec { get; }
        public string SectionSpecVersion { get; }
        public string Manufacturer { get; }
        public string Shape { get; }
    }
}
