using System;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// The unit system plain numbers are expressed in (Quantity.ToDouble, Quantity.FromSample).
    /// Until Set is called it is SI: meters, newtons, kilograms, seconds, radians and Celsius.
    /// The nested classes give the size of one named unit in the current system's units.
    /// </summary>
    public static class GlobalUnitSystem
    {
        private static UnitSystem s_current = new UnitSystem(new UnitSystemSpec
        {
            Length = LengthUnit.Meters,
            Force = ForceUnit.Newtons,
            Angle = AngleUnit.Radians,
            Mass = MassUnit.Kilograms,
            Time = TimeUnit.Seconds,
            TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
            TemperatureChange = TemperatureChangeUnit.Celsius
        });

        /// <summary>
        /// The application that set the current system, or null while it is the initial one.
        /// </summary>
        public static string Owner { get; private set; }

        public static void Set(UnitSystem unitSystem, string owner)
        {
            s_current = unitSystem ?? throw new ArgumentNullException(nameof(unitSystem));
            Owner = owner;
        }

        public static void Set(UnitSystemSpec spec, string owner)
        {
            Set(new UnitSystem(spec), owner);
        }

        internal static UniversalUnit UnitFor(UniversalUnit unit)
        {
            return s_current.UnitFor(unit);
        }

        private static double Of(UniversalUnit unit)
        {
            return s_current.Of(unit);
        }

        public static class Length
        {
            public static LengthUnit Unit => s_current.Spec.Length;

            public static double mm => Of(UniversalUnit.Millimeters);
            public static double cm => Of(UniversalUnit.Centimeter);
            public static double m => Of(UniversalUnit.Meter);
            public static double In => Of(UniversalUnit.InchInternational);
            public static double ft => Of(UniversalUnit.FootInternational);
            public static double mm2 => mm * mm;

            public static double Inch => In;
            public static double Meter => m;
            public static double Foot => ft;
        }

        public static class Force
        {
            public static ForceUnit Unit => s_current.Spec.Force;

            public static double N => Of(UniversalUnit.Newton);
            public static double kN => Of(UniversalUnit.KiloNewton);
            public static double kg => Of(UniversalUnit.KilogramsForce);
            public static double ton => Of(UniversalUnit.MetricTonForce);
            public static double lb => Of(UniversalUnit.PoundForce);
            public static double kip => Of(UniversalUnit.KiloPoundForce);
        }

        public static class Mass
        {
            public static MassUnit Unit => s_current.Spec.Mass;
        }

        public static class Stress
        {
            public static double MPa => Force.N / (Length.mm * Length.mm);
            public static double psi => Force.lb / (Length.In * Length.In);
        }
    }
}
