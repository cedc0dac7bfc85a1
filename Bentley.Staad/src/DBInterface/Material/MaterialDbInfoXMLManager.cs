/*
 * Loads a material catalogue once from MaterialDatabaseInfo.xml in the section database folder,
 * the first time Instance is read, and answers lookups from that in-memory list. The private
 * constructor fills the list through LoadXML and PopulateMaterialInfoList, and nothing reloads it,
 * so later edits to the file are not seen. The query methods filter entries by their BaseUnit
 * text, compared case-insensitively with the name of a UnitSystems value, and then by Type or
 * Name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Xml;
using Bentley.Staad.SharedUtilities.Managed;

namespace Bentley.Staad.DBInterface.Material
{
    internal class MaterialDbInfoXMLManager
    {
        /// <summary>
        /// Shared instance, built on the first read of Instance.
        /// </summary>
        private static MaterialDbInfoXMLManager _instanceData;

        internal static MaterialDbInfoXMLManager Instance
        {
            get { return _instanceData ?? (_instanceData = new MaterialDbInfoXMLManager()); }
        }

        private MaterialDbInfoXMLManager()
        {
            // Created before LoadXML runs, so a missing or unreadable file leaves the queries an
            // empty list rather than null.
            MaterialInfoList = new List<MaterialInfo>();
            LoadXML();
        }

        private string MaterialDbInfoXMLFile
        {
            get { return Path.Combine(DirectoryConfig.StaadSectionDatabase, "MaterialDatabaseInfo.xml"); }
        }

        private List<MaterialInfo> MaterialInfoList { get; set; }

        private void LoadXML()
        {
            // Any exception is swallowed, including one from a malformed document or a bad number
            // in PopulateMaterialInfoList. Materials added before the failure stay in the list and
            // the rest are lost.
            try
            {
                // A missing file is not an error; the catalogue simply stays empty.
                if (!File.Exists(MaterialDbInfoXMLFile))
                {
                    return;
                }

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(MaterialDbInfoXMLFile);
                PopulateMaterialInfoList(xmlDoc);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Builds one MaterialInfo per Material element, from its BaseUnit attribute and its Name,
        /// Type and Properties children. Missing parts keep their defaults, so an entry may lack a
        /// name, type or properties.
        /// </summary>
        private void PopulateMaterialInfoList(XmlDocument xmlDoc)
        {
            if(xmlDoc.DocumentElement == null)
                return;
            // GetElementsByTagName finds Material elements at any depth in document order, so the
            // list keeps file order and the Find-based lookups return the first matching entry.
            foreach (XmlNode node in xmlDoc.GetElementsByTagName("Material"))
            {
                MaterialInfo materialInfo = new MaterialInfo();

                //UnitSystem
                if (node.Attributes != null)
                {
                    XmlAttribute unitAttribute = node.Attributes["BaseUnit"];
                    if (unitAttribute != null)
                    {
                        materialInfo.BaseUnit = unitAttribute.Value;
                    }
                }

                //Name,Type,Properties
                if (node.ChildNodes.Count > 0)
                {
                    // Unknown child elements are ignored, and a repeated Name or Type overwrites
                    // the earlier one, so the last one wins.
                    foreach (XmlNode itemNode in node.ChildNodes)
                    {
                        if (itemNode.Name.Equals("Name"))
                        {
                            materialInfo.Name = itemNode.InnerText;
                        }
                        else if (itemNode.Name.Equals("Type"))
                        {
                            materialInfo.Type = itemNode.InnerText;
                        }
                        else if (itemNode.Name.Equals("Properties") && itemNode.ChildNodes.Count > 0)
                        {
                            List<PropertyData> propertyList = new List<PropertyData>();

                            foreach (XmlNode property in itemNode.ChildNodes)
                            {
                                // Only element nodes carry attributes; text and comment nodes
                                // return null here and are skipped.
                                if (property.Attributes != null)
                                {
                                    PropertyData propertyItem = new PropertyData();

                                    XmlAttribute nameAttribute = property.Attributes["Name"];
                                    if (nameAttribute != null)
                                        propertyItem.Name = nameAttribute.Value;

                                    XmlAttribute valueAttribute = property.Attributes["Value"];
                                    if (valueAttribute != null)
                                        propertyItem.Value = Convert.ToDouble(valueAttribute.Value, CultureInfo.InvariantCulture);

                                    XmlAttribute unitAttribute = property.Attributes["Unit"];
                                    if (unitAttribute != null)
                                        propertyItem.Unit = unitAttribute.Value;

                                    propertyList.Add(propertyItem);
                                }
                            }
                            materialInfo.Properties = propertyList;
                        }
                    }
                }
                // Added even when Name or Type was absent.
                MaterialInfoList.Add(materialInfo);
            }
        }

        /// <summary>
        /// Returns one entry per material across all unit systems, in file order, so a type shared
        /// by several materials appears several times.
        /// </summary>
        internal IList<string> GetCategoryList()
        {
            return MaterialInfoList.Select(item => item.Type).ToList();
        }

        /// <summary>
        /// A null or empty category means every category of that unit system.
        /// </summary>
        internal IList<string> GetMaterialNameList(string category, UnitSystems baseUnit)
        {
            if (string.IsNullOrEmpty(category))
            {
                return MaterialInfoList.FindAll(
                    item => item.BaseUnit.Equals(baseUnit.ToString(), StringComparison.InvariantCultureIgnoreCase)).Select(item => item.Name).ToList();
            }
            return MaterialInfoList.FindAll(
                    item => item.BaseUnit.Equals(baseUnit.ToString(), StringComparison.InvariantCultureIgnoreCase)&& item.Type.Equals(category, StringComparison.InvariantCultureIgnoreCase)).Select(item => item.Name).ToList();
        }

        /// <summary>
        /// Find returns the first match or null, and .Type on null throws, so the name must exist
        /// for that unit system.
        /// </summary>
        internal string GetCategory(string name, UnitSystems baseUnit)
        {
            return MaterialInfoList.Find(
                item =>
                    item.BaseUnit.Equals(baseUnit.ToString(), StringComparison.InvariantCultureIgnoreCase) &&
                    item.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase)).Type;
        }

        /// <summary>
        /// Same lookup rule as GetCategory. The result is null when the entry had no Properties
        /// element or only an empty one.
        /// </summary>
        internal List<PropertyData> GetProperty(string name, UnitSystems baseUnit)
        {
            return MaterialInfoList.Find(
                item =>
                    item.BaseUnit.Equals(baseUnit.ToString(), StringComparison.InvariantCultureIgnoreCase) &&
                    item.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase)).Properties;
        }
    }
}
