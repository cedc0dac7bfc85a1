/*
 * Formats doubles for display. The ToSmartString overloads first convert the raw value through
 * FromDataType into a unit quantity. They then pick a format string from
 * NumericFormats.SmartFormat, based on that quantity's magnitude and tolerance. One overload
 * appends the user unit text between lead and trail. asSPower2Fraction prints a value as a whole
 * number plus a binary fraction, and falls back to ToSmartString with DataType.Factor.
 */
using System;

namespace General.Core
{
	public static class DoubleExtension
	{
        #region To Smart strings methods

        public static string ToSmartString(this double value, DataType dataType)
        {
            // The format thresholds apply to the converted quantity's value, not to the raw double
            // passed in.
            Bentley.Structural.Units.Quantity quantity = value.FromDataType(dataType);

            var quantityValue = quantity.Value;

            return quantityValue.ToString(NumericFormats.SmartFormat(quantity.Value, quantity.Tolerance().Value));
        }

        public static string ToSmartString(this double value, DataType dataType, IFormatProvider provider)
        {
            Bentley.Structural.Units.Quantity quantity = value.FromDataType(dataType);

            var quantityValue = quantity.Value;

            return quantityValue.ToString(NumericFormats.SmartFormat(quantity.Value, quantity.Tolerance().Value), provider);
        }

        public static string ToSmartString(this double value, DataType dataType, string lead, string trail)
        {
            Bentley.Structural.Units.Quantity quantity = value.FromDataType(dataType);

            var quantityValue = quantity.Value;

            // The number uses the current culture, followed by lead, the unit string and trail in
            // that order.
            return quantityValue.ToString(NumericFormats.SmartFormat(quantity.Value, quantity.Tolerance().Value)) + lead + quantity.UserUnitString() + trail;
        }

        public static string asSPower2Fraction(this double value)
        {
            return asSPower2Fraction(value, 4);
        }

        /// <summary>
        /// limit is the largest exponent tried, so limit 4 tries the denominators 2, 4, 8 and 16.
        /// </summary>
        public static string asSPower2Fraction(this double value, int limit)
        {
            string Ret = string.Empty;

            // Truncate moves toward zero, so for negatives the fractional part is negative too:
            // -2.75 gives IPart -2 and DPart -0.75.
            int IPart = (int)Math.Truncate(value);
            double DPart = value - IPart;

            for (int i = 1; i <= limit; i++)
            {
                int s = (int)Math.Pow(2.0, i);
                // The numerator is truncated and accepted only if numerator/denominator matches
                // the fraction within 1e-8. Trace for 2.375: s=2 gives 0/2 and fails, s=4 gives
                // 1/4 and fails, s=8 gives 3/8 and matches, producing "2 3/8".
                int _as = (int)(DPart * s);

                if (Math.Abs((double)_as / s - DPart) <= 0.00000001)
                {
                    // A whole number matches at the first denominator with numerator 0, so only
                    // the integer part is printed.
                    if (_as == 0)
                        return string.Format("{0}", IPart);

                    // With no integer part the numerator keeps its sign: -0.5 gives "-1/2".
                    if (IPart == 0)
                        return $"{_as}/{s}";

                    // For a mixed number the sign stays on the integer part and the numerator is
                    // printed as an absolute value: -2.75 gives "-2 3/4".
                    return $"{IPart} {Math.Abs(_as)}/{s}";
                }
            }

            // Reached when no denominator up to 2^limit fits, for example 0.1.
            return value.ToSmartString(DataType.Factor);
        }
        #endregion
    }

    internal static class NumericFormats
    {
        /// <summary>
        /// Magnitudes below tolerance print "0". Magnitudes above 99999.9 or below 1e-5 use
        /// scientific notation. Otherwise fewer decimals are shown as the value grows: 0.005 allows
        /// six, 0.05 four, 500 three, and 5000 two.
        /// </summary>
        public static string SmartFormat(double value, double tolerance)
        {
            if (Math.Abs(value) < tolerance)
                return "0";

            if (Math.Abs(value) > 99999.90 || (Math.Abs(value) < 0.00001))
                return "0.00E+00";

            if (Math.Abs(value) < 0.01)
                return "#0.######";

            if (Math.Abs(value) < 0.1)
                return "#0.####";

            if (Math.Abs(value) < 1000)
                return "#0.###";

            return "#0.##";
        }
    }
}
