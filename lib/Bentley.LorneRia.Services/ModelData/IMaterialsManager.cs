using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// What the materials of a catalogue ask of the catalogue service.
    /// </summary>
    public interface IMaterialsManager
    {
        IPropertySet CustomMaterialProperty(string materialType);

        IPropertySet GenericMaterialProperties();

        bool InvalidateProfile(string materialName);
    }
}
