namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>содержит свойства сечения</summary>
    public interface ISection
    {
        /// <summary>Name of section.</summary>
        string SectionName { get; set; }
        /// <summary>Classification of section.</summary>
        Classification Classification { get; }
        /// <summary>Property of section.</summary>
        ISectionProperty Property { get; set; }
        /// <summary>Section profile boundaries.</summary>
        ISectionProfile Profile { get; set; }
    }
}
