/*
 * Lets a caller browse standard materials from a property catalog by country, material type and
 * material name. The constructor reads every catalog material type into a list of MaterialData
 * built from its ID and the display names of its Country, MaterialCategory, MaterialSpec and
 * MaterialSpecVersion properties. Countries, Types and Details filter that list, while Materials
 * and both MaterialType overloads query the catalog on each call. Unlike the listing methods, the
 * MaterialType overloads return null instead of throwing when input or catalog is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Resources;
using Bentley.Structural.PropertyCatalog.Client;

namespace Bentley.LorneRia.Services.Database
{
    public class StandardMaterialsBrowser : IStandardMaterialsBrowser
    {
        readonly SpcCatalogManager m_catalogManager;
        private List<MaterialData> m_materialDataList;

        public StandardMaterialsBrowser(SpcCatalogManager catalogManager)
        {
            m_catalogManager = catalogManager;
            LoadSpcMaterialTypes();
        }

        /// <summary>
        /// Replaces the list with one entry per catalog material type; a null catalog throws
        /// SpcConnectException, which makes the constructor itself throw.
        /// </summary>
        private void LoadSpcMaterialTypes()
        {
            m_materialDataList = new List<MaterialData>();

            if (m_catalogManager == null)
                throw new SpcConnectException();

            foreach (SpcMaterialType materialType in m_catalogManager.MaterialTypes.Values)
            {
                var materialData = new MaterialData(materialType.ID,
                                                    materialType.Properties["Country"].DisplayName,
                                                    materialType.Properties["MaterialCategory"].DisplayName,
                                                    materialType.Properties["MaterialSpec"].DisplayName,
                                                    materialType.Properties["MaterialSpecVersion"].DisplayName);

                m_materialDataList.Add(materialData);
            }
        }

        public IEnumerable<string> Countries()
        {
            if (m_materialDataList == null)
                LoadSpcMaterialTypes();
                        
            // Each country display name once.
            return m_materialDataList.Select(item => item.Country).Distinct();
        }

        /// <summary>
        /// Returns the MaterialType values of entries whose country display name equals country
        /// exactly; an empty country or no match throws ArgumentException.
        /// </summary>
        public IEnumerable<string> Types(string country)
        {
            if (string.IsNullOrEmpty(country))
                throw new ArgumentException(SPC.ERROR_MATERIALTYPE_NOTAVAILABLE);

            if (m_materialDataList == null)
                LoadSpcMaterialTypes();

            var filteredMaterialTypes = m_materialDataList.FindAll(item => item.Country.Equals(country)).Select(item => item.MaterialType).ToList();

            if(filteredMaterialTypes.Count <= 0)
                throw new ArgumentException(SPC.ERROR_MATERIALTYPE_NOTAVAILABLE);

            return filteredMaterialTypes;
        }

        /// <summary>
        /// Asks the catalog for the materials of a type, with empty strings for its other two
        /// filters, and returns their names lazily; a null or empty result throws
        /// ArgumentException.
        /// </summary>
        public IEnumerable<string> Materials(string materialType)
        {
            if (string.IsNullOrEmpty(materialType))
                throw new ArgumentException(SPC.ERROR_MATERIAL_NOTAVAILABLE);

            if (m_catalogManager == null)
                throw new SpcConnectException();

            var materials = m_catalogManager.GetMaterials(materialType, string.Empty, string.Empty);
            if(materials == null || materials.Count <= 0)
                throw new ArgumentException(SPC.ERROR_MATERIAL_NOTAVAILABLE);

            return materials.Select(item => item.Name);
        }

        /// <summary>
        /// Returns the first list entry whose MaterialType equals materialType, or throws
        /// ArgumentException if none does.
        /// </summary>
        public MaterialData Details(string materialType)
        {
            if (string.IsNullOrEmpty(materialType))
                throw new ArgumentException(SPC.ERROR_MATERIALDETAIL_NOTAVAILABLE);

            if (m_materialDataList == null)
                LoadSpcMaterialTypes();

            int index = m_materialDataList.FindIndex(item => item.MaterialType.Equals(materialType));
            if(index < 0)
                throw new ArgumentException(SPC.ERROR_MATERIALDETAIL_NOTAVAILABLE);

            return m_materialDataList[index];
        }

        /// <summary>
        /// The catalog gives matching type IDs as one comma-separated string. A single ID is
        /// returned as is, without checking country. With several, each is trimmed and looked up,
        /// and the first whose Country property has country as its ID or display name wins, else
        /// null. For "A, B" with country matching only B, " B" is trimmed and "B" returned.
        /// </summary>
        public string MaterialType(string materialName, string country)
        {
            if (string.IsNullOrEmpty(materialName) || string.IsNullOrEmpty(country) || m_catalogManager == null)
                return null;

            string allmaterialTypes = m_catalogManager.FindMaterialTypeIDsFromMaterialName(materialName);

            if (string.IsNullOrEmpty(allmaterialTypes))
                return null;

            string materialTypeID = null;
            if (allmaterialTypes.Contains(","))
            {
                string[] types = allmaterialTypes.Split(',');
                foreach (var item in types)
                {
                    SpcMaterialType materialType = m_catalogManager.MaterialTypes[item.Trim()];
                    if (materialType.Properties["Country"].ID.Equals(country) || materialType.Properties["Country"].DisplayName.Equals(country))
                    {
                        materialTypeID = item.Trim();
                        break;
                    }
                }
            }
            else
                materialTypeID = allmaterialTypes;

            return materialTypeID;
        }

        /// <summary>
        /// Without a country to choose by, a comma-separated result yields its last ID, trimmed, so
        /// "A, B" gives "B"; a single ID is returned untrimmed.
        /// </summary>
        public string MaterialType(string materialName)
        {
            if (string.IsNullOrEmpty(materialName) || m_catalogManager == null)
                return null;

            string allmaterialTypes = m_catalogManager.FindMaterialTypeIDsFromMaterialName(materialName);

            if (string.IsNullOrEmpty(allmaterialTypes))
                return null;

            string materialTypeID = null;
            if (allmaterialTypes.Contains(","))
            {
                string[] types = allmaterialTypes.Split(',');
                materialTypeID = types.LastOrDefault();
                if (materialTypeID != null)
                    materialTypeID = materialTypeID.Trim();
            }
            else
                materialTypeID = allmaterialTypes;

            return materialTypeID;
        }
    }
}
