/*
 * Each test drives the cold-formed steel design library through its factory: it picks a code
 * edition and design method, builds a lipped channel, a material and a set of forces, checks a
 * member, and compares the resulting ratio or capacity with a formula written from the section's
 * own Area, SrrPos and the shared Fy and Fu. Every material, force and force set is filled in
 * first and then has FinishedBuilding called, and only after that is it passed on to the member or
 * to Check. The section's properties come from a custom outline whose computed values are copied
 * onto the library section, so every expected value follows whatever geometry that outline yields.
 */
using Bentley.Structural.AISISteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using Xunit;

namespace SteelDesign.Tests.AISI
{
    /// <summary>
    /// Part 030 through its public factory, in kip and inch (UnitConversions' default kip_in).
    /// Fy = 50 ksi, Fu = 65 ksi; the lipped channel's properties come from 002's cold-formed outline.
    /// </summary>
    public class AISISteelDesignTests
    {
        /// <summary>
        /// Yield and tensile strength in ksi; the material and the expected values both read these
        /// constants, so changing one keeps the two in step.
        /// </summary>
        const double Fy = 50, Fu = 65;

        /// <summary>
        /// The name string stays "C8x2.5" even when d and b are overridden, as in the bending test
        /// with 8.15 x 2.0.
        /// </summary>
        static ISection LippedChannel(double t, double d = 8.0, double b = 2.5)
        {
            ISection section = Sections.CreateColdFormedCWithLips("C8x2.5", d, b, 0.75, t, 0.1875);
            // Takes the same lip size 0.75, inner radius value 0.1875, depth, width and thickness
            // as the section above, but in a different argument order.
            ISectionCustom outline = CustomSections.CreateColdFormedCS("C8x2.5", 0.75, b, d, 0.1875, t);
            // Runs before the copy so that the loop reads the outline's computed properties.
            outline.CalculateProperties();
            // Copies every writable ISection property whatever its type, so Area, SrrPos and the
            // rest on the returned section are the outline's values.
            foreach (var property in typeof(ISection).GetProperties())
                if (property.CanWrite) property.SetValue(section, property.GetValue(outline));
            return section;
        }

        /// <summary>
        /// Returns the material it was given so a call can sit inline inside CreateMember; E and G
        /// are in ksi to match Fy.
        /// </summary>
        static Material Steel(Material material)
        {
            material.Fy = Fy; material.Fu = Fu; material.E = 29500; material.G = 11300; material.Mu = 0.3;
            material.FinishedBuilding();
            return material;
        }

        /// <summary>
        /// Adds a single force with id 1 and nothing but axial load: a positive ps is tension and a
        /// negative one compression, as the compression tests below rely on.
        /// </summary>
        static Forces Axial(Forces forces, double ps)
        {
            Force force = forces.Add(1);
            force.Ps = ps;
            force.FinishedBuilding();
            forces.FinishedBuilding();
            return forces;
        }

        [Fact]
        public void Aisi2016_TensionMember_GovernedByYielding_D2()
        {
            AISISteelDesign.TrackReferences(true);
            var code = AISISteelDesign.CreateAISI_2016Code(EDesignMethod.LRFD);
            ISection section = LippedChannel(0.1);
            // Member length 100 in; at 30 kip the ratio is 30 / (0.90 · Area · 50).
            var results = code.CreateMember(section, Steel(code.CreateMaterial("A653")), 100.0).Check(Axial(code.CreateForces(), 30.0));

            // D2: phi_t Tn = 0.90 Ag Fy; rupture D3 (0.75 An Fu with An = Ag) is larger.
            Assert.Equal(30.0 / (0.90 * section.Area * Fy), results.MaxRatio, 6);
            Assert.Equal(0.90 * section.Area * Fy, results.AxialTensionCapacities.PhiTnYielding[0].Capacity, 6);
            Assert.False(string.IsNullOrEmpty(results.Critical[0].References.HigherReferenceToText(code.ReferenceConverter)));
        }

        [Fact]
        public void Aisi2012_TensionMember_GovernedByYielding()
        {
            var code = AISISteelDesign.CreateAISI_2012Code(EDesignMethod.LRFD);
            ISection section = LippedChannel(0.1);
            // The 2012 edition is expected to give the same ratio as 2016 for pure tension.
            var results = code.CreateMember(section, Steel(code.CreateMaterial("A653")), 100.0).Check(Axial(code.CreateForces(), 30.0));

            Assert.Equal(30.0 / (0.90 * section.Area * Fy), results.MaxRatio, 6);
        }

        [Fact]
        public void Aisi2007_TensionMember_GovernedByYielding()
        {
            var code = AISISteelDesign.CreateAISI_2007Code(EDesignMethod.LRFD);
            ISection section = LippedChannel(0.1);
            var results = code.CreateMember(section, Steel(code.CreateMaterial("A653")), 100.0).Check(Axial(code.CreateForces(), 30.0));

            Assert.Equal(30.0 / (0.90 * section.Area * Fy), results.MaxRatio, 6);
        }

        [Fact]
        public void Aisi2004Asd_TensionMember_DividesByOmega()
        {
            // C2 (2004) ASD: Ta = Ag Fy / 1.67.
            var code = AISISteelDesign.CreateAISI_2004Code(EDesignMethod.ASD);
            ISection section = LippedChannel(0.1);
            var results = code.CreateMember(section, Steel(code.CreateMaterial("A653")), 100.0).Check(Axial(code.CreateForces(), 30.0));

            // ASD divides the nominal strength by 1.67 instead of multiplying by 0.90, so for
            // equal load the ratio is 1.67 / 0.90 ≈ 1.86 times the LRFD one.
            Assert.Equal(30.0 / (section.Area * Fy / 1.67), results.MaxRatio, 6);
        }

        [Fact]
        public void NetSectionFactor_MakesRuptureGovern()
        {
            // With NSF = 0.5, An = 0.5 Ag and 0.75 An Fu = 24.4 Ag < 0.90 Ag Fy = 45 Ag.
            var code = AISISteelDesign.CreateAISI_2004Code(EDesignMethod.LRFD);
            ISection section = LippedChannel(0.1);
            IMemberDesign2004 member = code.CreateMember(section, Steel(code.CreateMaterial("A653")), 100.0);
            member.Criteria.NSF = 0.5;
            var results = member.Check(Axial(code.CreateForces(), 30.0));

            // With NSF 0.5 the rupture capacity is 0.75 · 0.5 · 65 = 24.375 times Area, below the
            // yield capacity of 45 times Area, so rupture sets the ratio.
            Assert.Equal(30.0 / (0.75 * 0.5 * section.Area * Fu), results.MaxRatio, 6);
        }

        [Fact]
        public void TensionWithBending_TakesTheTensionForce_C5_1()
        {
            // C5.1.1 (LRFD): Mx / (0.95 Sft Fy) + T / (0.90 Ag Fy); C5.1.2: Mx / phiMnx - T / phiTn.
            var code = AISISteelDesign.CreateAISI_2004Code(EDesignMethod.LRFD);
            ISection section = LippedChannel(0.1);
            Forces forces = code.CreateForces();
            Force force = forces.Add(1);
            // Positive Ps, so the member is in tension together with 60 kip-in about the r axis.
            force.Ps = 20.0;
            force.Mr = 60.0;
            force.FinishedBuilding();
            forces.FinishedBuilding();
            var results = code.CreateMember(section, Steel(code.CreateMaterial("A653")), 100.0).Check(forces);

            double tension = 20.0 / (0.90 * section.Area * Fy);
            Assert.Equal(60.0 / (0.95 * section.SrrPos * Fy) + tension, results.CombinedForcesCapacities.BendingAndTensionInteractionForFullSection[0].Ratio, 6);
            // This check subtracts the tension term, and it takes the member's own
            // lateral-torsional buckling capacity rather than a hand-worked value.
            Assert.Equal(60.0 / results.BendingCapacities.PhiMnLateralTorsionalBucklingStrengthr[0].Capacity - tension,
                results.CombinedForcesCapacities.BendingAndTensionInteractionForEffectiveSection[0].Ratio, 6);
        }

        [Fact]
        public void Compression_GovernsOverTensionOfSameSize()
        {
            var code = AISISteelDesign.CreateAISI_2004Code(EDesignMethod.LRFD);
            var tension = code.CreateMember(LippedChannel(0.1), Steel(code.CreateMaterial("A653")), 100.0).Check(Axial(code.CreateForces(), 10.0));
            var compression = code.CreateMember(LippedChannel(0.1), Steel(code.CreateMaterial("A653")), 100.0).Check(Axial(code.CreateForces(), -10.0));

            // Under tension the compression check still reports a result, with zero demand.
            Assert.Equal(0.0, tension.AxialCompressionCapacities.PhiPnAxialCompression[0].Demand);
            Assert.True(compression.MaxRatio > tension.MaxRatio);
        }

        [Fact]
        public void SlenderWalls_ReduceEffectiveArea_StockyWallsDoNot()
        {
            var code = AISISteelDesign.CreateAISI_2004Code(EDesignMethod.LRFD);
            ISection slender = LippedChannel(0.04);
            ISection stocky = LippedChannel(0.25);
            // The load is only there to send the member down the compression path; the test reads
            // the effective area, not the ratio.
            var thin = code.CreateMember(slender, Steel(code.CreateMaterial("A653")), 20.0).Check(Axial(code.CreateForces(), -1.0));
            var thick = code.CreateMember(stocky, Steel(code.CreateMaterial("A653")), 20.0).Check(Axial(code.CreateForces(), -1.0));

            // The stocky section keeps its walls whole (only the rounded corners of the curved
            // copy trim a few per cent); the slender one loses a large part of its flat widths.
            double thinRatio = thin.AxialCompressionIntermediateResults.Ae[0].Value / slender.Area;
            double thickRatio = thick.AxialCompressionIntermediateResults.Ae[0].Value / stocky.Area;
            Assert.True(thinRatio < 0.6);
            Assert.True(thickRatio > 0.95);
        }

        [Fact]
        public void Overloaded_MemberFails()
        {
            var code = AISISteelDesign.CreateAISI_2016Code(EDesignMethod.LRFD);
            // 100 kip exceeds 0.90 · Area · 50 whenever Area is below about 2.22 in², so this
            // section is expected to come out overstressed.
            var results = code.CreateMember(LippedChannel(0.1), Steel(code.CreateMaterial("A653")), 100.0).Check(Axial(code.CreateForces(), 100.0));

            Assert.True(results.MaxRatio > 1.0);
        }

        [Fact]
        public void Bending_WebOutToOutRatio_PicksTheEffectiveWidthPair_B2_3()
        {
            // B2.3: a web under stress gradient takes b2 = be/2 when ho/bo <= 4. Lipped channel 8.15 x 2,
            // t = 0.06: the web's and flange's out-to-out sizes are 8.21 and 2.06 (3.99); taken with the
            // previous neighbour at both ends of each they were 8.18 and 2.03 (4.03), which cut the web.
            var code = AISISteelDesign.CreateAISI_2004Code(EDesignMethod.LRFD);
            Forces forces = code.CreateForces();
            Force force = forces.Add(1);
            force.Mr = 10.0;
            force.FinishedBuilding();
            forces.FinishedBuilding();
            // The load is 10 kip-in on a 10 in member.
            var results = code.CreateMember(LippedChannel(0.06, 8.15, 2.0), Steel(code.CreateMaterial("A653")), 10.0).Check(forces);

            // The expected capacity is a fixed number to four decimals, so any change to the
            // outline geometry or to the effective-width rules moves it.
            Assert.Equal(84.7208, results.BendingCapacities.PhiMnSectionStrengthr[0].Capacity, 4);
        }
    }
}
