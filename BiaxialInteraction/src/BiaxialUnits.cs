/*
 * Holds the shared base unit system. The static constructor installs degrees, KPF force, inches,
 * pounds mass, Fahrenheit and seconds before first use, and SetUnits can replace it later.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using System;

namespace BiaxialInteraction
{
    public static class BiaxialUnits
    {
        static BiaxialUnits()
        {
            SetUnits(new UnitSystemSpec
            {
                Angle = AngleUnit.Degrees,
                Force = ForceUnit.KPF,
                Length = LengthUnit.Inch,
                Mass = MassUnit.LB,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Fahrenheit,
                TemperatureChange = TemperatureChangeUnit.Fahrenheit,
                Time = TimeUnit.Seconds
            });
        }

        public static UnitSystem Base { get; private set; }

        public static void SetUnits(UnitSystemSpec system)
        {
            // A spec with any dimension left undefined is rejected before Base is touched, so Base
            // keeps its previous system when this throws.
            if (!system.IsFullyDefined())
                throw new Exception("Specified UnitSystemSpec must be valid (check IsFullyDefined())");

            Base = new UnitSystem(system);
        }
    }
}
