using System;
using System.IO;
using Bentley.Staad.UnitConverter.Core;
using Xunit;

namespace Gui.Tests.UnitConverter
{
    public class UnitConverterEngineTests
    {
        [Fact]
        public void LengthAndStressAreConvertedThroughTheShippedTable()
        {
            var engine = new StaadUnitConverterEngine();

            Assert.Equal(1.0, engine.GetConvertedValue("Length", "Inch", null, "Foot", null, 12).Value, 9);
            // 1 kip/in² = 4.4482216152605 kN / 0.00064516 m²
            Assert.Equal(6894.757, engine.GetConvertedValue("stress", "Kip", "Inch", "Kilonewton", "Meter", 1).Value, 3);
        }

        [Fact]
        public void UnknownCategoryGivesNull()
        {
            Assert.Null(new StaadUnitConverterEngine().GetConvertedValue("Luminance", "Inch", null, "Foot", null, 1));
        }
    }
}
