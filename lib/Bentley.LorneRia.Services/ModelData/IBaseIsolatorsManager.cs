/*
 * Catalogue service lookup that gives base isolators their property sets.
 */
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public interface IBaseIsolatorsManager
    {
        /// <summary>
        /// Keyed by the isolator's Type string; ICatalogManager inherits this.
        /// </summary>
        IPropertySet BaseIsolatorProperty(string type);
    }
}
