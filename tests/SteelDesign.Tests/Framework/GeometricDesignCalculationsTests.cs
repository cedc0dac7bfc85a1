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

        [Fact]
        public void Box_ClearDistancesTakeOffTwoWalls()
        {
            // H = 200, B = 100, tf = 8, tw = 6.
            var calculations = new CSectionBoxGeometricDesignCalculations(SteelSectionsLibrary.Sections.CreateBoxShaped("B", 200, 100, 8, 6));

            Assert.Equal(184.0, calculations.GetClearDistanceBetweenFlanges(), 9);     // 200 - 2 x 8
            Assert.Equal(88.0, calculations.GetClearDistanceBetweenWebs(), 9);         // 100 - 2 x 6
        }

        [Fact]
        public void SortByLikelyWorstCase_TwoRecords_KeepsBoth()
        {
            // Record 0 holds the largest Mr (and the tie on Ms), record 1 the largest Mt: the
            // component order Mr, Ms, Mt would ask for slot 2 of a two-record list.
            var forces = new CForces<CForceBase>();
            forces.Add(1).Mr = 10.0;
            forces.Add(2).Mt = 5.0;

            forces.SortByLikelyWorstCase();
            forces.FinishedBuilding();

            Assert.Equal(2, forces.Count);
            Assert.Equal(1, forces[0].UID);
            Assert.Equal(2, forces[1].UID);
        }
    }
}
