using Bentley.LorneRia.Data;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The catalogue a model's sections and materials come from: the host program hands one in
    /// (the export program's and the converter's CatalogManager). It gives the profile of a section
    /// or a material and the property sets each kind of catalogue entry carries.
    /// </summary>
    public interface ICatalogManager : ISectionsManager, IMaterialsManager, IBaseIsolatorsManager, IUniaxialElementsManager
    {
        ISectionProfile SectionProfile(Section section);

        ISectionProfile SectionProfile(Section section, Quantity? depth, Quantity? width);

        IMaterialProfile MaterialProfile(Material material);

        Quantity GetSectionDepth(Section section);

        Quantity GetSectionWidth(Section section);

        IPropertySet GetSpecificationProperties(string specification);
    }
}
