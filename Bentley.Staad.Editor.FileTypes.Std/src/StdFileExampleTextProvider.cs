/*
 * Supplies sample STD input text for the editor and picks the unit line from the base unit stored
 * in the STAAD.Pro ini file.
 */
using System;
using System.Text;
using ActiproSoftware.Text;
using Bentley.Staad.SharedUtilities.Managed;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std
{
    public class StdFileExampleTextProvider : IExampleTextProvider
    {
        #region Constructor

        public StdFileExampleTextProvider()
        {
            // With no ini path the base unit is English; GetString is also given English as the
            // value to use when the BaseUnits/BaseUnit entry yields none.
            var ini = IniConfig.StaadPro.FilePath;
            if (StringHelper.IsNullOrEmpty(ini))
            {
                BaseUnit = "English";
                return;
            }

            var iniHelper = new INIFileHelper(ini);
            BaseUnit = iniHelper.GetString("BaseUnits", "BaseUnit", "English");
        }

        #endregion

        #region Properties

        private string BaseUnit { get; set; }

        /// <summary>
        /// The text is rebuilt on every read, so the job date is the current day in the current
        /// culture's short date format.
        /// </summary>
        public string ExampleText { get { return GetExampleText(BaseUnit); } }

        #endregion

        #region Utility Methods

        private static string GetExampleText(string baseUnit)
        {
            var sBuilder = new StringBuilder();

            sBuilder.AppendLine("STAAD SPACE");
            sBuilder.AppendLine("START JOB INFORMATION");
            sBuilder.AppendLine(string.Format("ENGINEER DATE {0}", DateTime.Today.ToShortDateString()));
            sBuilder.AppendLine("END JOB INFORMATION");
            sBuilder.AppendLine("INPUT WIDTH 79");

            // Both unit checks ignore case, and any base unit other than English or Metric
            // produces no UNIT line at all.
            if (string.Equals(baseUnit, "English", StringComparison.OrdinalIgnoreCase))
            {
                sBuilder.AppendLine("UNIT INCHES KIP");
            }

            if (string.Equals(baseUnit, "Metric", StringComparison.OrdinalIgnoreCase))
            {
                sBuilder.AppendLine("UNIT METER MTON");
            }

            sBuilder.AppendLine("FINISH");

            return sBuilder.ToString();
        }

        #endregion
    }
}
