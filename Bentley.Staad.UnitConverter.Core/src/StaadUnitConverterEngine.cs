using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Bentley.Staad.UnitConverter.Core.Data;
using Bentley.Staad.UnitConverter.Core.IO;
using Bentley.Staad.ExpressionEvaluator;

namespace Bentley.Staad.UnitConverter.Core
{
    /// <summary>
    /// Converts a value between two units of one category. It looks up each unit's factor to its
    /// internal unit and evaluates the category's equation. Master data is looked up beside this
    /// assembly on first use.
    /// </summary>
    public class StaadUnitConverterEngine
    {
        UnitConverterMaster m_unitConverterMaster;
        string m_masterDataFile;
        UnitConverterMasterXmlParser masterXmlParser;
        bool m_hasMasterData = false;

        #region Constructors

        public StaadUnitConverterEngine()
        {
            m_unitConverterMaster = new UnitConverterMaster();
            m_masterDataFile = string.Empty;
            masterXmlParser = new UnitConverterMasterXmlParser();

            // The result is ignored here. GetConvertedValue calls LoadMasterData again, so a
            // master file that appears later can still be picked up.
            LoadMasterData();
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets/Sets the unit converter master instance
        /// </summary>
        public UnitConverterMaster UnitConverterMaster
        {
            get
            {
                return m_unitConverterMaster;
            }
            set
            {
                m_unitConverterMaster = value;
            }
        }

        #endregion


        /// <summary>
        /// Converts the input value (from input units to output units)
        /// </summary>
        /// <param name="unitCategory">The unit category (like length, mass, force, etc.)</param>
        /// <param name="inputBaseUnit1">The first input unit (like in, for length)</param>
        /// <param name="inputBaseUnit2">The second input unit (applicable only for derived units like pressure - psi is force/area)</param>
        /// <param name="outputBaseUnit1">The first output unit  (corresponding to the input unit1)</param>
        /// <param name="outputBaseUnit2">The second output unit  (corresponding to the input unit2)</param>
        /// <param name="inputValue">The input value which has to be converted to output value</param>
        /// <returns>The converted output value (or null in case of any error)</returns>
        public Nullable<double> GetConvertedValue(string unitCategory, string inputBaseUnit1, string inputBaseUnit2, string outputBaseUnit1, string outputBaseUnit2, double inputValue)
        {

            try
            { 
              // Returns null, not zero, when the master file is absent or the master was set to
              // null through the property.
              if ((this.LoadMasterData() == false) || (this.m_unitConverterMaster == null))
                return null;

                // Get required data
                if (Double.IsInfinity(inputValue) || Double.IsNaN(inputValue))
                    return null;

                // Category lookup ignores case. An unknown category yields null.
                ConverterDerivedUnit DerivedUnitTag = this.m_unitConverterMaster.GetDerivedUnit(unitCategory);
                if (DerivedUnitTag == null)
                    return null;

                string unitConversionEquation = string.Empty;
                string primaryUnit1 = string.Empty;

                double inputUnit1BaseFactor = 0;
                double outputUnit1BaseFactor = 0;

                string primaryUnit2 = string.Empty;
                string primaryUnit2Placeholder = string.Empty;

                double inputUnit2BaseFactor = 0;
                double outputUnit2BaseFactor = 0;

                // Get the PrimaryUnit1 (unit category of the first unit)
                double primaryUnit1Factor = 0;
                double primaryUnit2Factor = 0;

                unitConversionEquation = DerivedUnitTag.Equation;

                // Unit 1 is skipped when either name is empty or the category has no primary tag.
                // Its factor then stays 0.
                if (!string.IsNullOrEmpty(inputBaseUnit1) && !string.IsNullOrEmpty(outputBaseUnit1) && DerivedUnitTag.PrimaryTags.Count > 0)
                {
                    primaryUnit1 = DerivedUnitTag.PrimaryTags[0];

                    ConverterPrimaryUnit PrimaryUnitTag1 = m_unitConverterMaster.GetPrimaryUnit(primaryUnit1);
                    if (PrimaryUnitTag1 != null)
                    {
                        // Unit names match case-insensitively and the first match wins. An
                        // unmatched name yields null.
                        ConverterBaseUnit ConverterBaseUnit1 = PrimaryUnitTag1.BaseUnits.Where(o => o.BaseUnitName.ToUpper().Equals(inputBaseUnit1.ToUpper()))
                                                                    .FirstOrDefault();
                        if (ConverterBaseUnit1 != null)
                        {
                            inputUnit1BaseFactor = ConverterBaseUnit1.BaseFactorInternal;
                        }
                        else
                            return null;

                        ConverterBaseUnit ConverterBaseUnit2 = PrimaryUnitTag1.BaseUnits.Where(o => o.BaseUnitName.ToUpper().Equals(outputBaseUnit1.ToUpper()))
                                                                    .FirstOrDefault();
                        if (ConverterBaseUnit2 != null)
                        {
                            outputUnit1BaseFactor = ConverterBaseUnit2.BaseFactorInternal;
                        }
                        else
                            return null;

                        // The factor is the ratio of the input factor to the output factor.
                        // Example: with 0.0254 for inch and 0.3048 for foot, inch to foot gives
                        // 0.0254 / 0.3048 ≈ 0.0833. An output factor of 0 leaves the factor
                        // at 0.
                        if (outputUnit1BaseFactor != 0)
                            primaryUnit1Factor = inputUnit1BaseFactor / outputUnit1BaseFactor;
                    }
                }

                // Get the PrimaryUnit2 (unit category of the second unit) - if any - only in case of derived units
                if (!string.IsNullOrEmpty(inputBaseUnit2) && !string.IsNullOrEmpty(outputBaseUnit2) && DerivedUnitTag.PrimaryTags.Count > 1)
                {
                    primaryUnit2 = DerivedUnitTag.PrimaryTags[1];

                    ConverterPrimaryUnit PrimaryUnitTag2 = m_unitConverterMaster.GetPrimaryUnit(primaryUnit2);
                    if (PrimaryUnitTag2 != null)
                    {
                        ConverterBaseUnit ConverterBaseUnit1 = PrimaryUnitTag2.BaseUnits.Where(o => o.BaseUnitName.ToUpper().Equals(inputBaseUnit2.ToUpper()))
                                                                    .FirstOrDefault();
                        if (ConverterBaseUnit1 != null)
                        {
                            inputUnit2BaseFactor = ConverterBaseUnit1.BaseFactorInternal;
                        }
                        else
                            return null;

                        ConverterBaseUnit ConverterBaseUnit2 = PrimaryUnitTag2.BaseUnits.Where(o => o.BaseUnitName.ToUpper().Equals(outputBaseUnit2.ToUpper()))
                                                                    .FirstOrDefault();
                        if (ConverterBaseUnit2 != null)
                        {
                            outputUnit2BaseFactor = ConverterBaseUnit2.BaseFactorInternal;
                        }
                        else
                            return null;

                        // Same rule as unit 1: an output factor of 0 leaves this factor at 0.
                        if (outputUnit2BaseFactor != 0)
                            primaryUnit2Factor = inputUnit2BaseFactor / outputUnit2BaseFactor;
                    }
                }

                // Replace the place-holders in the unit conversion equation with the actual factors
                string primaryUnit1Placeholder = string.Format("[{0}]", primaryUnit1);
                // A placeholder is the tag in square brackets. Example: an equation "[F]/[A]" with
                // factors 2 and 0.5 becomes "2/0.5".
                unitConversionEquation = unitConversionEquation.Replace(primaryUnit1Placeholder, primaryUnit1Factor.ToString(CultureInfo.InvariantCulture));

                primaryUnit2Placeholder = string.Format("[{0}]", primaryUnit2);
                // When no second unit was resolved, primaryUnit2 is empty and the placeholder is
                // "[]". Only a literal "[]" in the equation is then replaced.
                unitConversionEquation = unitConversionEquation.Replace(primaryUnit2Placeholder, primaryUnit2Factor.ToString(CultureInfo.InvariantCulture));

                Evaluator evaluator = new Evaluator();
                double conversionFactor = evaluator.Execute(unitConversionEquation);
                double outputValue = 0;
                // A NaN or infinite result from the equation gives null.
                if (!double.IsNaN(conversionFactor) && !double.IsInfinity(conversionFactor))
                    outputValue = inputValue * conversionFactor;
                else
                    return null;

                return outputValue;
            }
            catch (Exception)
            {
                // Any exception, including one from the evaluator or the parser, is reported as
                // null.
                return null;
            }
        }

        #region Private Methods

        /// <summary>
        /// Loads the master data XML file
        /// </summary>
        /// <returns></returns>
        private bool LoadMasterData()
        {
            // Once the file has been found, later calls return true without reading it again.
            if (m_hasMasterData)
                return true;

            try
            {
                // The master file is expected in the folder of this assembly, under a fixed name
                // with an .xml extension.
                var dllPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                const string masterFileName = "Bentley.Staad.UnitConverter.Master";
                m_masterDataFile = Path.Combine(dllPath, masterFileName + ".xml");

                if (File.Exists(m_masterDataFile) == false)
                    return false;

                // The flag is set before parsing. A later call therefore returns true even if this
                // parse throws.
                m_hasMasterData = true;
                masterXmlParser.ReadXML(m_masterDataFile, m_unitConverterMaster);
                return true;
            }
            catch (Exception)
            {
                // ignored
            }

            return false;
        }
        #endregion

        #region Private Methods

        private static string GetSelectSeries()
        {
            return "7";
        }

        #endregion
    }
}
