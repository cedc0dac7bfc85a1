using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// What the sections of a catalogue ask of the catalogue service: the property sets of each kind
    /// of section, and dropping a cached profile when a section changes.
    /// </summary>
    public interface ISectionsManager
    {
        IPropertySet CustomSectionProperties(string template);

        IPropertySet GenericSectionProperties();

        IPropertySet PrismaticSectionProperties(string template);

        string[] CustomSectionTemplates();

        bool InvalidateProfile(string sectionName);
    }
}
