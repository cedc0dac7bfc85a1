/*
 * Converts Quantity values to and from text in two forms. Display text puts unit symbols, arranged
 * as a fraction such as kN/m^2, after the formatted number. Parse and TryParse read this text back
 * through TryRead, which splits off the number with s_number, walks the unit terms with s_term,
 * resolves each symbol in TryUnit, and converts units through GlobalUnitSystem unless the
 * ParseOptions keep them. Persistence text uses the invariant culture and the UnitInfo codes;
 * ToPersistenceString writes it, and ParsePersistenceString reads it back with no conversion.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Bentley.Structural.Units
{
    public partial struct Quantity : IFormattable
    {
        /// <summary>
        /// How Parse treats the units it reads. A kind whose Preserve flag is set keeps the unit
        /// as written; any other kind is converted to the unit of the GlobalUnitSystem.
        /// NoUnitConversionOrPreservation keeps everything as written. MassPresent reads lb, kg,
        /// t and ton as masses instead of forces.
        /// </summary>
        [Flags]
        public enum ParseOptions
        {
            None = 0,
            PreserveDefinedUnits = 1,
            PreserveDefinedUnit = 2,
            PreserveDefinedUnitAbsolute = 4,
            PreserveDefinedUnitArc = 8,
            MassPresent = 16,
            NoUnitConversionOrPreservation = 32,
            /// <summary>
            /// Default sets all four Preserve flags, so Parse(text) and the TryParse without
            /// options keep every unit as written.
            /// </summary>
            Default = PreserveDefinedUnits | PreserveDefinedUnit | PreserveDefinedUnitAbsolute | PreserveDefinedUnitArc,
        }

        #region Writing

        private static string UnitString(UnitPower[] units)
        {
            // Units with an empty symbol and units of power 0 are left out, and negative powers
            // are written as positive below the line. For example, kN^1 and m^-2 give upper "kN",
            // lower "m^2" and the result "kN/m^2", while s^-1 alone gives "1/s".
            var upper = units.Where(u => u.Power > 0 && UnitInfo.Of(u.Unit).Symbol.Length > 0).Select(u => Term(u.Unit, u.Power));
            var lower = units.Where(u => u.Power < 0 && UnitInfo.Of(u.Unit).Symbol.Length > 0).Select(u => Term(u.Unit, -u.Power));
            var text = string.Join("·", upper);
            var below = string.Join("·", lower);
            if (below.Length == 0)
            {
                return text;
            }
            return (text.Length == 0 ? "1" : text) + "/" + below;
        }

        private static string Term(UniversalUnit unit, int power)
        {
            var symbol = UnitInfo.Of(unit).Symbol;
            // A power of 1 is written bare and any other power follows '^' in invariant digits, so
            // m with power 3 is "m^3".
            return power == 1 ? symbol : symbol + "^" + power.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The units as shown to the user, e.g. "kN/m^2". A plain number gives "".
        /// </summary>
        public string UserUnitString()
        {
            return UnitString(Units);
        }

        /// <summary>
        /// The units in brackets ("[kN/m^2]") when asked, else as UserUnitString.
        /// </summary>
        public string UserUnitString(bool brackets)
        {
            var text = UnitString(Units);
            return brackets && text.Length > 0 ? "[" + text + "]" : text;
        }

        public override string ToString()
        {
            return ToString("G", CultureInfo.CurrentCulture);
        }

        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentCulture);
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            var unit = UserUnitString();
            // The format and provider apply to the number only, and a quantity with no shown units
            // gets no trailing space.
            var number = m_value.ToString(format, formatProvider);
            return unit.Length == 0 ? number : number + " " + unit;
        }

        /// <summary>
        /// With treatAsNativeUnits the value and units are first converted to the units of the
        /// GlobalUnitSystem, which the program computes in.
        /// </summary>
        public string ToString(string format, bool treatAsNativeUnits)
        {
            return ToString(format, treatAsNativeUnits, CultureInfo.CurrentCulture);
        }

        public string ToString(string format, bool treatAsNativeUnits, IFormatProvider provider)
        {
            // Unlike TryRead, this passes every unit to GlobalUnitSystem.UnitFor, with no per-type
            // choice.
            var quantity = treatAsNativeUnits ? ConvertTo(GlobalUnitSystem.UnitFor) : this;
            return quantity.ToString(format, provider);
        }

        /// <summary>
        /// Culture-free text that ParsePersistenceString reads back: the value, then each unit's
        /// code with its power when not 1, e.g. "12.5 nw mm-2".
        /// </summary>
        public string ToPersistenceString()
        {
            // R is the round-trip format, and the invariant culture keeps '.' as the decimal point
            // whatever the current culture, which is what ParsePersistenceString expects.
            var text = new StringBuilder(m_value.ToString("R", CultureInfo.InvariantCulture));
            foreach (var item in Units)
            {
                // Codes are written even for units whose display symbol is empty, so persistence
                // keeps units that UserUnitString hides.
                text.Append(' ').Append(UnitInfo.Of(item.Unit).Code);
                if (item.Power != 1)
                {
                    // The power follows the code with no separator, for example "-2" straight
                    // after the code, which is the form the regex in ParsePersistenceString splits
                    // back into code and power.
                    text.Append(item.Power.ToString(CultureInfo.InvariantCulture));
                }
            }
            return text.ToString();
        }

        #endregion

        #region Reading

        /// <summary>
        /// Keyed by every UnitInfo code plus the three extra codes. ToDictionary and Add both throw
        /// on a repeated key, so a duplicate code makes the type initializer fail.
        /// ParsePersistenceString and TryUnit share this table.
        /// </summary>
        private static readonly Dictionary<string, UnitInfo> s_codes = WithOtherCodes(UnitInfo.All.ToDictionary(u => u.Code));

        /// <summary>
        /// Reads the text of ToPersistenceString, e.g. "100 mm" or "0.5 kp in-2".
        /// </summary>
        public static Quantity ParsePersistenceString(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }
            // Only spaces separate parts, and empty parts from repeated spaces are dropped, so a
            // text of spaces alone ends in the FormatException below.
            var parts = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
            {
                throw new FormatException("Empty quantity");
            }
            var value = double.Parse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture);
            var units = new List<UnitPower>();
            foreach (var part in parts.Skip(1))
            {
                // A part must be lower-case letters, optionally followed by a signed integer
                // power: "in-2" gives code "in" and power -2, while a display symbol such as "kN"
                // fails here.
                var match = Regex.Match(part, @"^([a-z]+)(-?\d+)?$");
                UnitInfo info;
                if (!match.Success || !s_codes.TryGetValue(match.Groups[1].Value, out info))
                {
                    throw new FormatException($"Unknown unit code '{part}' in '{text}'");
                }
                var power = match.Groups[2].Success ? int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) : 1;
                units.Add(new UnitPower(info.Unit, power));
            }
            // Units are taken exactly as written, and no GlobalUnitSystem conversion happens on
            // this path.
            return new Quantity(value, units.ToArray());
        }

        // Symbols a user may write. Entries read differently with MassPresent are in s_massSymbols.
        private static readonly Dictionary<string, UnitPower[]> s_symbols = new Dictionary<string, UnitPower[]>
        {
            { "m", U(UniversalUnit.Meter) }, { "cm", U(UniversalUnit.Centimeter) }, { "mm", U(UniversalUnit.Millimeters) },
            { "km", U(UniversalUnit.Kilometer) }, { "in", U(UniversalUnit.InchInternational) }, { "inch", U(UniversalUnit.InchInternational) },
            { "inches", U(UniversalUnit.InchInternational) }, { "\"", U(UniversalUnit.InchInternational) }, { "ft", U(UniversalUnit.FootInternational) },
            { "feet", U(UniversalUnit.FootInternational) }, { "foot", U(UniversalUnit.FootInternational) }, { "'", U(UniversalUnit.FootInternational) },
            { "yd", U(UniversalUnit.Yard) }, { "mi", U(UniversalUnit.MileInternational) },
            { "N", U(UniversalUnit.Newton) }, { "daN", U(UniversalUnit.DekaNewton) }, { "kN", U(UniversalUnit.KiloNewton) },
            { "MN", U(UniversalUnit.Meganewtons) }, { "kgf", U(UniversalUnit.KilogramsForce) }, { "tf", U(UniversalUnit.MetricTonForce) },
            { "tonf", U(UniversalUnit.MetricTonForce) }, { "lbf", U(UniversalUnit.PoundForce) }, { "lbs", U(UniversalUnit.PoundForce) },
            { "kip", U(UniversalUnit.KiloPoundForce) }, { "kips", U(UniversalUnit.KiloPoundForce) }, { "k", U(UniversalUnit.KiloPoundForce) },
            { "lb", U(UniversalUnit.PoundForce) }, { "kg", U(UniversalUnit.KilogramsForce) }, { "t", U(UniversalUnit.MetricTonForce) },
            { "ton", U(UniversalUnit.MetricTonForce) }, { "lbm", U(UniversalUnit.PoundMass) }, { "slug", U(UniversalUnit.Slug) },
            { "s", U(UniversalUnit.Seconds) }, { "sec", U(UniversalUnit.Seconds) }, { "ms", U(UniversalUnit.Miliseconds) },
            { "rad", U(UniversalUnit.Radians) }, { "deg", U(UniversalUnit.Degrees) }, { "°", U(UniversalUnit.Degrees) },
            { "°C", U(UniversalUnit.DegreeCelsius) }, { "°F", U(UniversalUnit.DegreeFahrenheit) }, { "K", U(UniversalUnit.Kelvin) },
            { "Δ°C", U(UniversalUnit.DegreeCelsiusChange) }, { "Δ°F", U(UniversalUnit.DegreeFahrenheitChange) },
            { "Pa", U(UniversalUnit.Newton, UniversalUnit.Meter, -2) }, { "kPa", U(UniversalUnit.KiloNewton, UniversalUnit.Meter, -2) },
            { "MPa", U(UniversalUnit.Newton, UniversalUnit.Millimeters, -2) }, { "GPa", U(UniversalUnit.KiloNewton, UniversalUnit.Millimeters, -2) },
            { "psi", U(UniversalUnit.PoundForce, UniversalUnit.InchInternational, -2) }, { "ksi", U(UniversalUnit.KiloPoundForce, UniversalUnit.InchInternational, -2) },
            { "psf", U(UniversalUnit.PoundForce, UniversalUnit.FootInternational, -2) }, { "ksf", U(UniversalUnit.KiloPoundForce, UniversalUnit.FootInternational, -2) },
            { "pcf", U(UniversalUnit.PoundForce, UniversalUnit.FootInternational, -3) },
        };

        /// <summary>
        /// When ParseOptions.MassPresent is set, these entries are read in place of the same keys
        /// in s_symbols, so "kg" becomes Kilograms rather than KilogramsForce.
        /// </summary>
        private static readonly Dictionary<string, UnitPower[]> s_massSymbols = new Dictionary<string, UnitPower[]>
        {
            { "lb", U(UniversalUnit.PoundMass) }, { "lbs", U(UniversalUnit.PoundMass) }, { "kg", U(UniversalUnit.Kilograms) },
            { "t", U(UniversalUnit.MetricTonMass) }, { "ton", U(UniversalUnit.MetricTonMass) },
        };

        private static UnitPower[] U(UniversalUnit unit) => new[] { new UnitPower(unit, 1) };
        private static UnitPower[] U(UniversalUnit unit, UniversalUnit other, int power) => new[] { new UnitPower(unit, 1), new UnitPower(other, power) };

        /// <summary>
        /// Lookup order is the mass table when asked, then exact display symbols, then persistence
        /// codes, then a display symbol equal to the text ignoring case. An exact symbol therefore
        /// wins over a code spelled the same way. "KPA" finds "kPa" because it is the only
        /// case-insensitive hit, and two or more such hits are refused.
        /// </summary>
        private static bool TryUnit(string symbol, bool mass, out UnitPower[] units)
        {
            if (mass && s_massSymbols.TryGetValue(symbol, out units)) return true;
            if (s_symbols.TryGetValue(symbol, out units)) return true;
            UnitInfo info;
            if (s_codes.TryGetValue(symbol, out info))
            {
                units = U(info.Unit);
                return true;
            }
            var match = s_symbols.Keys.Where(k => string.Equals(k, symbol, StringComparison.OrdinalIgnoreCase)).ToList();
            if (match.Count == 1)
            {
                units = s_symbols[match[0]];
                return true;
            }
            units = null;
            return false;
        }

        /// <summary>
        /// Group 1 is the number: digits with any mix of '.' and ',', or a leading separator, plus
        /// an optional exponent. Group 4 is the rest, with surrounding blanks trimmed. Which
        /// separator counts as the decimal point is left to double.TryParse with the caller's
        /// provider.
        /// </summary>
        private static readonly Regex s_number = new Regex(@"^\s*([-+]?(\d[\d.,]*|[.,]\d+)([eE][-+]?\d+)?)\s*(.*?)\s*$");
        /// <summary>
        /// Each term is anchored by \G at the current position. It has an optional separator ('*',
        /// '·', '.', a blank, '/', or '-' not followed by a digit), then the symbol characters,
        /// then an optional power written as ^n, n, -n or a superscript. So in "3 kip-ft" the '-'
        /// separates ft, while in "mm-2" the -2 is the power of mm.
        /// </summary>
        private static readonly Regex s_term = new Regex(@"\G\s*([*·.\s]|-(?=\D)|/)?\s*([A-Za-z°Δ""']+)(\^?(-?\d+)|([²³⁴]))?");

        public static Quantity Parse(string text)
        {
            return Parse(text, ParseOptions.Default, "G", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Reads a value followed by units written the usual way ("12.5 kN/m^2", "3 kip-ft",
        /// "200 MPa") or in persistence codes ("12.5 nw mm-2"). Every unit after a '/' is below
        /// the line. The format is accepted for symmetry with ToString and does not limit input.
        /// </summary>
        public static Quantity Parse(string text, ParseOptions options, string format, IFormatProvider provider)
        {
            Quantity quantity;
            string error;
            if (!TryRead(text, options, provider, out quantity, out error))
            {
                throw new FormatException(error);
            }
            return quantity;
        }

        public static bool TryParse(string text, out Quantity quantity)
        {
            string error;
            return TryRead(text, ParseOptions.Default, CultureInfo.CurrentCulture, out quantity, out error);
        }

        public static bool TryParse(string text, ParseOptions options, out Quantity quantity)
        {
            string error;
            return TryRead(text, options, CultureInfo.CurrentCulture, out quantity, out error);
        }

        public static bool TryParse(string text, ParseOptions options, string format, IFormatProvider provider, out Quantity quantity)
        {
            string error;
            return TryRead(text, options, provider, out quantity, out error);
        }

        private static bool TryRead(string text, ParseOptions options, IFormatProvider provider, out Quantity quantity, out string error)
        {
            quantity = default(Quantity);
            // A null text takes the failed empty match, so TryParse returns false and Parse throws
            // FormatException rather than ArgumentNullException.
            var match = text == null ? Match.Empty : s_number.Match(text);
            double value;
            if (!match.Success || !double.TryParse(match.Groups[1].Value, NumberStyles.Float | NumberStyles.AllowThousands, provider, out value))
            {
                error = $"'{text}' does not start with a number";
                return false;
            }
            var rest = match.Groups[4].Value;
            // s_term needs letters at the start of each term, so a leading 1 would fail; dropping
            // it leaves "/s", whose '/' puts s below the line with power -1.
            if (rest.StartsWith("1/"))
            {
                // "1/s": nothing above the line.
                rest = rest.Substring(1);
            }
            var units = new List<UnitPower>();
            var below = false;
            var position = 0;
            while (position < rest.Length)
            {
                var term = s_term.Match(rest, position);
                if (!term.Success || term.Length == 0)
                {
                    error = $"Cannot read the units of '{text}'";
                    return false;
                }
                position += term.Length;
                // Once set, below stays set for the rest of the text, so in "1 kN/m·s" both m and
                // s get negative powers.
                if (term.Groups[1].Value == "/")
                {
                    below = true;
                }
                UnitPower[] symbol;
                if (!TryUnit(term.Groups[2].Value, (options & ParseOptions.MassPresent) != 0, out symbol))
                {
                    error = $"Unknown unit '{term.Groups[2].Value}' in '{text}'";
                    return false;
                }
                var power = 1;
                if (term.Groups[4].Success)
                {
                    power = int.Parse(term.Groups[4].Value, CultureInfo.InvariantCulture);
                }
                else if (term.Groups[5].Success)
                {
                    // Maps the superscript to its power: ² is at index 0 and gives 2, ³ gives 3
                    // and ⁴ gives 4.
                    power = "²³⁴".IndexOf(term.Groups[5].Value[0]) + 2;
                }
                foreach (var item in symbol)
                {
                    // Adds one entry for each unit of the symbol, its power multiplied by the
                    // written power and by the side: "kPa^2" below the line adds KiloNewton -2 and
                    // Meter +4.
                    units.Add(new UnitPower(item.Unit, item.Power * power * (below ? -1 : 1)));
                }
            }
            var read = new Quantity(value, units.ToArray());
            // NoUnitConversionOrPreservation returns the units as read, whatever the other flags.
            // Otherwise each unit that Kept rejects goes through GlobalUnitSystem.UnitFor, so with
            // ParseOptions.None "3 ft" is converted, while a unit of any type not listed in Kept
            // stays as written.
            quantity = (options & ParseOptions.NoUnitConversionOrPreservation) != 0 ? read : read.ConvertTo(unit => Kept(unit, options) ? unit : GlobalUnitSystem.UnitFor(unit));
            error = null;
            return true;
        }

        private static bool Kept(UniversalUnit unit, ParseOptions options)
        {
            // Each of four unit types answers to its own Preserve flag, with absolute and change
            // temperatures sharing PreserveDefinedUnitAbsolute, and every other type is always
            // kept.
            switch (unit.TypeOf())
            {
                case UniversalUnitType.Length: return (options & ParseOptions.PreserveDefinedUnits) != 0;
                case UniversalUnitType.Force: return (options & ParseOptions.PreserveDefinedUnit) != 0;
                case UniversalUnitType.TemperatureAbsolute:
                case UniversalUnitType.TemperatureChange: return (options & ParseOptions.PreserveDefinedUnitAbsolute) != 0;
                case UniversalUnitType.Angle: return (options & ParseOptions.PreserveDefinedUnitArc) != 0;
                default: return true;
            }
        }

        #endregion
    }
}
