using CustomSectionLibrary;
using SteelCollection;
using Xunit;

namespace SteelDesign.Tests.SectionProperties
{
    /// <summary>
    /// The same hand-worked sections as CustomSectionsTests, drawn by SteelCollection's
    /// SectionLibrary.
    /// </summary>
    public class SectionLibraryTests
    {
        [Fact]
        public void ISection_MatchesHandWorkedProperties()
        {
            ISteelCustomSection section = SectionLibrary.AddISection("I", 300, 200, 10, 20);
            section.CalculateProperties();

            Assert.Equal(10800.0, section.Area, 6);
            Assert.Equal(175360000.0, section.Irr, 0);
            Assert.Equal(26690000.0, section.Itt, 0);
            Assert.Equal(1316000.0, section.Zrr, 0);
            Assert.Equal(407000.0, section.Ztt, 0);
        }

        [Fact]
        public void CSection_MatchesHandWorkedProperties()
        {
            ISteelCustomSection section = SectionLibrary.AddCSection("C", 200, 80, 8, 10);
            section.CalculateProperties();

            Assert.Equal(3040.0, section.Area, 6);
            Assert.Equal(18303333.33, section.Irr, 1);
            Assert.Equal(1837173.33, section.Itt, 1);
            Assert.Equal(58049.52, section.Ztt, 1);
        }

        [Fact]
        public void LUSection_MatchesHandWorkedProperties()
        {
            ISteelCustomSection section = SectionLibrary.AddLUSection("L", 150, 100, 10);
            section.CalculateProperties();

            Assert.Equal(2400.0, section.Area, 6);
            Assert.Equal(5565305.99, section.Irr, 1);
            Assert.Equal(2021555.99, section.Itt, 1);
            Assert.Equal(6447930.20, section.IrrP, 1);
        }

        /// <summary>
        /// Two channels back to back with no segment between them: each part is solved on its own,
        /// and the doubly symmetric pair has its shear centre at the centroid.
        /// </summary>
        [Fact]
        public void I2CSection_ShearCentreIsTheCentroid()
        {
            ISteelCustomSection section = SectionLibrary.AddI2CSection("2C", 200, 80, 8, 10, 10);
            section.CalculateProperties();

            Assert.Equal(0.0, section.RscP, 6);
            Assert.Equal(0.0, section.TscP, 6);
        }
    }
}
