using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// This class constructs the table, sets the format, background color etc.
    /// </summary>
    internal class TableCell : XRTableCell
    {
        #region Public Properties

        /// <summary>
        /// Format Description information such as Display Unit, Precision and conversion Factor.
        /// </summary>
        internal FormatDescriptor Descriptor { get; set; }
        #endregion

        #region Member Methods
        /// <summary>
        /// This method is used to ShowDoubleInCurrentUnits in table cells.
        /// </summary>
        internal void ShowDoubleInCurrentUnits()
        {
            // Tag must hold a boxed double, because the cast is an unboxing that throws
            // InvalidCastException for other types, such as a boxed float or int. Without a
            // Descriptor the raw value is shown unconverted in invariant culture.
            Text = Descriptor != null ? ConvertToEngineeringNotation((double) Tag*Descriptor.ConversionFactor, Descriptor.Precision) : ((double) Tag).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// This method is used to ShowFloatInCurrentUnits in table cells.
        /// </summary>
        internal void ShowFloatInCurrentUnits()
        {
            // Tag must hold a boxed float here, for the same reason.
            Text = Descriptor != null ? ConvertToEngineeringNotation((float)Tag * Descriptor.ConversionFactor, Descriptor.Precision) : ((float)Tag).ToString(CultureInfo.InvariantCulture);
        }


        /// <summary>
        /// This method is used to convert to engineering notation.
        /// </summary>
        /// <param name="value">Value to be converted </param>
        /// <param name="precision">Decimal way to show the value based on the Active Display Unit.</param>
        /// <returns>Returns the data in engineering notation. </returns>
        private static string ConvertToEngineeringNotation(double value, int precision)
        {
            double resultValue = Math.Abs(value);
            bool isNegative = value < 0;
            int exponent = 0;
            
            if (Math.Abs(resultValue) > 0.00001)
            { 
                // Only magnitudes of 1000 or more are scaled; smaller values keep exponent 0. For
                // example, 12345.6 at precision 2 scales to 12.3456 and is shown as "12.35e+3".
                while (resultValue >= 1000.0)
                {
                    resultValue /= 1000.0;
                    exponent += 3;

                }                
            }

            // The mantissa is formatted in the current culture, unlike the invariant-culture
            // fallback in the callers.
            string mantissa = resultValue.ToString("F" + precision.ToString(CultureInfo.InvariantCulture));

            string engValue;
            if (exponent != 0)
            {
                // The sign is the Unicode minus, not an ASCII hyphen. The exponent is never
                // negative here, so it always shows with a plus.
                engValue = String.Format(isNegative ? @"−{0}e{1:+0;−0}" : "{0}e{1:+0;−0}", mantissa, exponent);

            }
            else
            {
                engValue = String.Format(isNegative ? @"−{0}" : "{0}",mantissa);
            }
            return engValue;

        }
    }
    #endregion
}
