/*
 * Converts between primitive values and the strings kept in XML text, using the invariant number
 * format with '.' as decimal separator so numbers are written and parsed the same way regardless
 * of the current culture. The string-to-value methods turn a null, empty or whitespace string into
 * 0, false, DateTime.MinValue or Guid.Empty instead of throwing. Other text that doesn't parse
 * still throws.
 */
using System;
using System.Globalization;


namespace General.Core
{
	internal class XMLDataConversor
    {
        public string BoolToStr(bool Value) => Value.ToString();

        /// <summary>
        /// Drops the part that is zero. A value at midnight is written as a date only, and a value
        /// whose date is the minimum date is written as a time only.
        /// </summary>
        public string DateTimeToStr(DateTime Value)
        {
            if (Value.TimeOfDay.Ticks == 0)
            {
                return Value.ToString(FORMAT_DATE);
            }
            if (Value.Date.Ticks == 0)
            {
                return Value.ToString(FORMAT_TIME);
            }
            return Value.ToString(FORMAT_DATE_AND_TIME);
        }

        public string GuidToStr(Guid Value) => Value.ToString(FORMAT_GUID);

        public string DoubleToStr(double Value) => Value.ToString("G", mFormatInfo);

        public double StrToDouble(string Value) => string.IsNullOrWhiteSpace(Value) ? 0 : double.Parse(Value, mFormatInfo);

        public int StrToInteger(string Value) => string.IsNullOrWhiteSpace(Value) ? 0 : int.Parse(Value, mFormatInfo);

        public long StrToLong(string Value) => string.IsNullOrWhiteSpace(Value) ? 0 : long.Parse(Value, mFormatInfo);

        public bool StrToBool(string Value) => !string.IsNullOrWhiteSpace(Value) && bool.Parse(Value);

        public DateTime StrToDateTime(string Value) => string.IsNullOrWhiteSpace(Value) ? DateTime.MinValue : DateTime.Parse(Value);

        public Guid StrToGuid(string Value) => string.IsNullOrWhiteSpace(Value) ? Guid.Empty : new Guid(Value);

        private const string FORMAT_DATE = "yyyy/MM/dd";

        private const string FORMAT_TIME = "HH:mm:ss ";

        private const string FORMAT_DATE_AND_TIME = "yyyy/MM/dd HH:mm:ss ";

        private const string FORMAT_GUID = "N";

        private readonly NumberFormatInfo mFormatInfo;

        public XMLDataConversor()
        {
            // An empty culture name gives the invariant culture, whose number format is copied
            // here and then adjusted.
            mFormatInfo = new CultureInfo(string.Empty).NumberFormat;
            mFormatInfo.NumberDecimalSeparator = ".";
        }
    }
}
