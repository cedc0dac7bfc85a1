/*
 * Checks StaadUnitConverterEngine.GetConvertedValue. It takes a category, a unit pair for the
 * source and another for the target, and a value, and returns a nullable result. The second unit
 * of each pair is null for single-unit quantities such as length, and is given for compound ones
 * such as stress. The cases cover plain and compound units, a comma-decimal culture, a unit added
 * at run time, and unknown units or categories, which give null instead of throwing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Bentley.Staad.UnitConverter.Core;
using Bentley.Staad.UnitConverter.Core.Data;
using Xunit;

namespace Gui.Tests.UnitConverter
{
    public class UnitConverterEngineTests
    {
        [Fact]
        public void LengthAndStressAreConvertedThroughTheShippedTable()
        {
            var engine = new StaadUnitConverterEngine();

            // 12 inches to feet gives 1, compared to nine decimal places.
            Assert.Equal(1.0, engine.GetConvertedValue("Length", "Inch", null, "Foot", null, 12).Value, 9);
            // 1 kip/in² = 4.4482216152605 kN / 0.00064516 m²
            Assert.Equal(6894.757, engine.GetConvertedValue("stress", "Kip", "Inch", "Kilonewton", "Meter", 1).Value, 3);
        }

        /// <summary>
        /// Under de-DE the factors are written into the equation as the evaluator reads them.
        /// </summary>
        [Fact]
        public void ConversionWorksInACommaDecimalCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // The culture is restored in finally so that later tests on this thread are not
            // affected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // 6894.757 kN/m² is 6894757 N/m², and dividing by the 1000000 mm² in a square
                // metre gives 6.894757 N/mm².
                Assert.Equal(6.894757, new StaadUnitConverterEngine().GetConvertedValue("stress", "Kip", "Inch", "Newton", "Millimeter", 1).Value, 6);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TinyFactorsConvertAndUnknownUnitsGiveNull()
        {
            var engine = new StaadUnitConverterEngine();
            // Micrometer is added to this engine's length units with the factor 0.000001, so 2 m ÷
            // 0.000001 gives 2000000.
            engine.UnitConverterMaster.GetPrimaryUnit("L").BaseUnits.Add(new ConverterBaseUnit("Micrometer", "um", 0.000001));

            Assert.Equal(2000000.0, engine.GetConvertedValue("Length", "Meter", null, "Micrometer", null, 2).Value, 6);
            // Furlong is not among the length units, so the result is null.
            Assert.Null(engine.GetConvertedValue("Length", "Meter", null, "Furlong", null, 2));
        }

        [Fact]
        public void UnknownCategoryGivesNull()
        {
            Assert.Null(new StaadUnitConverterEngine().GetConvertedValue("Luminance", "Inch", null, "Foot", null, 1));
        }
    }
}
