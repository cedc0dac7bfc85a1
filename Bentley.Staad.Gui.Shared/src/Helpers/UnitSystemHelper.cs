/*
 * Loads unit definitions from an INI file and answers conversion, label and precision queries for
 * each display category. Initialize picks an "-English" or "-Metric" suffix from the BaseUnit key.
 * It then fills UnitTable with one list of units per UnitTypes section, and only after that sets
 * each DisplayUnit's Unit and Precision from the USER_UNITS section, because that second step
 * looks units up in UnitTable. A Unit's ToBaseUnit is the multiplier from that unit to the base
 * unit, and the Get methods derive their factors, text and precision from the Unit assigned to a
 * category. When no Unit is assigned, they fall back to a factor of 1 or to empty text. One shared
 * instance is reachable through Instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Bentley.Staad.Gui.Shared.Interfaces;
using Bentley.Staad.SharedUtilities.Managed;

namespace Bentley.Staad.Gui.Shared.Helpers
{
    public class UnitSystemHelper : IUnitSystem
    {

        #region Enumerations

        /// <summary>
        /// Categories the user sees; several share one UnitTypes, as dutDimension, dutDisp and
        /// dutSectDimension all use length. Only dutDimension through dutVelocity (0 to 21) have
        /// entries in DisplayUnitTable, so any table lookup with dutLAST, dutFreq, dutTime or
        /// dutNoUnit throws KeyNotFoundException; the only handled case is dutNoUnit in
        /// GetScaleConversionFactor.
        /// </summary>
        public enum DisplayUnitTypes
        {
            dutDimension = 0,
            dutDisp,
            dutSectDimension,
            dutSectionArea,
            dutInertia,
            dutForce,
            dutMoment,
            dutDistForce,
            dutDistMoment,
            dutDensity,
            dutAcceleration,
            dutSpring,
            dutRotSpring,
            dutMaterialModulus,
            dutStress,
            dutAlpha,
            dutTemperature,
            dutMass,
            dutSectionModulus,
            dutDispRot,
            dutSubgradeModulus,
            dutVelocity,
            /// <summary>
            /// An alias for 21, so dutLAST, which follows it without a value, becomes 22.
            /// </summary>
            dutLAST_READ = dutVelocity,     // sentinel value for last read unit

            dutLAST,
            dutFreq,
            dutTime,
            // not supported yet
            dutNoUnit = -1,     // not used in the table
        };

        /// <summary>
        /// Values double as indices. PopulateUnitTable reads every value below utLAST, so each
        /// needs a name in m_UnitTypeToNameTable.
        /// </summary>
        public enum UnitTypes
        {
            utLength = 0,
            utArea,
            ut2ndMomentArea,
            utForce,
            utMoment,
            utDistForce,
            utDistMoment,
            utDensity,
            utAcceleration,
            utSpringStiff,
            utSpringRotStiff,
            utStressOrPressure,
            utCoffThermalExpansion,
            utTemperature,
            utMass,
            utSectionModulus,
            utRotation,
            utSubgradeModulus,
            utVelocity,
            /// <summary>
            /// An alias for 18, so utLAST is 19 and PopulateUnitTable reads values 0 to 18.
            /// </summary>
            utLAST_READ = utVelocity,    // sentinel value for last read unit

            utLAST
        };

        #endregion


        #region UnitTypeNames

        /// <summary>
        /// Each name plus the base-unit suffix forms an INI section name, for example "Distributed
        /// Force-Metric".
        /// </summary>
        private readonly Dictionary<UnitTypes, string> m_UnitTypeToNameTable = new Dictionary<UnitTypes, string>()
            {
                { UnitTypes.utLength, "Length" },
                { UnitTypes.utArea, "Area" },
                { UnitTypes.ut2ndMomentArea,  "2nd Moment Area" },
                { UnitTypes.utForce,  "Force" },
                { UnitTypes.utMoment, "Moment" },
                { UnitTypes.utDistForce, "Distributed Force" },
                { UnitTypes.utDistMoment, "Distributed Moment" },
                { UnitTypes.utDensity, "Density" },
                { UnitTypes.utAcceleration, "Acceleration" },
                { UnitTypes.utSpringStiff, "Spring Stiffness" },
                { UnitTypes.utSpringRotStiff, "Rotational Spring Stiffness" },
                { UnitTypes.utStressOrPressure, "Pressure or Stress" },
                { UnitTypes.utCoffThermalExpansion, "Alpha" },
                { UnitTypes.utTemperature, "Temperature" },
                { UnitTypes.utMass, "Mass" },
                { UnitTypes.utSectionModulus, "Section Modulus" },
                { UnitTypes.utRotation, "Rotation" },
                { UnitTypes.utSubgradeModulus, "Subgrade Modulus" },
                { UnitTypes.utVelocity, "Velocity" },
            };

        #endregion

        #region UnitTable

        /// <summary>
        /// A type has a key here only if its section held at least one entry; for a type without a
        /// key, FindUnit, GetUnitList and GetUnitStringList throw KeyNotFoundException.
        /// </summary>
        private Dictionary<UnitTypes, List<Unit>> m_UnitTable = new Dictionary<UnitTypes, List<Unit>>();
        public Dictionary<UnitTypes, List<Unit>> UnitTable
        {
            get { return m_UnitTable; }
        }

        /// <summary>
        /// One entry of a unit section: DisplayText is the INI key, ToBaseUnit is the parsed value,
        /// and Name is the section the entry came from, not the unit's label.
        /// </summary>
        public class Unit
        {
            public String Name { get; set; }
            public UnitTypes UnitType { get; set; }
            public String DisplayText { get; set; }
            public float ToBaseUnit { get; set; }
        }
        #endregion UnitTable

        #region DisplayUnitTable

        /// <summary>
        /// Starts with no Unit and a Precision of 3 (6 for rotation) until PopulateDisplayUnitTable
        /// writes into these same objects; readonly fixes only the dictionary reference. Each Name
        /// is also the key looked up in the USER_UNITS section.
        /// </summary>
        private readonly Dictionary<DisplayUnitTypes, DisplayUnit> m_DisplayUnitTable =
            new Dictionary<DisplayUnitTypes, DisplayUnit>()
            {
                { DisplayUnitTypes.dutDimension, new DisplayUnit() { Name = "Dimension",
                                UnitType = UnitTypes.utLength, Unit = null, Precision = 3 }   },
                { DisplayUnitTypes.dutDisp, new DisplayUnit() { Name = "Displacemnt",
                                UnitType = UnitTypes.utLength, Unit = null, Precision = 3 }   },
                { DisplayUnitTypes.dutSectDimension, new DisplayUnit() { Name = "Section Dimension",
                                UnitType = UnitTypes.utLength, Unit = null, Precision = 3 }   },
                { DisplayUnitTypes.dutSectionArea, new DisplayUnit() { Name = "Section Area",
                                UnitType = UnitTypes.utArea, Unit = null, Precision = 3 }     },
                { DisplayUnitTypes.dutInertia, new DisplayUnit() { Name = "Inertia",
                                UnitType = UnitTypes.ut2ndMomentArea, Unit = null, Precision = 3 }     },
                { DisplayUnitTypes.dutForce, new DisplayUnit() { Name = "Force",
                                UnitType = UnitTypes.utForce, Unit = null, Precision = 3 }    },
                { DisplayUnitTypes.dutMoment, new DisplayUnit() { Name = "Moment",
                                UnitType = UnitTypes.utMoment, Unit = null, Precision = 3 }   },
                { DisplayUnitTypes.dutDistForce, new DisplayUnit() { Name = "Distributed Force",
                                UnitType = UnitTypes.utDistForce, Unit = null, Precision = 3 }},
                { DisplayUnitTypes.dutDistMoment, new DisplayUnit() { Name = "Distributed Moment",
                                UnitType = UnitTypes.utDistMoment, Unit = null, Precision = 3 }},
                { DisplayUnitTypes.dutDensity, new DisplayUnit() { Name = "Density",
                                UnitType = UnitTypes.utDensity, Unit = null, Precision = 3 }  },
                { DisplayUnitTypes.dutAcceleration, new DisplayUnit() { Name = "Acceleration",
                                UnitType = UnitTypes.utAcceleration, Unit = null, Precision = 3 }},
                { DisplayUnitTypes.dutSpring, new DisplayUnit() { Name = "Spring Stiffness",
                                UnitType = UnitTypes.utSpringStiff, Unit = null, Precision = 3 }  },
                { DisplayUnitTypes.dutRotSpring, new DisplayUnit() { Name = "Rotational Spring Stiffness",
                                UnitType = UnitTypes.utSpringRotStiff, Unit = null, Precision = 3 }},
                { DisplayUnitTypes.dutMaterialModulus, new DisplayUnit() { Name = "Material Modulus",
                                UnitType = UnitTypes.utStressOrPressure, Unit = null, Precision = 3 }},
                { DisplayUnitTypes.dutStress, new DisplayUnit() { Name = "Stress",
                                UnitType = UnitTypes.utStressOrPressure, Unit = null, Precision = 3 }},
                { DisplayUnitTypes.dutAlpha, new DisplayUnit() { Name = "Alpha",
                                UnitType = UnitTypes.utCoffThermalExpansion, Unit = null, Precision = 3 }},
                { DisplayUnitTypes.dutTemperature, new DisplayUnit() { Name = "Temperature",
                                UnitType = UnitTypes.utTemperature, Unit = null, Precision = 3 }},
                { DisplayUnitTypes.dutMass, new DisplayUnit() { Name = "Mass",
                                UnitType = UnitTypes.utMass, Unit = null, Precision = 3 }},
                { DisplayUnitTypes.dutSectionModulus, new DisplayUnit() { Name = "Section Modulus",
                                UnitType = UnitTypes.utSectionModulus, Unit = null, Precision = 3 }},
                { DisplayUnitTypes.dutDispRot, new DisplayUnit() { Name = "Rotation",
                                UnitType = UnitTypes.utRotation, Unit = null, Precision = 6 }},
                { DisplayUnitTypes.dutSubgradeModulus, new DisplayUnit() { Name = "Subgrade Modulus",
                                UnitType = UnitTypes.utSubgradeModulus, Unit = null, Precision = 3 }},
                { DisplayUnitTypes.dutVelocity, new DisplayUnit() { Name = "Velocity",
                                UnitType = UnitTypes.utVelocity, Unit = null, Precision = 3 }},
            };

        public Dictionary<DisplayUnitTypes, DisplayUnit> DisplayUnitTable
        {
            get { return m_DisplayUnitTable; }
        }

        public class DisplayUnit
        {
            public String Name { get; set; }
            public UnitTypes UnitType { get; set; }
            public Unit Unit { get; set; }
            public int Precision { get; set; }

            /// <summary>
            /// Multiplies by ToBaseUnit, so 4 with a factor of 0.5 gives 2. With no Unit the result
            /// is 0, unlike GetBaseUnitConversionFactor, which falls back to 1.
            /// </summary>
            public float ConvertToBaseUnit(float value)
            {
                if (Unit == null)
                {
                    return 0.0F;
                }

                return value * Unit.ToBaseUnit;
            }

            /// <summary>
            /// Divides by ToBaseUnit, so 2 with a factor of 0.5 gives 4; with no Unit the result is
            /// 0.
            /// </summary>
            public float ConvertToDisplayUnit(float value)
            {
                if (Unit == null)
                {
                    return 0.0F;
                }

                return value / Unit.ToBaseUnit;
            }
        }
        #endregion DisplayUnitTable

        #region Public Static Properties

        private static UnitSystemHelper s_instance;
        /// <summary>
        /// Built on first access and then reused; the public default constructor can still make
        /// separate instances with their own tables.
        /// </summary>
        public static UnitSystemHelper Instance => s_instance ?? (s_instance = new UnitSystemHelper());

        #endregion Public Static Properties

        #region IUnitSystem Interface

        public void Initialize(string iniFilePath)
        {
            var reader = new IniReader();
            reader.LoadFile(iniFilePath);

            // "English" is passed as the fallback for a missing key. Only "English", ignoring
            // case, selects "-English"; any other value, such as "SI", selects "-Metric".
            var baseUnitString = reader.GetStringValue("BaseUnits", "BaseUnit", "English");
            var suffix = (string.Compare("English", baseUnitString, StringComparison.InvariantCultureIgnoreCase) == 0) ? "-English" : "-Metric";

            // Must run before PopulateDisplayUnitTable, which resolves display units against
            // UnitTable.
            PopulateUnitTable(reader, suffix);

            PopulateDisplayUnitTable(reader, suffix);
        }

        private void PopulateUnitTable(IniReader reader, string strSuffix)
        {
            // Clearing lets a second Initialize replace the units. Display entries keep any Unit
            // from the earlier load unless USER_UNITS sets them again.
            UnitTable.Clear();

            var sectionTable = new Dictionary<string, string>();
            // Every value below utLAST needs an entry in m_UnitTypeToNameTable, or the lookup
            // throws.
            for (var utIndex = (int)UnitTypes.utLength; utIndex < (int)UnitTypes.utLAST; utIndex++)
            {
                var sectionName = m_UnitTypeToNameTable[(UnitTypes)utIndex] + strSuffix;
                var nRead = reader.GetKeyValuePairListBySection(sectionName, ref sectionTable);
                // An empty or missing section adds no key for this type.
                if (nRead == 0)
                    continue;

                var unitList = new List<Unit>();
                foreach (var kvp in sectionTable)
                {
                    unitList.Add(new Unit
                    {
                        Name = sectionName,
                        UnitType = (UnitTypes)utIndex,
                        DisplayText = kvp.Key,
                        ToBaseUnit = (float)Convert.ToDouble(kvp.Value, CultureInfo.InvariantCulture)
                    });
                }

                UnitTable.Add((UnitTypes)utIndex, unitList);

                // The same dictionary is reused for the next section and is cleared here after its
                // entries are copied.
                sectionTable.Clear();
            }
        }

        private void PopulateDisplayUnitTable(IniReader reader, string strSuffix)
        {
            var sectionName = "USER_UNITS" + strSuffix;
            // Covers exactly the keys present in DisplayUnitTable, 0 to 21.
            for (var dutIndex = (int)DisplayUnitTypes.dutDimension; dutIndex <= (int)DisplayUnitTypes.dutVelocity; dutIndex++)
            {
                var keyName = DisplayUnitTable[(DisplayUnitTypes)dutIndex].Name;
                // The value has the form "text,precision"; a missing or empty value keeps the
                // entry's current Unit and Precision.
                var unitInfoStr = reader.GetStringValue(sectionName, keyName, "");
                if (string.IsNullOrEmpty(unitInfoStr))
                    continue;

                var strList = unitInfoStr.Split(',');
                // A value with no comma or with more than one comma is ignored, for example "abc"
                // or "a,b,c".
                if (strList.Length != 2)
                    continue;

                // For value "abc,4", this looks up "abc" among the units of the category's
                // UnitTypes and then sets Precision to 4. An unmatched text stores null, which
                // brings in the factor-1 and empty-text fallbacks.
                var unit = FindUnit(DisplayUnitTable[(DisplayUnitTypes)dutIndex].UnitType, strList[0]);
                DisplayUnitTable[(DisplayUnitTypes)dutIndex].Unit = unit;
                // Convert.ToInt32 here uses the current culture and throws FormatException on
                // non-integer text, after Unit has already been replaced.
                DisplayUnitTable[(DisplayUnitTypes)dutIndex].Precision = Convert.ToInt32(strList[1]);
            }
        }
        #endregion IUnitSystem Interface

        private Unit FindUnit(UnitTypes ut, string unitDisplayText)
        {
            // A linear search that compares DisplayText ignoring case under the invariant culture
            // and returns the first match, or null when nothing matches.
            foreach (var currentUnit in UnitTable[ut])
            {
                if (string.Compare(currentUnit.DisplayText, unitDisplayText, StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    return currentUnit;
                }
            }

            return null;
        }

        public DisplayUnit GetDisplayUnit(DisplayUnitTypes dut)
        {
            // dut must be a key of DisplayUnitTable.
            return DisplayUnitTable[dut];
        }

        public UnitTypes GetDisplayUnitBaseType(DisplayUnitTypes dut)
        {
            return DisplayUnitTable[dut].UnitType;          
        }

        public float GetBaseUnitConversionFactor(DisplayUnitTypes dut)
        {
            // A missing Unit gives an identity factor, so values pass through unscaled.
            if (DisplayUnitTable[dut].Unit == null)
            {
                return 1.0F;
            }

            return DisplayUnitTable[dut].Unit.ToBaseUnit;
        }

        public float GetDisplayUnitConversionFactor(DisplayUnitTypes dut)
        {
            if (DisplayUnitTable[dut].Unit == null)
            {
                return 1.0F;
            }

            // The reciprocal of ToBaseUnit, so a factor of 0.5 gives 2.
            return 1.0F / DisplayUnitTable[dut].Unit.ToBaseUnit;
        }

        public string GetDisplayUnitText(DisplayUnitTypes dut)
        {
            if (DisplayUnitTable[dut].Unit == null)
            {
                return string.Empty;
            }

            return DisplayUnitTable[dut].Unit.DisplayText;
        }


        public int GetDisplayUnitPrecision(DisplayUnitTypes dut)
        {
            return DisplayUnitTable[dut].Precision;
        }

        public float GetScaleConversionFactor(DisplayUnitTypes dut)
        {
            if (dut != DisplayUnitTypes.dutNoUnit)
            {
                // The ratio of this category's factor to the dimension factor; 8 over 2 gives 4.
                return (GetBaseUnitConversionFactor(dut) / GetBaseUnitConversionFactor(DisplayUnitTypes.dutDimension));
            }

            // dutNoUnit has no table entry, so only the inverse of the dimension factor is used,
            // for example 1 / 2 = 0.5.
            return (1.0F / GetBaseUnitConversionFactor(DisplayUnitTypes.dutDimension));
        }

        /// <summary>
        /// Return the unit object that matches the unit type and unit display text
        /// </summary>
        /// <param name="ut"></param>
        /// <param name="unitDisplayText"></param>
        /// <returns></returns>
        public Unit GetUnit(UnitTypes ut, string unitDisplayText)
        {
            return FindUnit(ut, unitDisplayText);
        }

        /// <summary>
        /// Return the list of units supported by the unit type
        /// </summary>
        /// <param name="ut"></param>
        /// <returns></returns>
        public List<Unit> GetUnitList(UnitTypes ut)
        {
            // Returns the stored list itself, so changes made by a caller alter UnitTable.
            return UnitTable[ut];
        }

        /// <summary>
        /// Return the list of display unit text supported by the unit type
        /// </summary>
        /// <param name="ut"></param>
        /// <returns></returns>
        public List<string> GetUnitStringList(UnitTypes ut)
        {
            // A new list of the unit labels, in the order the units were read.
            List<string> stringList = new List<string>();
            foreach (var unit in UnitTable[ut])
            {
                stringList.Add(unit.DisplayText);
            }

            return stringList;
        }
    }
}
