using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using SteelSectionsLibrary;
using Xunit;

namespace SteelDesign.Tests.Drivers
{
    /// <summary>
    /// SteelSectionHelper building the design section from the engine's property array
    /// (SteelSectionDataForMass slots), against values worked by hand (mm).
    /// </summary>
    public class SteelSectionHelperTests
    {
        /// <summary>
        /// The array has SectionSlotCount entries with only the plate sizes and area filled in;
        /// every other slot stays 0 until a test sets it.
        /// </summary>
        private static double[] IProperties(double d, double bfTop, double tfTop, double bfBot, double tfBot, double tw, double area)
        {
            double[] props = new double[MemberDesignInputStructs.SectionSlotCount];
            props[(int)SteelSectionDataForMass.d] = d;
            props[(int)SteelSectionDataForMass.bfTop] = bfTop;
            props[(int)SteelSectionDataForMass.tfTop] = tfTop;
            props[(int)SteelSectionDataForMass.bfBot] = bfBot;
            props[(int)SteelSectionDataForMass.tfBot] = tfBot;
            props[(int)SteelSectionDataForMass.tw] = tw;
            props[(int)SteelSectionDataForMass.area] = area;
            return props;
        }

        [Fact]
        public void RolledWideFlange_TakesArrayProperties_AndRoundTrips()
        {
            // I 400 x 200, tw 10, tf 20: A = 2·200·20 + 360·10 = 11600,
            // Irr = 200·400³/12 − 190·360³/12 = 327946666.7, Itt = 2·20·200³/12 + 360·10³/12 = 26696666.7.
            double[] props = IProperties(400, 200, 20, 200, 20, 10, 11600);
            // The principal-axis slots (rrP, ttP) repeat the geometric ones because r0 is worked
            // from them: √((327946666.7 + 26696666.7) / 11600) = 174.851.
            props[(int)SteelSectionDataForMass.rr] = 327946666.7;
            props[(int)SteelSectionDataForMass.rrP] = 327946666.7;
            props[(int)SteelSectionDataForMass.tt] = 26696666.7;
            props[(int)SteelSectionDataForMass.ttP] = 26696666.7;
            props[(int)SteelSectionDataForMass.z_rr] = 1868000;
            props[(int)SteelSectionDataForMass.cw] = 9.638e11;

            ISection section = SteelSectionHelper.CreateSectionForMember("I400", MemberDesignEnums.SectionTypes.WF, 1, props);

            // IsAssignableFrom returns the cast section, which exposes the I-specific d and bf.
            ISectionI shape = Assert.IsAssignableFrom<ISectionI>(section);
            Assert.Equal(EShape.I, section.Shape);
            Assert.Equal(400.0, shape.d);
            Assert.Equal(200.0, shape.bf);
            Assert.Equal(11600.0, section.Area);
            Assert.Equal(327946666.7, section.Irr, 1);
            Assert.Equal(1868000.0, section.Zrr);
            // Equal flanges: Cw comes from the array and r0 = √((IrrP + IttP) / A) = 174.851.
            Assert.Equal(9.638e11, section.Cw);
            Assert.Equal(174.851, section.r0, 3);
            Assert.Equal(0.0, section.TscP);
            Assert.Equal(MemberDesignEnums.SectionTypes.WF, SteelSectionHelper.GetSectionType(section));

            // The round trip writes into a fresh zeroed array, so each slot checked here must have
            // been filled from the section itself.
            double[] back = new double[MemberDesignInputStructs.SectionSlotCount];
            SteelSectionHelper.GetSectionDataFromISection(section, MemberDesignEnums.SectionTypes.WF, 1, back);
            Assert.Equal(400.0, back[(int)SteelSectionDataForMass.d]);
            Assert.Equal(20.0, back[(int)SteelSectionDataForMass.tfTop]);
            Assert.Equal(11600.0, back[(int)SteelSectionDataForMass.area]);
            Assert.Equal(26696666.7, back[(int)SteelSectionDataForMass.tt], 1);
        }

        [Fact]
        public void BuiltUpUnequalFlanges_GetShearCentreAndWarpingByHand()
        {
            // Top flange 200 x 20, bottom 100 x 10, web 370 x 10: A = 8700. Flange stiffness ratio
            // 1 + (200/100)³·(20/10) = 17, ho = 385, centroid 137.184 below the top, shear centre
            // 385/17 = 22.647 below the top flange's mid-plane: TscP = 137.184 − 10 − 22.647 = 104.537.
            // Cw = ho²·bfTop³·tfTop / (12·17) = 1.16255e11.
            double[] props = IProperties(400, 200, 20, 100, 10, 10, 8700);
            // Setting isBuiltUp to 2 makes the helper return an ISectionBuiltUpI, asserted below.
            // Because cw is left at 0, the Cw checked below has to be computed by the helper.
            props[(int)SteelSectionDataForMass.isBuiltUp] = 2;

            ISection section = SteelSectionHelper.CreateSectionForMember("BU400", MemberDesignEnums.SectionTypes.WF, 1, props);

            ISectionBuiltUpI shape = Assert.IsAssignableFrom<ISectionBuiltUpI>(section);
            Assert.Equal(100.0, shape.bfBot);
            Assert.Equal(8700.0, section.Area);
            // The section is symmetric about the web, so the shear centre has no offset along the
            // other axis.
            Assert.Equal(0.0, section.RscP);
            Assert.Equal(104.537, section.TscP, 3);
            // An absolute tolerance of 1e6 on about 1.16e11 is roughly 1e-5 relative, which allows
            // for the hand value being rounded to six figures.
            Assert.Equal(1.16255e11, section.Cw, 1.0e6);
        }
    }
}
