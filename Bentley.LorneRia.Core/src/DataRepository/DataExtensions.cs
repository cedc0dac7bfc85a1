/*
 * Each Write formats its number or flag to text and stores it under Name. Each Read fetches that
 * text with null as the default and parses it, so a missing entry and an unreadable one both give
 * DefaultValue.
 */
using System.Globalization;

namespace General.DataRepository
{
    /// <summary>
    /// Numbers and flags through IData's text values (invariant culture); a value missing or not
    /// readable as the type gives the default.
    /// </summary>
    public static class DataExtensions
    {
        public static void Write(this IData Data, string Name, int Value)
        {
            Data.Write(Name, Value.ToString(CultureInfo.InvariantCulture));
        }

        public static void Write(this IData Data, string Name, bool Value)
        {
            Data.Write(Name, Value.ToString(CultureInfo.InvariantCulture));
        }

        public static void Write(this IData Data, string Name, double Value)
        {
            // The "R" round-trip format keeps the digits the text needs to parse back to the same
            // double: 0.1 is written as "0.1", and 1e20 as "1E+20", which NumberStyles.Float
            // accepts.
            Data.Write(Name, Value.ToString("R", CultureInfo.InvariantCulture));
        }

        public static int Read(this IData Data, string Name, int DefaultValue)
        {
            int value;
            // NumberStyles.Integer allows only surrounding whitespace and a sign. "3000000000"
            // overflows int, so it gives DefaultValue.
            return int.TryParse(Data.Read(Name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : DefaultValue;
        }

        public static bool Read(this IData Data, string Name, bool DefaultValue)
        {
            bool value;
            return bool.TryParse(Data.Read(Name, null), out value) ? value : DefaultValue;
        }

        public static double Read(this IData Data, string Name, double DefaultValue)
        {
            double value;
            return double.TryParse(Data.Read(Name, null), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : DefaultValue;
        }
    }
}
