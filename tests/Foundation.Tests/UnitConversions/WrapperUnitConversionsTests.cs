/*
 * Units sets the current unit system for the whole process, and Length, Stress and Force give
 * factors that turn a value in a named unit into current units by multiplying, or back by
 * dividing. Convert pairs the current units with a chosen set of display units. TypeCasting checks
 * and casts the resulting COM objects by interface id.
 */
using System;
using WrapperUnitConversions;
using Xunit;

namespace Foundation.Tests.UnitConversions
{
    /// <summary>
    /// Drives the library through the COM façade of part 083, as a COM client does: it creates the
    /// façade objects, sets the current units and reads factors. Units.Current is process-wide, so
    /// each test sets the units it needs.
    /// </summary>
    public class WrapperUnitConversionsTests
    {
        [Fact]
        public void ConvertsLengthStressAndForceBothWays()
        {
            var units = new Units();
            var length = new Length();
            var stress = new Stress();
            var force = new Force();

            units.Current = EUnits.N_mm;
            // With N_mm current, length.In is 25.4, so 10 inches read as 254 mm, and dividing 254
            // by the same factor gives back 10.
            Assert.Equal(254.0, 10 * length.In, 9);
            Assert.Equal(10.0, 254.0 / length.In, 9);
            Assert.Equal(344.7378646, 50 * stress.ksi, 6);
            // The ratio of two stress factors converts between two units that are both not
            // current: 250 MPa in ksi is 250 / 6.894757293.
            Assert.Equal(250.0 / 6.894757293, 250 * stress.MPa / stress.ksi, 6);
            Assert.Equal(4448.2216152605, force.kip, 9);

            // Under kip_in each factor turns the other way: mm is now 1/25.4 inch, and kN is
            // 0.224808943 kip, so 444.82216152605 kN is 100 kip.
            units.Current = EUnits.kip_in;
            Assert.Equal(1.0 / 25.4, length.mm, 12);
            Assert.Equal(0.224808943, force.kN, 8);
            Assert.Equal(100.0, 444.82216152605 * force.kN, 9);
            Assert.Equal(1.0 / 6.894757293, stress.MPa, 8);
            // Factor(system) answers like the named properties: the number of current units in one
            // unit of that system. That is 12 inches per foot, 1/6.894757293 ksi per MPa and 0.001
            // kip per pound.
            Assert.Equal(12.0, length.Factor(EUnits.lb_ft), 12);
            Assert.Equal(1.0 / 6.894757293, stress.Factor(EUnits.N_mm), 8);
            Assert.Equal(0.001, force.Factor(EUnits.lb_ft), 12);
        }

        [Fact]
        public void CurrentUnitSwitchChangesEveryFactor()
        {
            var units = new Units();
            var length = new Length();

            // The name is read with its surrounding blanks. CurrentAsInteger exposes the enum
            // value, 8 for kN_m.
            units.Current = units.StringToEUnits(" kN_m ");
            Assert.Equal(EUnits.kN_m, units.Current);
            Assert.Equal(8, units.CurrentAsInteger);
            Assert.Equal(0.0254, length.In, 12);
            // Fourth-power factors are the length factor to the fourth power: 0.0254^4 m⁴ per in⁴.
            Assert.Equal(0.0254 * 0.0254 * 0.0254 * 0.0254, length.In4, 15);

            units.Current = EUnits.ton_cm;
            Assert.Equal(2.54, length.In, 12);
            // An unknown name gives N_mm rather than throwing.
            Assert.Equal(EUnits.N_mm, units.StringToEUnits("furlong"));
        }

        [Fact]
        public void DisplayUnitsConvertFromCurrentUnitsAndCastThroughTypeCasting()
        {
            var units = new Units();
            var builder = new DefaultValueUnitsBuilder();
            var convert = new WrapperUnitConversions.Convert();
            var casting = new TypeCasting();
            var guid = new Guid("527EA8D7-86D4-4EBA-BD65-13295615D6D1");

            units.Current = EUnits.kip_in;
            // Convert's factors take a value from current units to display units. With kip_in
            // current and the SI set, Length is 0.0254 m per inch and Moment is 0.1129848 kN·m per
            // kip·in.
            convert.ValueUnit = builder.CreateUnitsSI();
            Assert.Equal(0.0254, convert.Length, 12);
            Assert.Equal(0.1129848290276167, convert.Moment, 12);
            Assert.Equal("MPa", convert.StressStr);

            convert.ValueUnit = builder.CreateUnitsMetric();
            Assert.Equal(EStress.kgf_cm2, convert.ValueUnit.Stress);
            // The metric set shows stress in kgf/cm², so one ksi converts to 70.30695796.
            Assert.Equal(70.30695796, convert.Stress, 6);

            object comObject = convert.ValueUnit;
            // The GUID is the interface id that the display-unit object is checked and cast
            // against. Guid.Empty matches nothing, so As returns null instead of throwing.
            Assert.True(casting.Is(comObject, guid));
            var cast = (IValueUnits)casting.As(comObject, guid);
            Assert.Equal("ton", cast.ForceString);
            Assert.Null(casting.As(comObject, Guid.Empty));
        }
    }
}
