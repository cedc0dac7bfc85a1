/*
 * Loads section database metadata from an XML file in the section database directory into three
 * in-memory lists, the first time the shared instance is requested, and answers lookups from those
 * lists. Categories, countries and specifications are read by element tag name. Countries link to
 * categories through a numeric category ID, and specifications carry a section shape mapped from a
 * text attribute. Lookups match names ignoring case and return empty results when nothing matches.
 * A missing file leaves the lists empty, and a load error leaves them empty or partly filled,
 * because load errors are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Data;
using System.Data.SQLite;
using System.IO;
using Bentley.Staad.SharedUtilities.Managed;
namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>
    /// One Country element; CategoryID refers to a CategoryInfo.ID, and DisplayName is the value
    /// that country lookups match and return.
    /// </summary>
    internal class CountryInfo
    {
        internal int ID { get; set; }
        internal int CategoryID { get; set; }
        internal string DefaultDbName { get; set;}
        internal string DisplayName { get; set; }
        internal string Name { get; set; }

    }
    class CategoryInfo
    {
        internal int ID { get; set; }
        internal string Name { get; set; }

    }
    /// <summary>
    /// One Specification element; Shape keeps the enum's default value when the element has no
    /// Shape attribute.
    /// </summary>
    class SpecificationInfo
    {
        internal int ID { get; set; }
        internal string KeyName { get; set; }
        internal string DisplayName { get; set; }
        internal SectionShape Shape { get; set; }
    }
    internal class SectionDbInfoXMLManager
    {
        private static SectionDbInfoXMLManager _instanceData = null;
        /// <summary>
        /// The first access builds the instance and loads the XML; later accesses reuse it, so the
        /// file is read once and later edits to it are not seen.
        /// </summary>
        public static SectionDbInfoXMLManager Instance
        {
            get
            {
                if (_instanceData == null)
                {
                    _instanceData = new SectionDbInfoXMLManager();
                }
                return _instanceData;
            }
        }
        private SectionDbInfoXMLManager()
        {
            CategoryInfoList = new List<CategoryInfo>();
            CountryInfoList = new List<CountryInfo>();
            SpecificationInfoList = new List<SpecificationInfo>();
            LoadXML();
        }
        /// <summary>
        /// Rebuilt on each access from the configured section database directory.
        /// </summary>
        private string SectionDbInfoXMLFile { get { return Path.Combine(DirectoryConfig.StaadSectionDatabase, "SectionDatabaseInfo.xml"); } }
        private List<CategoryInfo> CategoryInfoList { get; set; }
        private List<CountryInfo> CountryInfoList { get; set; }
        private List<SpecificationInfo> SpecificationInfoList { get; set; }
        /// <summary>
        /// A missing file returns with empty lists. Any exception, such as malformed XML or a
        /// non-numeric ID, ends loading silently and keeps whatever entries were already added, so
        /// a later list can stay empty while an earlier one is filled.
        /// </summary>
        private void LoadXML()
        {
            try
            {
                if (!File.Exists(SectionDbInfoXMLFile))
                    return;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(SectionDbInfoXMLFile);
                PopulateCategoryInfoList(xmlDoc);
                PopulateCountryInfoList(xmlDoc);
                PopulateSpecificationInfoList(xmlDoc);
            }
            catch (Exception)
            {
            }
        }
        private void PopulateCategoryInfoList(XmlDocument xmlDoc)
        {
            if (xmlDoc.DocumentElement == null) return;

            // GetElementsByTagName finds Category elements at any depth. A missing ID leaves 0,
            // and a missing Name leaves null; a non-numeric ID makes Convert.ToInt32 throw, which
            // ends the whole load.
            var elementsByTagName = xmlDoc.GetElementsByTagName("Category");
            foreach (XmlNode node in elementsByTagName)
            {
                if (node.Attributes == null) continue;
                var catInfo = new CategoryInfo();
                var attributeID = node.Attributes["ID"];
                if (attributeID != null)
                    catInfo.ID = Convert.ToInt32(attributeID.Value);

                var attributeName = node.Attributes["Name"];
                if (attributeName != null)
                    catInfo.Name = attributeName.Value;

                CategoryInfoList.Add(catInfo);
            }
        }
        private void PopulateCountryInfoList(XmlDocument xmlDoc)
        {
            if (xmlDoc.DocumentElement == null) return;

            var elementsByTagName = xmlDoc.GetElementsByTagName("Country");
            foreach (XmlNode node in elementsByTagName)
            {
                if (node.Attributes == null) continue;
                // A Country element without CategoryID gets 0, so it is grouped under any category
                // whose ID is 0.
                var catInfo = new CountryInfo();
                var attributeID = node.Attributes["ID"];
                if (attributeID != null)
                    catInfo.ID = Convert.ToInt32(attributeID.Value);

                var attributeCategoryId = node.Attributes["CategoryID"];
                if (attributeCategoryId != null)
                    catInfo.CategoryID = Convert.ToInt32(attributeCategoryId.Value);

                var attributeDefaultDbName = node.Attributes["DefaultDbName"];
                if (attributeDefaultDbName != null)
                    catInfo.DefaultDbName = attributeDefaultDbName.Value;

                var attributeDisplayName = node.Attributes["DisplayName"];
                if (attributeDisplayName != null)
                    catInfo.DisplayName = attributeDisplayName.Value;

                var attributeName = node.Attributes["Name"];
                if (attributeName != null)
                    catInfo.Name = attributeName.Value;

                CountryInfoList.Add(catInfo);
            }
        }
        /// <summary>
        /// Matching is exact and case-sensitive: "Beam" gives WIDEFLANGE, but "beam" or a missing
        /// mapping gives UNKNOWN.
        /// </summary>
        private SectionShape GetSectionShape(string shapeXml)
        {
            var shape = SectionShape.UNKNOWN;
            switch (shapeXml)
            {
                case "Beam":
                    shape = SectionShape.WIDEFLANGE;
                    break;
                case "Channel":
                    shape = SectionShape.CHANNEL;
                    break;
                case "Angle":
                    shape = SectionShape.ANGLE;
                    break;
                default:
                    shape = SectionShape.UNKNOWN;
                    break;
            }
            return shape;
        }
        private void PopulateSpecificationInfoList(XmlDocument xmlDoc)
        {
            if (xmlDoc.DocumentElement == null) return;

            var elementsByTagName = xmlDoc.GetElementsByTagName("Specification");
            foreach (XmlNode node in elementsByTagName)
            {
                if (node.Attributes == null) continue;
                var specInfo = new SpecificationInfo();
                var attributeID = node.Attributes["ID"];
                if (attributeID != null)
                    specInfo.ID = Convert.ToInt32(attributeID.Value);

                var attributeKeyName = node.Attributes["KeyName"];
                if (attributeKeyName != null)
                    specInfo.KeyName = attributeKeyName.Value;

                var attributeDisplayName = node.Attributes["DisplayName"];
                if (attributeDisplayName != null)
                    specInfo.DisplayName = attributeDisplayName.Value;

                var attributeCategoryId = node.Attributes["Shape"];
                if (attributeCategoryId != null)
                    specInfo.Shape = GetSectionShape(attributeCategoryId.Value);

                SpecificationInfoList.Add(specInfo);
            }
        }
        internal IList<string> GetCategoryList()
        {
            // Names come back in document order and include null for categories that had no Name
            // attribute.
            return CategoryInfoList.Select(item => item.Name).ToList();
        }
        internal IList<string> GetCountryList(string Category)
        {
            // Of duplicate names, the first category loaded wins, and an unknown category yields
            // an empty list.
            var category = CategoryInfoList.Find(item => item.Name != null && item.Name.Equals(Category, StringComparison.InvariantCultureIgnoreCase));
            if (category == null)
                return new List<string>();
            var categoryId = category.ID;

            // Returns DisplayName rather than Name, so these are the strings that
            // GetDefaultDatabaseName expects for its Country argument.
            return CountryInfoList.FindAll(item => item.CategoryID.Equals(categoryId)).Select(item=>item.DisplayName).ToList();
        }
        internal string GetDefaultDatabaseName(string Category, string Country)
        {
            var category = CategoryInfoList.Find(item => item.Name != null && item.Name.Equals(Category, StringComparison.InvariantCultureIgnoreCase));
            if (category == null)
                return string.Empty;
            var categoryId = category.ID;
            // The country must belong to the matched category and match on DisplayName ignoring
            // case; for example, ("steel", "usa") finds a country displayed as "USA" under a
            // category named "Steel".
            var countryResult = CountryInfoList.Find(item => item.CategoryID.Equals(categoryId) && item.DisplayName.Equals(Country, StringComparison.InvariantCultureIgnoreCase));
            if (countryResult != null)
                return countryResult.DefaultDbName;
            else
                return string.Empty;
        }
        internal IList<string> GetSpecificationList(SectionShape shape)
        {
            // Passing UNKNOWN returns specifications whose Shape text was not recognised. The
            // result holds KeyName values in document order and may include nulls.
            var specInfoList = SpecificationInfoList.FindAll(item => item.Shape.Equals(shape));
            var specNameList = specInfoList.Select(item => item.KeyName).ToList();
            return specNameList;
        }
    }
}
