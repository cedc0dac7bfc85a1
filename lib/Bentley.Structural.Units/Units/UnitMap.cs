/*
 * Turns each setting of the UnitsApi1 unit enums into the UniversalUnit it stands for. There is
 * one overload per enum, and each is a switch that returns a fixed member. The mapping is
 * many-to-one in places, so a UniversalUnit alone cannot tell which enum member produced it. Every
 * switch ends in a default that throws, which is how a 0 (not set) value or an undeclared value
 * becomes an error instead of a fallback. UnitSystem.UnitFor checks for 0 itself and keeps its own
 * unit in that case, so it calls in here only for set values.
 */
using System;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// The UniversalUnit behind each unit of the UnitsApi1 enums.
    /// </summary>
    internal static class UnitMap
    {
        /// <summary>
        /// When UnitSystem.UnitFor calls this, 0 has already been filtered out, so the default
        /// branch is reached there only by a cast value the enum does not declare, such as
        /// (LengthUnit)99.
        /// </summary>
        public static UniversalUnit Of(LengthUnit unit)
        {
            switch (unit)
            {
                case LengthUnit.mm: return UniversalUnit.Millimeters;
                case LengthUnit.Centimeters: return UniversalUnit.Centimeter;
                case LengthUnit.Meters: return UniversalUnit.Meter;
                case LengthUnit.Kilometer: return UniversalUnit.Kilometer;
                case LengthUnit.Inch: return UniversalUnit.InchInternational;
                case LengthUnit.Feet: return UniversalUnit.FootInternational;
                // Returns the same member as Feet, so a spec set to FEET_FRACTION gives the same
                // factor as one set to Feet. Only the enum value itself still tells the two apart.
                case LengthUnit.FEET_FRACTION: return UniversalUnit.FootInternational;
                case LengthUnit.Yard: return UniversalUnit.Yard;
                case LengthUnit.USSurveyFoot: return UniversalUnit.USSurveyFeet;
                // USSurveyFeetInches keeps a UniversalUnit of its own instead of folding into
                // USSurveyFeet, unlike the Feet and FEET_FRACTION pair above.
                case LengthUnit.USSurveyFeetInches: return UniversalUnit.USSurveyFeetInches;
                // Raised for 0 and for any undeclared value, with the parameter name and the
                // offending value attached; each overload below follows the same pattern with its
                // own message.
                default: throw new ArgumentOutOfRangeException(nameof(unit), unit, "Length unit not set");
            }
        }

        public static UniversalUnit Of(ForceUnit unit)
        {
            switch (unit)
            {
                case ForceUnit.Newtons: return UniversalUnit.Newton;
                case ForceUnit.KILONEWTONS: return UniversalUnit.KiloNewton;
                case ForceUnit.KilogramsForce: return UniversalUnit.KilogramsForce;
                case ForceUnit.MetricTon: return UniversalUnit.MetricTonForce;
                case ForceUnit.POUNDS: return UniversalUnit.PoundForce;
                // Returns the force unit, so POUNDS_MASS and POUNDS yield the same factor. In this
                // map, PoundMass is reached only through MassUnit.LB.
                case ForceUnit.POUNDS_MASS: return UniversalUnit.PoundForce;
                case ForceUnit.KPF: return UniversalUnit.KiloPoundForce;
                default: throw new ArgumentOutOfRangeException(nameof(unit), unit, "Force unit not set");
            }
        }

        public static UniversalUnit Of(MassUnit unit)
        {
            switch (unit)
            {
                case MassUnit.Kilograms: return UniversalUnit.Kilograms;
                case MassUnit.LB: return UniversalUnit.PoundMass;
                case MassUnit.MASS_US_SLUG: return UniversalUnit.Slug;
                default: throw new ArgumentOutOfRangeException(nameof(unit), unit, "Mass unit not set");
            }
        }

        /// <summary>
        /// TimeUnit declares only Seconds, so every set value maps to UniversalUnit.Seconds.
        /// </summary>
        public static UniversalUnit Of(TimeUnit unit)
        {
            switch (unit)
            {
                case TimeUnit.Seconds: return UniversalUnit.Seconds;
                default: throw new ArgumentOutOfRangeException(nameof(unit), unit, "Time unit not set");
            }
        }

        public static UniversalUnit Of(AngleUnit unit)
        {
            switch (unit)
            {
                case AngleUnit.Degrees: return UniversalUnit.Degrees;
                case AngleUnit.Radians: return UniversalUnit.Radians;
                default: throw new ArgumentOutOfRangeException(nameof(unit), unit, "Angle unit not set");
            }
        }

        public static UniversalUnit Of(TemperatureAbsoluteUnit unit)
        {
            switch (unit)
            {
                case TemperatureAbsoluteUnit.Celsius: return UniversalUnit.DegreeCelsius;
                case TemperatureAbsoluteUnit.Fahrenheit: return UniversalUnit.DegreeFahrenheit;
                case TemperatureAbsoluteUnit.Kelvin: return UniversalUnit.Kelvin;
                default: throw new ArgumentOutOfRangeException(nameof(unit), unit, "Temperature unit not set");
            }
        }

        public static UniversalUnit Of(TemperatureChangeUnit unit)
        {
            switch (unit)
            {
                // Change settings map to their own change members, not to the reading members
                // returned by the overload above. A spec can therefore hold Celsius for both kinds
                // and still get two different UniversalUnits.
                case TemperatureChangeUnit.Celsius: return UniversalUnit.DegreeCelsiusChange;
                case TemperatureChangeUnit.Fahrenheit: return UniversalUnit.DegreeFahrenheitChange;
                default: throw new ArgumentOutOfRangeException(nameof(unit), unit, "Temperature change unit not set");
            }
        }
    }
}
