/*
 * Formats the value 2.5 as every DataType under the SI, English and Metric base unit systems and
 * checks that each gives text, then checks plain formatting and that some pairs of types share
 * units. Dispose resets both the base and the global unit systems, so later tests start from SI in
 * meters and newtons.
 */
using System;
using System.Globalization;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using Xunit;

namespace ConnectionDesign.Tests.Framework
{
    /// <summary>
    /// The DataType members the connection parts show their values in: each converts and
    /// formats in every unit system.
    /// </summary>
    public class DataTypeTests : IDisposable
    {
        /// <summary>
        /// Owner key passed with every BaseUnitSystem.Set call.
        /// </summary>
        private const string OWNER = "ConnectionDesign.Tests";

        public void Dispose()
        {
            // Runs even when an assertion fails midway, so a failed test leaves no English or
            // Metric system behind.
            BaseUnitSystem.Set(OWNER, UnitSystems.SI);
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Length = LengthUnit.Meters, Force = ForceUnit.Newtons, Angle = AngleUnit.Radians, Mass = MassUnit.Kilograms,
                Time = TimeUnit.Seconds, TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius
            }, null);
        }

        [Fact]
        public void EachDataTypeFormatsBySmartString()
        {
            foreach (UnitSystems system in new[] { UnitSystems.SI, UnitSystems.English, UnitSystems.Metric })
            {
                BaseUnitSystem.Set(OWNER, system);
                foreach (DataType dataType in Enum.GetValues(typeof(DataType)))
                {
                    // The message names the type and system, so a failure shows which combination
                    // formatted to nothing.
                    Assert.False(string.IsNullOrEmpty(2.5.ToSmartString(dataType, "[", "]")), dataType + " in " + system);
                }
            }
            BaseUnitSystem.Set(OWNER, UnitSystems.SI);
            var invariant = CultureInfo.InvariantCulture;
            // DataType.None carries no unit, so the invariant culture gives the bare number.
            Assert.Equal("2.6", 2.6.ToSmartString(DataType.None, invariant));
            // Thickness shares Length's units and Torque shares Moment's.
            Assert.Equal(QuantityExtensions.Units(DataType.Length), QuantityExtensions.Units(DataType.Thickness));
            Assert.Equal(QuantityExtensions.Units(DataType.Moment), QuantityExtensions.Units(DataType.Torque));
        }
    }
}
