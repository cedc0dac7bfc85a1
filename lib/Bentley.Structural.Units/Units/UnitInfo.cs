/*
 * Holds a fixed table that maps each UniversalUnit to its kind, base factor, reading offset,
 * display symbol and persistence code. The static constructor fills the table once. Of looks up a
 * single unit and throws for units not in the table, while All exposes every entry.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// What each UniversalUnit is: its kind, its size in the base unit of that kind (meter,
    /// newton, kilogram, second, radian, kelvin), the zero offset of a temperature reading, the
    /// symbol shown to the user and the short code used in persistence strings.
    /// </summary>
    internal sealed class UnitInfo
    {
        public readonly UniversalUnit Unit;
        public readonly UniversalUnitType Type;
        /// <summary>
        /// Multiplier into the base unit of the kind, base = value · Factor, e.g. ft gives 0.3048
        /// m.
        /// </summary>
        public readonly double Factor;
        /// <summary>
        /// Nonzero only for °C and °F. It is added after scaling when the unit is a lone reading,
        /// e.g. 20 °C gives 20 + 273.15 = 293.15 K.
        /// </summary>
        public readonly double Offset;
        public readonly string Symbol;
        /// <summary>
        /// Codes in the table are all distinct, while symbols repeat, e.g. the international foot
        /// and the three survey-foot units all show ft.
        /// </summary>
        public readonly string Code;

        private UnitInfo(UniversalUnit unit, UniversalUnitType type, double factor, string symbol, string code, double offset = 0)
        {
            Unit = unit;
            Type = type;
            Factor = factor;
            Offset = offset;
            Symbol = symbol;
            Code = code;
        }

        private const double Inch = 0.0254;
        /// <summary>
        /// 1200/3937 m is about 0.3048006 m, slightly longer than 12 · Inch = 0.3048 m.
        /// </summary>
        private const double SurveyFoot = 1200.0 / 3937.0;
        private const double Pound = 0.45359237;
        /// <summary>
        /// Turns mass-based force units into newtons, e.g. kgf is 9.80665 N and lbf is 0.45359237 ·
        /// 9.80665 ≈ 4.448 N.
        /// </summary>
        private const double Gravity = 9.80665;

        private static readonly Dictionary<UniversalUnit, UnitInfo> s_table = new Dictionary<UniversalUnit, UnitInfo>();

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so listing a unit twice makes the static
        /// constructor fail, and UnitInfo cannot be used.
        /// </summary>
        static UnitInfo()
        {
            // These ratios have a factor but no dimension, so 5 cm/m converts to a plain 0.05.
            Add(UniversalUnit.Factor, UniversalUnitType.NonDimensional, 1, "", "fc");
            Add(UniversalUnit.CentimetersPer1Meter, UniversalUnitType.NonDimensional, 0.01, "cm/m", "cpm");
            Add(UniversalUnit.MillimetersPer1Centimeter, UniversalUnitType.NonDimensional, 0.1, "mm/cm", "mpc");

            Add(UniversalUnit.Meter, UniversalUnitType.Length, 1, "m", "m");
            Add(UniversalUnit.Centimeter, UniversalUnitType.Length, 0.01, "cm", "cm");
            Add(UniversalUnit.Millimeters, UniversalUnitType.Length, 0.001, "mm", "mm");
            Add(UniversalUnit.Kilometer, UniversalUnitType.Length, 1000, "km", "km");
            Add(UniversalUnit.InchInternational, UniversalUnitType.Length, Inch, "in", "in");
            Add(UniversalUnit.FootInternational, UniversalUnitType.Length, 12 * Inch, "ft", "ft");
            Add(UniversalUnit.Yard, UniversalUnitType.Length, 36 * Inch, "yd", "yd");
            Add(UniversalUnit.USSurveyFeet, UniversalUnitType.Length, SurveyFoot, "ft", "usf");
            Add(UniversalUnit.USSurveyFeetDecimal, UniversalUnitType.Length, SurveyFoot, "ft", "usfd");
            Add(UniversalUnit.USSurveyFeetInches, UniversalUnitType.Length, SurveyFoot, "ft", "usfi");
            Add(UniversalUnit.MileInternational, UniversalUnitType.Length, 63360 * Inch, "mi", "mi");
            Add(UniversalUnit.MileSurvey, UniversalUnitType.Length, 5280 * SurveyFoot, "mi", "mis");

            Add(UniversalUnit.Newton, UniversalUnitType.Force, 1, "N", "nw");
            Add(UniversalUnit.DekaNewton, UniversalUnitType.Force, 10, "daN", "dn");
            Add(UniversalUnit.KiloNewton, UniversalUnitType.Force, 1e3, "kN", "kn");
            Add(UniversalUnit.Meganewtons, UniversalUnitType.Force, 1e6, "MN", "mn");
            Add(UniversalUnit.KilogramsForce, UniversalUnitType.Force, Gravity, "kgf", "kf");
            Add(UniversalUnit.MetricTonForce, UniversalUnitType.Force, 1000 * Gravity, "tf", "tf");
            Add(UniversalUnit.PoundForce, UniversalUnitType.Force, Pound * Gravity, "lbf", "lf");
            Add(UniversalUnit.KiloPoundForce, UniversalUnitType.Force, 1000 * Pound * Gravity, "kip", "kp");
            Add(UniversalUnit.KiloPoundsfPer1FootInch, UniversalUnitType.Force, 1000 * Pound * Gravity, "kip", "kpi");

            Add(UniversalUnit.Kilograms, UniversalUnitType.Mass, 1, "kg", "kg");
            Add(UniversalUnit.MetricTonMass, UniversalUnitType.Mass, 1000, "t", "tn");
            Add(UniversalUnit.PoundMass, UniversalUnitType.Mass, Pound, "lbm", "lm");
            Add(UniversalUnit.ShortTonMass, UniversalUnitType.Mass, 2000 * Pound, "ton", "st");
            // One pound-force per ft/s²: 4.448 N / 0.3048 ≈ 14.594 kg.
            Add(UniversalUnit.Slug, UniversalUnitType.Mass, Pound * Gravity / (12 * Inch), "slug", "sl");

            Add(UniversalUnit.Seconds, UniversalUnitType.Time, 1, "s", "s");
            Add(UniversalUnit.Miliseconds, UniversalUnitType.Time, 0.001, "ms", "ms");
            Add(UniversalUnit.Elapsed, UniversalUnitType.Time, 1, "s", "el");
            Add(UniversalUnit.TimeCode, UniversalUnitType.Time, 1, "s", "tc");

            Add(UniversalUnit.Radians, UniversalUnitType.Angle, 1, "rad", "rd");
            Add(UniversalUnit.Degrees, UniversalUnitType.Angle, System.Math.PI / 180, "°", "dg");
            // π/648000 rad is 1/3600 of a degree, since 180 · 3600 = 648000.
            Add(UniversalUnit.Arc, UniversalUnitType.Angle, System.Math.PI / 648000, "″", "ac");
            Add(UniversalUnit.TurnsPerRevolution, UniversalUnitType.Angle, 2 * System.Math.PI, "rev", "tr");

            Add(UniversalUnit.DegreeCelsius, UniversalUnitType.TemperatureAbsolute, 1, "°C", "dc", 273.15);
            // The offset is 273.15 − 32 · 5/9 ≈ 255.372, so 32 °F gives 32 · 5/9 + 255.372 =
            // 273.15 K.
            Add(UniversalUnit.DegreeFahrenheit, UniversalUnitType.TemperatureAbsolute, 5.0 / 9.0, "°F", "df", 273.15 - 32 * 5.0 / 9.0);
            Add(UniversalUnit.Kelvin, UniversalUnitType.TemperatureAbsolute, 1, "K", "kv");
            // Kelvin and Rankine have no offset, e.g. 491.67 °R · 5/9 = 273.15 K.
            Add(UniversalUnit.Rankine, UniversalUnitType.TemperatureAbsolute, 5.0 / 9.0, "°R", "rk");

            // Change units share the temperature slot with readings but carry no offset, so a
            // difference of 9 Δ°F is 5 K.
            Add(UniversalUnit.DegreeCelsiusChange, UniversalUnitType.TemperatureChange, 1, "Δ°C", "ck");
            Add(UniversalUnit.DegreeFahrenheitChange, UniversalUnitType.TemperatureChange, 5.0 / 9.0, "Δ°F", "fk");
        }

        private static void Add(UniversalUnit unit, UniversalUnitType type, double factor, string symbol, string code, double offset = 0)
        {
            s_table.Add(unit, new UnitInfo(unit, type, factor, symbol, code, offset));
        }

        public static UnitInfo Of(UniversalUnit unit)
        {
            UnitInfo info;
            // A unit missing from the table throws ArgumentOutOfRangeException instead of
            // returning null.
            if (!s_table.TryGetValue(unit, out info))
            {
                throw new System.ArgumentOutOfRangeException(nameof(unit), unit, "Unknown unit");
            }
            return info;
        }

        public static IEnumerable<UnitInfo> All => s_table.Values;
    }
}
