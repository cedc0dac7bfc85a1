using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Xunit;

namespace Foundation.Tests.UnitsOfMeasure
{
    /// <summary>
    /// The units library: conversions per dimension, factories read back in other units, text
    /// round trips and the global unit system. One class, so tests touching the global system run
    /// one after another; each test that switches it puts SI back.
    /// </summary>
    public class QuantityTests
    {
        /// <summary>
        /// Mass, time and both temperature kinds are fixed so the spec is always fully defined, and
        /// only length, force and angle vary between calls.
        /// </summary>
        private static UnitSystemSpec Spec(LengthUnit length, ForceUnit force, AngleUnit angle)
        {
            return new UnitSystemSpec
            {
                Length = length, Force = force, Angle = angle, Mass = MassUnit.Kilograms, Time = TimeUnit.Seconds,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius
            };
        }

        /// <summary>
        /// The tests pass samples with value 0, so only the sample's units shape the result.
        /// </summary>
        private static double In(Quantity q, Quantity sample) => q.TransformedTo(sample).Value;

        [Fact]
        public void ConvertsEachDimensionTheCallersUse()
        {
            Assert.Equal(304.8, In(Quantity.FromL(1, LengthUnit.Feet), Quantity.FromL(0, LengthUnit.mm)), 9);
            Assert.Equal(4.4482216, In(Quantity.FromF(1, ForceUnit.KPF), Quantity.FromF(0, ForceUnit.KILONEWTONS)), 6);
            Assert.Equal(0.45359237, In(Quantity.FromM(1, MassUnit.LB), Quantity.FromM(0, MassUnit.Kilograms)), 9);
            Assert.Equal(Math.PI, In(Quantity.FromA(180, AngleUnit.Degrees), Quantity.FromA(0, AngleUnit.Radians)), 12);
            // One KPF per square inch reads as 6.8947573 N/mm².
            Assert.Equal(6.8947573, In(Quantity.FromF_PER_L2(1, ForceUnit.KPF, LengthUnit.Inch), Quantity.FromF_PER_L2(0, ForceUnit.Newtons, LengthUnit.mm)), 6);
            // A temperature reading moves its zero; a temperature change and a 1/temperature do not.
            Assert.Equal(212, In(Quantity.FromTemp(100, TemperatureAbsoluteUnit.Celsius), Quantity.FromTemp(0, TemperatureAbsoluteUnit.Fahrenheit)), 9);
            // 1/°C becomes (1/1.8)/°F because one Fahrenheit degree is 1/1.8 of a Celsius degree,
            // and no offset applies.
            Assert.Equal(1 / 1.8, In(Quantity.FromONE_PER_Temp(1, TemperatureChangeUnit.Celsius), Quantity.FromONE_PER_Temp(0, TemperatureChangeUnit.Fahrenheit)), 12);
            // ConversionFactor(from, to) is the number of 'to' units in one 'from' unit: 25.4 mm
            // per inch.
            Assert.Equal(25.4, UnitConverter.ConversionFactor(LengthUnit.Inch, LengthUnit.mm), 12);
        }

        [Fact]
        public void FactoryQuantityReadsBackInOtherUnits()
        {
            // 2 kN·s/m in lbf·s/ft.
            var damping = Quantity.FromF_T_PER_L(2, ForceUnit.KILONEWTONS, TimeUnit.Seconds, LengthUnit.Meters);
            var sample = Quantity.FromF_T_PER_L(0, ForceUnit.POUNDS, TimeUnit.Seconds, LengthUnit.Feet);
            // 2 kN·s/m is 2000 N·s/m. Dividing by 4.4482216152605 N per lbf gives lbf·s/m, and
            // multiplying by 0.3048 m per ft turns "per metre" into "per foot".
            Assert.Equal(2000 / 4.4482216152605 * 0.3048, In(damping, sample), 6);
            Assert.True(damping.IsCompatible(sample));
            // Compatibility compares dimensions, not units, so a plain force does not match a
            // force·time/length.
            Assert.False(damping.IsCompatible(Quantity.FromF(1, ForceUnit.Newtons)));
        }

        [Fact]
        public void IncompatibleQuantitiesCannotBeAddedOrConverted()
        {
            var length = Quantity.FromL(1, LengthUnit.Meters);
            var force = Quantity.FromF(1, ForceUnit.Newtons);
            // Both addition and conversion across dimensions throw QuantityException.
            Assert.Throws<QuantityException>(() => length + force);
            Assert.Throws<QuantityException>(() => length.TransformedTo(force));
        }

        [Fact]
        public void ArithmeticKeepsTheDimension()
        {
            var sum = Quantity.FromL(1, LengthUnit.Meters) + Quantity.FromL(500, LengthUnit.mm);
            // 1 m + 500 mm = 1.5, and here the result is in metres, the left operand's unit.
            Assert.Equal(1.5, sum.Value, 12);
            Assert.Equal("m", sum.UserUnitString());

            // Same kind on both sides cancels into a plain number.
            var ratio = Quantity.FromL(1, LengthUnit.Meters) / Quantity.FromL(1, LengthUnit.mm);
            Assert.Empty(ratio.UnitsTypes());
            Assert.Equal(1000, ratio.Value, 9);

            var moment = Quantity.FromF(2, ForceUnit.KILONEWTONS) * Quantity.FromL(3, LengthUnit.Meters);
            // 2 kN × 3 m has the dimension force × length, so it matches a KPF·ft moment.
            // Comparison works on the physical amount: 1 ft is 304.8 mm, which exceeds 300 mm.
            Assert.True(moment.IsCompatible(Quantity.FromF_L(0, ForceUnit.KPF, LengthUnit.Feet)));
            Assert.True(Quantity.FromL(1, LengthUnit.Feet) > Quantity.FromL(300, LengthUnit.mm));
        }

        [Fact]
        public void TextRoundTripsAndUnknownUnitsFail()
        {
            // Persistence text writes units with exponents ("in-2"). User text accepts ksi or
            // lbf/in^2, and the results compare equal across units because 500 lbf/in² is 0.5 ksi.
            var stress = Quantity.ParsePersistenceString("0.5 kp in-2");
            Assert.Equal("0.5 kp in-2", stress.ToPersistenceString());
            Assert.Equal(stress, Quantity.Parse("0.5 ksi"));
            Assert.Equal(stress, Quantity.Parse("500 lbf/in^2"));
            Assert.True(Quantity.Parse("3 kip-ft").IsCompatible(Quantity.FromF_L(0, ForceUnit.KILONEWTONS, LengthUnit.Meters)));
            Assert.True(Quantity.TryParse("2 ft", out var feet));
            Assert.Equal(24, In(feet, Quantity.FromL(0, LengthUnit.Inch)), 12);
            // An unknown unit makes TryParse return false, while ParsePersistenceString throws
            // FormatException.
            Assert.False(Quantity.TryParse("2 furlongs", out _));
            Assert.Throws<FormatException>(() => Quantity.ParsePersistenceString("2 zz"));
        }

        [Fact]
        public void GlobalUnitSystemAnswersInTheUnitsItIsSetTo()
        {
            var feet = Quantity.FromL(1, LengthUnit.Feet);
            Assert.Equal(0.3048, feet.ToDouble(), 12);
            try
            {
                GlobalUnitSystem.Set(Spec(LengthUnit.Inch, ForceUnit.KPF, AngleUnit.Degrees), "tests");
                Assert.Equal("tests", GlobalUnitSystem.Owner);
                Assert.Equal(LengthUnit.Inch, GlobalUnitSystem.Length.Unit);
                Assert.Equal(1 / 25.4, GlobalUnitSystem.Length.mm, 12);
                // After the switch, the same quantity reads 12 (inches) and π radians read 180
                // (degrees).
                Assert.Equal(12, feet.ToDouble(), 12);
                Assert.Equal(180, Quantity.FromA(Math.PI, AngleUnit.Radians).ToDouble(), 9);
                // A value in global units (inches) put into a millimetre quantity.
                var plate = Quantity.FromSample(0.5, Quantity.ParsePersistenceString("10 mm"));
                // 0.5 in × 25.4 = 12.7 mm; the sample's own value of 10 plays no part.
                Assert.Equal(12.7, plate.Value, 9);
                Assert.Equal("mm", plate.UserUnitString());
            }
            finally
            {
                GlobalUnitSystem.Set(Spec(LengthUnit.Meters, ForceUnit.Newtons, AngleUnit.Radians), null);
            }
            Assert.Equal(0.3048, feet.ToDouble(), 12);
        }

        [Fact]
        public void UnitSystemNeedsEveryKindSet()
        {
            var spec = new UnitSystemSpec { Length = LengthUnit.Meters, Force = ForceUnit.Newtons };
            // Only length and force are set, so the spec is not fully defined and the UnitSystem
            // constructor throws ArgumentException.
            Assert.False(spec.IsFullyDefined());
            Assert.Throws<ArgumentException>(() => new UnitSystem(spec));
        }
    }
}
