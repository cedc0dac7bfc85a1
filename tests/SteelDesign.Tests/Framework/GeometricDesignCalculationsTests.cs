using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using Xunit;

namespace SteelDesign.Tests.Framework
{
    /// <summary>
    /// The framework's geometric design calculations of a rolled I and a channel against values
    /// worked by hand.
    /// </summary>
    public class GeometricDesignCalculationsTests
    {
        [Fact]
        public void ISection_MatchesHandWorkedGeometry()
        {
            // d = 300, bf = 200, tw = 10, tf = 20, k = 35.
            var calculations = new CSectionIGeometricDesignCalculations(SteelSectionsLibrary.Sections.CreateI("I", 300, 200, 10, 20, 35, 20));

            Assert.Equal(230.0, calculations.GetClearDistanceBetweenFlanges(), 9);     // 300 - 2 x 35
            Assert.Equal(280.0, calculations.GetDistanceBetweenFlangeCentroids(), 9);  // 300 - 20
            Assert.Equal(20.0, calculations.GetAverageFlangeThickness(), 9);
            Assert.Equal(20.0, calculations.GetMaxSectionThickness(), 9);              // max(tf 20, tw 10)
        }

        [Fact]
        public void Channel_MatchesHandWorkedGeometry()
        {
            // d = 200, bf = 80, tw = 12, tf = 10, k = 25: here the web is the thicker plate.
            var calculations = new CSectionCGeometricDesignCalculations(SteelSectionsLibrary.Sections.CreateC("C", 200, 80, 12, 10, 25, 15));

            Assert.Equal(150.0, calculations.GetClearDistanceBetweenFlanges(), 9);     // 200 - 2 x 25
            Assert.Equal(190.0, calculations.GetDistanceBetweenFlangeCentroids(), 9);  // 200 - 10
            Assert.Equal(10.0, calculations.GetAverageFlangeThickness(), 9);
            Assert.Equal(12.0, calculations.GetMaxSectionThickness(), 9);              // max(tf 10, tw 12)
        }
    }
}
