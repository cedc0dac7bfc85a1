using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using Bentley.Staad.UnitConverter.Core.Data;

namespace Bentley.Staad.UnitConverter.Core.IO
{
    /// <summary>
    /// Unit Converter Master XML Parser
    /// </summary>
    public class UnitConverterMasterXmlParser
    {
        #region Predefined enums

        /// <summary>
        /// Enum containing the XML Keywords
        /// </summary>
        enum XmlKeywords
        {
            /// <summary>
            /// Unit Converter Master root node
            /// </summary>
            UnitConverterMaster,

            /// <summary>
            /// Primary Units node
            /// </summary>
            PrimaryUnits,

            /// <summary>
            /// Primary Unit node
            /// </summary>
            PrimaryUnit,

            /// <summary>
            /// Tag node
            /// </summary>
            Tag,

            /// <summary>
            /// Internal Unit node
            /// </summary>
            InternalUnit,

            /// <summary>
            /// Unit node
            /// </summary>
            Unit,

            /// <summary>
            /// Name node
            /// </summary>
            Name,

            /// <summary>
            /// Symobl node
            /// </summary>
            Symbol,

            /// <summary>
            /// FactorToInternal node
            /// </summary>
            FactorToInternal,

            /// <summary>
            /// DerivedUnits node
            /// </summary>
            DerivedUnits,

            /// <summary>
            /// UnitCategory node
            /// </summary>
            UnitCategory,

            /// <summary>
            /// Type node
            /// </summary>
            Type,

            /// <summary>
            /// Tags node
            /// </summary>
            Tags,

            /// <summary>
            /// Equation node
            /// </summary>
            Equation,

            /// <summary>
            /// Resource Key node
            /// </summary>
            ResourceKey,
        }

        #endregion

        /// <summary>
        /// Reads the Xml File
        /// </summary>
        /// <param name="unitConverterMasterFile"></param>
        /// <param name="unitConverterMaster"></param>
        /// <returns></returns>
        public bool ReadXML(string unitConverterMasterFile, UnitConverterMaster unitConverterMaster)
        {
            if (unitConverterMaster == null)
                return false;

            XmlDocument document = new XmlDocument();
            // No external resources such as DTDs or entities are resolved while loading.
            document.XmlResolver = null;
            document.Load(unitConverterMasterFile);

            // Get the Root Node (UnitConverterMaster) of the XML file
            XmlNode rootNode = document.SelectSingleNode(XmlKeywords.UnitConverterMaster.ToString());
            // The lists are cleared only after the root is found. A file with a different root
            // keeps the data already held.
            if (rootNode == null)
                return false;

            // XML file is valid - cleanup the master data lists
            unitConverterMaster.PrimaryUnits.Clear();
            unitConverterMaster.DerivedUnits.Clear();

            // Read the XML & fill in the master data lists
            this.ReadPrimaryUnits(rootNode, unitConverterMaster);
            // Primary units are read before derived units. Tags are linked only at conversion
            // time. Both return values are ignored, so a missing section leaves its list empty and
            // ReadXML still returns true.
            this.ReadDerivedUnits(rootNode, unitConverterMaster);

            return true;
        }

        /// <summary>
        /// Reads the primary units node in the XML file
        /// </summary>
        /// <param name="rootNode"></param>
        /// <param name="unitConverterMaster"></param>
        /// <returns></returns>
        private bool ReadPrimaryUnits(XmlNode rootNode, UnitConverterMaster unitConverterMaster)
        {
            // Get the PrimaryUnits node & get its child nodes
            XmlNode primaryUnitsNode = rootNode.SelectSingleNode(XmlKeywords.PrimaryUnits.ToString());
            if (primaryUnitsNode == null)
                return false;

            // Element and attribute names are the XmlKeywords member names, so renaming a member
            // changes which XML is matched.
            XmlNodeList primaryUnits = primaryUnitsNode.SelectNodes(XmlKeywords.PrimaryUnit.ToString());
            if (primaryUnits == null)
                return false;

            // Process each node
            foreach (XmlNode eachPrimaryUnitNode in primaryUnits)
            {
                if (eachPrimaryUnitNode == null)
                    continue;

                ConverterPrimaryUnit primaryUnit = new ConverterPrimaryUnit();
                // The Type attribute is required. When it is missing, the indexer gives null and
                // .Value throws out of ReadXML.
                primaryUnit.PrimaryUnitType = eachPrimaryUnitNode.Attributes[XmlKeywords.Type.ToString()].Value;

                // Read each node under the primary unit node
                foreach (XmlNode eachChildNode in eachPrimaryUnitNode.ChildNodes)
                {
                    // Child names match case-sensitively, and unknown children are skipped. A
                    // repeated Tag or InternalUnit keeps its last value.
                    if (eachChildNode.Name.Equals(XmlKeywords.Tag.ToString()))
                    {
                        primaryUnit.PrimaryUnitTag = eachChildNode.InnerText;
                    }
                    else if (eachChildNode.Name.Equals(XmlKeywords.InternalUnit.ToString()))
                    {
                        primaryUnit.InternalUnitName = eachChildNode.InnerText;
                    }
                    else if (eachChildNode.Name.Equals(XmlKeywords.Unit.ToString()))
                    {
                        // Process the base unit
                        ConverterBaseUnit baseUnit = new ConverterBaseUnit();
                        baseUnit.BaseUnitName = eachChildNode.Attributes[XmlKeywords.Name.ToString()].Value;
                        baseUnit.BaseUnitSymbol = eachChildNode.Attributes[XmlKeywords.Symbol.ToString()].Value;

                        Double factor = 0;
                        // Parsed with the invariant culture, so "." is the decimal separator on
                        // every machine. An unparsable factor leaves 0.
                        if (Double.TryParse(eachChildNode.Attributes[XmlKeywords.FactorToInternal.ToString()].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out factor))
                        {
                            baseUnit.BaseFactorInternal = factor;
                        }

                        // Units are kept in file order. Duplicate names are stored, and the engine
                        // uses the first.
                        primaryUnit.BaseUnits.Add(baseUnit);
                    }
                }

                // Add the current primary unit to the unit converter master
                unitConverterMaster.PrimaryUnits.Add(primaryUnit);
            }

            return true;
        }

        /// <summary>
        /// Reads the derived units node in the XML file
        /// </summary>
        /// <param name="rootNode"></param>
        /// <param name="unitConverterMaster"></param>
        /// <returns></returns>
        private bool ReadDerivedUnits(XmlNode rootNode, UnitConverterMaster unitConverterMaster)
        {
            // Get the DerivedUnits node & get its child nodes
            XmlNode derivedUnitsNode = rootNode.SelectSingleNode(XmlKeywords.DerivedUnits.ToString());
            if (derivedUnitsNode == null)
                return false;

            XmlNodeList derivedUnits = derivedUnitsNode.SelectNodes(XmlKeywords.UnitCategory.ToString());
            if (derivedUnits == null)
                return false;

            // Process each node
            foreach (XmlNode eachDerivedUnitNode in derivedUnits)
            {
                if (eachDerivedUnitNode == null)
                    continue;

                ConverterDerivedUnit derivedUnit = new ConverterDerivedUnit();

                // All five attributes must be present. A missing one throws.
                derivedUnit.UnitCategory = eachDerivedUnitNode.Attributes[XmlKeywords.Type.ToString()].Value;
                // Tags are comma-separated, and their order decides which tag is unit 1 and which
                // is unit 2. Spaces are kept, so "A, B" gives " B".
                derivedUnit.PrimaryTags = this.GetPrimaryTags(eachDerivedUnitNode.Attributes[XmlKeywords.Tags.ToString()].Value);
                derivedUnit.Equation = eachDerivedUnitNode.Attributes[XmlKeywords.Equation.ToString()].Value;
                derivedUnit.SymbolFormat = eachDerivedUnitNode.Attributes[XmlKeywords.Symbol.ToString()].Value;
                derivedUnit.UnitCategoryResourceKey = eachDerivedUnitNode.Attributes[XmlKeywords.ResourceKey.ToString()].Value;

                // Add the current derived unit to the unit converter master
                unitConverterMaster.DerivedUnits.Add(derivedUnit);
            }

            return true;
        }

        /// <summary>
        /// Gets the primary tag list
        /// </summary>
        /// <param name="tagString"></param>
        /// <returns></returns>
        private List<string> GetPrimaryTags(string tagString)
        {
            // A null or empty string gives an empty list, never null.
            List<string> tags = new List<string>();
            if (!string.IsNullOrEmpty(tagString))
            {
                tags = tagString.Split(',').ToList<string>();
            }

            return tags;
        }
    }
}
