using System.Collections.Generic;
using System.IO;

namespace Bentley.Staad.AutoLoadCombGenManager
{
    /// <summary>
    /// Defaults for every load category and the INI file name of a code.
    /// </summary>
    public static class LoadCombGenHelper
    {
        /// <summary>
        /// A factor of 0 for every load category.
        /// </summary>
        public static Dictionary<ELoadCategoryForCombGen, double> GetDefaultDoubleValuesFactors()
        {
            var values = new Dictionary<ELoadCategoryForCombGen, double>();
            foreach (ELoadCategoryForCombGen loadCategory in LCGM.EnumUtil.GetValues<ELoadCategoryForCombGen>())
            {
                values.Add(loadCategory, 0.0);
            }

            return values;
        }

        /// <summary>
        /// 0 (no notional load) for every load category.
        /// </summary>
        public static Dictionary<ELoadCategoryForCombGen, int> GetDefaultIntValuesInclueNotionalLoad()
        {
            return GetDefaultIntValues(0);
        }

        /// <summary>
        /// cmAggregate (0) for every load category.
        /// </summary>
        public static Dictionary<ELoadCategoryForCombGen, int> GetDefaultIntValuesCombinationMethod()
        {
            return GetDefaultIntValues((int)ECombinationMethod.cmAggregate);
        }

        /// <summary>
        /// The code name with characters not allowed in file names replaced by '_', plus ".ini".
        /// </summary>
        public static string GenerateCodeINIFileName(string codeName)
        {
            string fileName = codeName;
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c, '_');
            }

            return fileName + ".ini";
        }

        private static Dictionary<ELoadCategoryForCombGen, int> GetDefaultIntValues(int value)
        {
            var values = new Dictionary<ELoadCategoryForCombGen, int>();
            foreach (ELoadCategoryForCombGen loadCategory in LCGM.EnumUtil.GetValues<ELoadCategoryForCombGen>())
            {
                values.Add(loadCategory, value);
            }

            return values;
        }
    }
}
