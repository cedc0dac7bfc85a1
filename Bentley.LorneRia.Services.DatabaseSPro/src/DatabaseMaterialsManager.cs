/*
 * Exposes the material database to the model through two browsers: one for custom materials
 * grouped by category, and one for generic materials. Each browser asks the material factory for
 * the input property names and values and wraps them in a property set tagged as custom or
 * generic. It then hands that set to the shared table manager to list materials or to read one
 * material's values. Nothing is cached, so each call rebuilds the template from the factory.
 */
using System.Collections.Generic;



using Bentley.LorneRia.Data;

using Bentley.Structural.Units;

using Bentley.LorneRia.Services.ModelData;


using Bentley.Staad.DBInterface.Material;
using MaterialType = Bentley.LorneRia.Services.ModelData.MaterialType;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
    internal class CustomMaterialsBrowser : ICustomMaterialsBrowser
    {
        readonly IMaterialDbFactory m_materialDbManager;
        readonly DBTableManager m_materialsDB;
        public CustomMaterialsBrowser(IMaterialDbFactory dbManager, DBTableManager materialsDB)
        {
            m_materialDbManager = dbManager;
            m_materialsDB = materialsDB;
        }

        public IEnumerable<string> Types()
        {
            return m_materialDbManager.GetCategories();
        }

        /// <summary>
        /// Copies the factory's input properties for the given category into a fresh list, so the
        /// returned set carries the MaterialType.Custom tag and does not share the factory's
        /// collection.
        /// </summary>
        public IPropertySet Properties(string materialType)
        {
            var props1 = m_materialDbManager.GetInputProperties(materialType);
            var list = new PropertyList();
            foreach (var kvp in props1)
            {
                list.Add(kvp.Key, kvp.Value);
            }

            return PropertySet.New(list, MaterialType.Custom);
        }

        public IEnumerable<string> Materials(string materialType)
        {
            // Rebuilds the template on each call and passes it, together with the category, to the
            // table manager.
            return m_materialsDB.Items(Properties(materialType), materialType);
        }

        public IPropertySet PropertiesFromDatabase(string materialType, string materialName)
        {
            return m_materialsDB.PropertiesFromDatabase(Properties(materialType), materialType, materialName);
        }

    }

    internal class GenericMaterialsBrowser : IGenericMaterialsBrowser
    {
        readonly IMaterialDbFactory m_materialDbManager;
        readonly DBTableManager m_materialDB;
        public GenericMaterialsBrowser(IMaterialDbFactory dbManager, DBTableManager materialDB)
        {
            m_materialDbManager = dbManager;
            m_materialDB = materialDB;
        }

        public IPropertySet Properties()
        {
            var props = m_materialDbManager.GetInputProperties();
            var list = new PropertyList();
            foreach (var kvp in props)
            {
                list.Add(kvp.Key, kvp.Value);
            }

            return PropertySet.New(list, MaterialType.Generic);
        }

        public IEnumerable<string> Materials()
        {
            // Generic materials have no category, so null is passed where the custom browser
            // passes its category.
            return m_materialDB.Items(Properties(), null);
        }

        public IPropertySet PropertiesFromDatabase(string materialName)
        {
            return m_materialDB.PropertiesFromDatabase(Properties(), null, materialName);
        }

    }
}
