/*
 * Catalogue service lookup for uniaxial element property sets.
 */
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public interface IUniaxialElementsManager
    {
        /// <summary>
        /// Keyed by the element type string; ICatalogManager inherits this.
        /// </summary>
        IPropertySet UniaxialElementProperty(string type);
    }
}
