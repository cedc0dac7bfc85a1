/*
 * Implements IMaterialProfile by holding the property set passed to its constructor; the reference
 * can't be replaced later.
 */
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class MaterialProfile : IMaterialProfile
    {
        public MaterialProfile(IPropertySet properties)
        {
            Properties = properties;
        }

        public IPropertySet Properties { get; }
    }
}
