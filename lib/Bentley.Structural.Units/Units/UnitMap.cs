using System;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// The UniversalUnit behind each unit of the UnitsApi1 enums.
    /// </summary>
    internal static class UnitMap
    {
        public static UniversalUnit Of(LengthUnit unit)
        {
            switch (unit)
            {
                case LengthUnit.Millimeters: return UniversalUnit.Millimeters;
                case LengthUnit.Centimeters: return UniversalUnit.Centimeters;
                case LengthUnit.Meters: return UniversalUnit.Meters;
                case LengthUnit.Kilometers: return UniversalUnit.Kilometer;
                case LengthUnit.Inches: return UniversalUnit.InchInternational;
                case LengthUnit.Feet: return UniversalUnit.FootInternational;
                case LengthUnit.FEET_FRACTION: return UniversalUnit.FootInternational;
                case LengthUnit.Yards: return UniversalUnit.Yard;
                case LengthUnit.USSurveyFeet: return UniversalUnit.USSurveyFeet;
                case LengthUnit.USSurveyFeetInches: return UniversalUnit.USSurveyFeetInches;
                default: throw new ArgumentOutOfRangeException(nameof(unit), unit, "Length unit not set");
            }
        }

        public static UniversalUnit Of(ForceUnit unit)
        {
            switch (unit)
            {
                case ForceUnit.Newtons: return UniversalUnit.Newtons;
                case ForceUnit.Kilonewtons: return UniversalUnit.Kilonewtons;
                case ForceUnit.KilogramsForce: return UniversalUnit.KilogramsForce;
                case ForceUnit.MetricTon: return UniversalUnit.TonnesForce;
                case ForceUnit.Pounds: return UniversalUnit.Poundsf;
                case ForceUnit.POUNDS_MASS: return UniversalUnit.Poundsf;
                case ForceUnit.Kips: return UniversalUnit.KilopoundsForce;
                default: throw new ArgumentOutOfRangeException(nameof(unit), unit, "Force unit not set");
            }
        }

        public static UniversalUnit Of(MassUnit unit)
        {
            switch (unit)
            {
                case MassUnit.Kilograms: return UniversalUnit.Kilograms;
                case MassUnit.Pounds: return UniversalUnit.Pounds;
                case MassUnit.Slugs: return UniversalUnit.Slug;
                default: throw new ArgumentOutOfRangeException(nameof(unit), unit, "Mass unit not set");
            }
        }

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
                case TemperatureAbsoluteUnit.Celsius: return UniversalUnit.Celsius;
                case TemperatureAbsoluteUnit.Fahrenheit: return UniversalUnit.Fahrenheit;
                case TemperatureAbsoluteUnit.Kelvin: return UniversalUnit.Kelvin;
                default: throw new ArgumentOutOfRangeException(nameof(unit), unit, "Temperature unit not set");
            }
        }

        public static UniversalUnit Of(TemperatureChangeUnit unit)
        {
            switch (unit)
            {
                case TemperatureChangeUnit.Celsius: return UniversalUnit.DegreeCelsiusChange;
                case TemperatureChangeUnit.Fahrenheit: return UniversalUnit.DegreeFahrenheitChange;
                default: throw new ArgumentOutOfRangeException(nameof(unit), unit, "Temperature change unit not set");
            }
        }
    }
}
