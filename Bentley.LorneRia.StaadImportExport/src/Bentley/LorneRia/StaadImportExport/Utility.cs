/*
 * Static helpers for exchanging data with STAAD.Pro. They zero reused arrays, classify section
 * types, translate STAAD country codes into section-specification prefixes and section-map
 * countries, pick a material from Young's modulus, and give a stress tolerance. The private
 * ToString and ToEnumerable pair render values as C#-like literals, and the AppendLine extension
 * uses them to write one logged call per line: a method name with its arguments, followed by its
 * return value. The country methods take plain int codes and compare them with CountryTable
 * values, so any integer is accepted and unknown codes fall to the default branch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using STAADLibBentley;
using Bentley.LorneRia.Services.Database;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.StaadImportExport
{
    public static class Utility
    {
        /// <summary>
        /// Zeroes the array in place so the same array can be reused; a null array is ignored
        /// rather than throwing.
        /// </summary>
        public static void Reset(int[] arr)
        {
            if (arr != null)
            {
                for (int i = 0; i < arr.Length; ++i)
                {
                    arr[i] = 0;
                }
            }
        }

        public static void Reset(double[] dArr)
        {
            if (dArr != null)
            {
                for (int i = 0; i < dArr.Length; ++i)
                {
                    dArr[i] = 0.0;
                }
            }
        }

        // STAAD.Pro built-in hard-coded section properties.
        public static bool IsPrismaticSection(SectionType sectionType)
        {
            // Returns true for the 19 listed types, the five Prismatic shapes and the fourteen Upt
            // shapes; any other value gives false.
            return sectionType == SectionType.PrismaticCircle ||
                sectionType == SectionType.PrismaticRectangle ||
                sectionType == SectionType.PrismaticTee ||
                sectionType == SectionType.PrismaticTrapezoidal ||
                sectionType == SectionType.PrismaticGeneral ||
                sectionType == SectionType.UptAngle ||
                sectionType == SectionType.UptAngleLd ||
                sectionType == SectionType.UptAngleSd ||
                sectionType == SectionType.UptChannel ||
                sectionType == SectionType.UptChannelBa ||
                sectionType == SectionType.UptChannelFr ||
                sectionType == SectionType.UptDoubleAngle ||
                sectionType == SectionType.UptGeneral ||
                sectionType == SectionType.UptIsection ||
                sectionType == SectionType.UptPipe ||
                sectionType == SectionType.UptPrismatic ||
                sectionType == SectionType.UptTee ||
                sectionType == SectionType.UptTube ||
                sectionType == SectionType.UptWideFlange;
        }

        /// <summary>
        /// Maps a STAAD country code to a section-specification prefix, e.g. 1 (American) gives
        /// AISC and 18 (AmericanColdFormed) gives AISI. Codes with an empty case, such as 6
        /// (Dutch), and every code not listed return String.Empty, so callers must treat that as no
        /// specification.
        /// </summary>
        public static string GetSectionSpecification(int nCountry)
        {
            var SectionSpec = String.Empty;
            switch (nCountry)
            {
                case (int)CountryTable.American:
                    SectionSpec = "AISC";
                    break;
                case (int)CountryTable.Australian:
                    SectionSpec = "AS/NZS";
                    break;
                case (int)CountryTable.British:
                    SectionSpec = "BSI";
                    break;
                case (int)CountryTable.Canadian:
                    SectionSpec = "CISC";
                    break;
                case (int)CountryTable.Chinese:
                    SectionSpec = "GB";
                    break;
                case (int)CountryTable.Dutch:
                    break;
                case (int)CountryTable.European:
                    SectionSpec = "CEN";
                    break;
                case (int)CountryTable.French:
                    break;
                case (int)CountryTable.German:
                    SectionSpec = "DIN";
                    break;
                case (int)CountryTable.Indian:
                    SectionSpec = "BIS";
                    break;
                case (int)CountryTable.Japanese:
                    SectionSpec = "JIS";
                    break;
                case (int)CountryTable.Russian:
                    break;
                case (int)CountryTable.SouthAfrican:
                    SectionSpec = "SAISC";
                    break;
                case (int)CountryTable.Spanish:
                    break;
                case (int)CountryTable.Venezuelan:
                    break;
                case (int)CountryTable.Korean:
                    break;
                case (int)CountryTable.Aluminum:
                    break;
                case (int)CountryTable.AmericanColdFormed:
                    SectionSpec = "AISI";
                    break;
                case (int)CountryTable.IndianColdFormed:
                    break;
                case (int)CountryTable.Mexican:
                    SectionSpec = "IMCA";
                    break;
                case (int)CountryTable.Brazilian:
                    SectionSpec = "BR";
                    break;
                default:
                    break;
            }

            return SectionSpec;
        }

        /// <summary>
        /// Unlike GetSectionSpecification, this method folds some cold-formed variants into their
        /// base country: 1 and 18 both give US, 2 and 30 give AU, 3 and 24 give UK, and 7 and 34
        /// give EU. Codes without a case, such as Dutch or Korean, give NOTSUPPORTED.
        /// </summary>
        public static SectionMapHandler.CountryTable GetCountryName(int nCountry)
        {
            switch (nCountry)
            {
                case (int)CountryTable.American:
                case (int)CountryTable.AmericanColdFormed:
                    return SectionMapHandler.CountryTable.US;
                case (int)CountryTable.Australian:
                case (int)CountryTable.AustralianColdFormed:
                    return SectionMapHandler.CountryTable.AU;
                case (int)CountryTable.British:
                case (int)CountryTable.BritishColdFormed:
                    return SectionMapHandler.CountryTable.UK;
                case (int)CountryTable.Canadian:
                    return SectionMapHandler.CountryTable.CA;
                case (int)CountryTable.Chinese:
                    return SectionMapHandler.CountryTable.CN;
                case (int)CountryTable.European:
                case (int)CountryTable.EuropeanColdFormed:
                    return SectionMapHandler.CountryTable.EU;
                case (int)CountryTable.German:
                    return SectionMapHandler.CountryTable.DE;
                case (int)CountryTable.Indian:
                    return SectionMapHandler.CountryTable.IN;
                case (int)CountryTable.Japanese:
                    return SectionMapHandler.CountryTable.JP;
                case (int)CountryTable.SouthAfrican:
                    return SectionMapHandler.CountryTable.SA;
                case (int)CountryTable.Mexican:
                    return SectionMapHandler.CountryTable.MX;
                case (int)CountryTable.Brazilian:
                    return SectionMapHandler.CountryTable.BR;
                default:
                    return SectionMapHandler.CountryTable.NOTSUPPORTED;
            }
        }

        /// <summary>
        /// Classifies by inclusive ranges: 26100 to 31900 gives STEEL and 2835 to 7000 gives
        /// CONCRETE. So 29000 gives STEEL, 4000 gives CONCRETE, and 10000 or any negative value
        /// gives String.Empty. The caller must pass E in the units these bounds assume.
        /// </summary>
        public static string GetMaterialByYoungModulus(double E_Val)
        {
            string pMatName = String.Empty;

            // STEEL
            if (E_Val >= 26100 && E_Val <= 31900)
            {
                pMatName = "STEEL";
            }
            // Concrete
            else if (E_Val >= 2835 && E_Val <= 7000)
            {
                pMatName = "CONCRETE";
            }

            return pMatName;
        }

        public static double GetStressTolerance()
        {
            // Gives 0.01 psi expressed in the stress unit of the global unit system, for tolerant
            // comparisons of stress values.
            return 0.01 * GlobalUnitSystem.Stress.psi;
        }

        /// <summary>
        /// Renders array elements lazily; nested arrays recurse through ToString, so a jagged array
        /// becomes nested new ...[] {...} text.
        /// </summary>
        private static IEnumerable<string> ToEnumerable(Array array)
        {
            foreach (var obj in array)
            {
                yield return obj == null ? "null" : ToString(obj);
            }
        }

        private static string ToString(object obj)
        {
            if (obj == null)
                return "null";

            if (obj is double)
            {
                var number = (double)obj;
                // Invariant culture keeps the decimal point a dot, e.g. 2.5 stays 2.5 rather than
                // 2,5 on a comma locale, so logged lines read the same on every machine.
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            var str = obj as string;
            if (str != null)
            {
                // Adds quotes around the text as is, so logged strings look like literals.
                return "\"" + str + "\"";
            }

            var enumValue = obj as Enum;
            if (enumValue != null)
            {
                // Enums print qualified by their type name, e.g. ForceUnit.KN.
                return obj.GetType().Name + "." + enumValue.ToString();
            }

            var array = obj as Array;
            if (array != null)
            {
                var elementType = array.GetType().GetElementType();

                string typeStr;
                // float arrays are labelled double too, and other element types print their full
                // type name. A double array holding 1.5 and 2 prints as new double[] {1.5,2}.
                if (elementType == typeof(int))
                {
                    typeStr = "int";
                }
                else if (elementType == typeof(double) || elementType == typeof(float))
                {
                    typeStr = "double";
                }
                else if (elementType == typeof(string))
                {
                    typeStr = "string";
                }
                else
                {
                    typeStr = elementType.ToString();
                }

                return "new " + typeStr + "[] {" + 
                    string.Join(",", ToEnumerable(array)) + 
                    "}";
            }

            // Reads every property declared on IControlParameters through reflection and prints
            // name:value pairs, e.g. [EigenMethod:1,CutOffMode:0,...]. These values go through
            // string.Format, not through the invariant double formatting above.
            if (obj is ControlParameters)
            {
                var toString = new List<string>();
                foreach (var prop in typeof(IControlParameters).GetProperties())
                {
                    toString.Add(string.Format("{0}:{1}", prop.Name, prop.GetValue(obj)));
                }

                return "[" + string.Join(",", toString)+ "]";
            }

            var strList = obj as OSStringList;
            if (strList != null)
            {
                var toString = new List<string>();
                // OSStringList is indexed from 1 up to Count inclusive, so the loop starts at 1.
                for (int i = 1; i <= strList.Count; ++i)
                {
                    toString.Add(strList.GetByIndex(i));
                }

                return "[" + string.Join(",", toString) + "]";
            }

            // Anything not matched above falls back to the object's own ToString.
            return obj.ToString();
        }

        /// <summary>
        /// Appends one line in call form: AppendLine(sb, "GetCount", 3, 5) writes GetCount(5);
        /// //return 3. A call with only a string argument binds to StringBuilder's own AppendLine,
        /// because instance methods win over extensions, so result must be passed to reach this
        /// method.
        /// </summary>
        public static StringBuilder AppendLine(this StringBuilder sb, string methodName, object result, params object[] parameters)
        {
            return sb.AppendLine(
                methodName +
                "(" +
                    string.Join(",", parameters.Select(x => ToString(x)).ToArray()) +
                "); //return " + ToString(result));
        }
    }
}
