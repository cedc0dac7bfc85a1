namespace Bentley.Staad.DBInterface.Section
{
    using System.Collections.Generic;
    /// <summary>представляет фабрику для работы с сечениями в базе данных</summary>
    public interface ISectionDbFactory
    {
        /// <summary>Gets section categories.</summary>
        IList<string> GetCategories();
        /// <summary>Gets section countries.</summary>
        IList<string> GetCountries(string category);
        /// <summary>Gets section database.</summary>
        string GetDatabase(string category, string country);
        /// <summary>Gets shape.</summary>
        SectionShape GetSectionShape(string category, string table);
        /// <summary>Gets all sections tables.</summary>
        IList<string> GetTables();
        /// <summary>Gets sections of a table.</summary>
        IList<string> GetSections(string table);
        /// <summary>Gets all section specifications.</summary>
        IList<string> GetSpecifications(string category, string table);
        /// <summary>Gets properties of a section specification.</summary>
        IPropertySet GetSpecificationProperties(string specification);
        /// <summary>Gets section.</summary>
        ISection GetSection(string category, string country, string table, string name, IPropertySet specificationProperties);
        /// <summary>Gets all prismatic shapes.</summary>
        IList<SectionShape> GetPrismaticShapes();
        /// <summary>Gets all prismatic dimensions.</summary>
        IPropertySet GetPrismaticDimensions(SectionShape shape);
        /// <summary>Gets all prismatic properties.</summary>
        IPropertySet GetPrismaticProperties(SectionShape shape);
        /// <summary>Gets prismatic section.</summary>
        ISection GetSection(SectionShape shape, IPropertySet geometryProperties);
        /// <summary>Gets all generic dimensions.</summary>
        IPropertySet GetGenericDimensions();
        /// <summary>gets all generic properties.</summary>
        IPropertySet GetGenericProperties();
        /// <summary>Gets section from dimensions.</summary>
        ISection GetSection(IPropertySet geometryProperties);
        /// <summary>Reads a user profile table (UPT) and get all sections.</summary>
        UPTSections GetSectionsFromExternalFile(string fileName);
    }
}
