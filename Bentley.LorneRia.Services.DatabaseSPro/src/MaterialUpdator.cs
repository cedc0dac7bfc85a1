/*
 * Turns a material's type and property set into a material profile through the model catalog
 * service. It also forwards requests for custom and generic property templates to the service's
 * browsers.
 */
using System;


using Bentley.LorneRia.Data;

using Bentley.LorneRia.Services.ModelData;



namespace Bentley.LorneRia.Services.DatabaseSPro
{
    public class MaterialUpdator : IMaterialsManager
    {
        readonly IModelCatalogService m_service;


        /// <summary>
        /// Standard, Custom and Generic each select their own factory method on the service; any
        /// other type falls back to the standard one.
        /// </summary>
        public IMaterialProfile GetMaterial(MaterialType type, IPropertySet prop)
        {
            switch (type)
            {
                case MaterialType.Standard:
                    return m_service.CreateStandardMaterial(prop);
                case MaterialType.Custom:
                    return m_service.CreateCustomMaterial(prop);
                case MaterialType.Generic:
                    return m_service.CreateGenericMaterial(prop);
                default:
                    return m_service.CreateStandardMaterial(prop);
            }
        }

        public MaterialUpdator(IModelCatalogService mcService)
        {
            m_service = mcService;
        }


        /// <summary>
        /// Uses the material's own type and properties, so the profile follows whatever GetMaterial
        /// picks for that type.
        /// </summary>
        public IMaterialProfile MaterialProfile(Material material)
        {
            return GetMaterial(material.Type, material.Properties);
        }

        public IPropertySet CustomMaterialProperty(string materialType)
        {
            return m_service.CustomMaterials.Properties(materialType);
        }

        public IPropertySet GenericMaterialProperties()
        {
            return m_service.GenericMaterials.Properties();
        }

        public bool InvalidateProfile(String materialName)
        {
            return true;
        }
    }
}
