using System;
using System.Collections.Generic;
using Bentley.Structural.IS800SteelDesignLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD;
using SteelSectionsLibrary;
using Xunit;

namespace SteelDesign.Tests.IS800
{
    /// <summary>
    /// IS 800:2007 member checks through the engine's factory, as the design code module calls it.
    /// The limit state code works in kN and m, the working stress code in kip and inch (each code
    /// object sets UnitConversions.Units.Current, which is process-wide, hence the collection).
    /// </summary>
    [Collection("UnitConversions.Units.Current")]
    public class Is800MemberDesignTests
    {
        /// <summary>
        /// Plate I section (no fillets) with its table properties worked by hand, in the length
        /// unit of the code under test.
        /// </summary>
        private static ISection PlateI(double d, double bf, double tw, double tf)
        {
            double hw = d - 2 * tf;
            ISection s = Sections.CreateI("I", d, bf, tw, tf, tf, 0.0);
            s.Area = 2 * bf * tf + hw * tw;
            s.Irr = s.IrrP = (bf * d * d * d - (bf - tw) * hw * hw * hw) / 12.0;
            s.Itt = s.IttP = (2 * tf * bf * bf * bf + hw * tw * tw * tw) / 12.0;
            s.SrrPos = s.SrrNeg = s.SrrPPos = s.SrrPNeg = s.Irr / (d / 2);
            s.SttPos = s.SttNeg = s.SttPPos = s.SttPNeg = s.Itt / (bf / 2);
            s.ZrrP = bf * tf * (d - tf) + tw * hw * hw / 4;
            s.ZttP = tf * bf * bf / 2 + hw * tw * tw / 4;
            s.J = (2 * bf * tf * tf * tf + hw * tw * tw * tw) / 3;
            s.Cw = s.Itt * (d - tf) * (d - tf) / 4;
            s.Awr = 2 * bf * tf;
            s.Awt = d * tw;
            return s;
        }

        /// <summary>I 300 x 150 x 8 x 12 in metres.</summary>
        private static ISection I300() { return PlateI(0.300, 0.150, 0.008, 0.012); }

        private static Material E250(IIS_800_07CodeLSD code)
        {
            Material m = code.CreateMaterial("E250");
            m.E = 2.0e8; m.Mu = 0.3; m.G = 2.0e8 / 2.6;
            m.fy = 250000.0; m.fu = 410000.0;
            m.FinishedBuilding();
            return m;
        }

        private static CForces AxialForce(CForces forces, double Ps)
        {
            CForce force = forces.Add(1);
            force.Ps = Ps;
            forces.FinishedBuilding();
            return forces;
        }

        private static IMemberDesignResults07LSD CheckLsd(ISection section, double length, double Ps)
        {
            IIS_800_07CodeLSD code = IS800_2007_2.CreateIS_800_07LSDCode();
            IMemberDesign07LSD member = code.CreateMember(section, E250(code), length);
            return member.Check(AxialForce(code.CreateForces(), Ps));
        }

        [Fact]
        public void Lsd_TensionMember_GovernedByYieldingOfGrossSection()
        {
            // Clause 6.2: Tdg = Ag fy / gamma_m0 = 0.005808 m2 x 250 MPa / 1.1 = 1320 kN.
            IMemberDesignResults07LSD results = CheckLsd(I300(), 3.0, 1000.0);

            Assert.Equal(1320.0, results.AxialTensionCapacities.Tdg[0].Capacity, 6);
            Assert.Equal(1000.0 / 1320.0, results.MaxRatio, 6);
        }

        [Fact]
        public void Wsd_TensionMember_AllowableStressIsSixTenthsOfFy()
        {
            // Clause 11.2.1: fat = 0.6 fy = 21.6 ksi; I 12 x 6 x 5/16 x 1/2 in, A = 9.4375 in2,
            // P = 100 kip gives fat,cal = 10.596 ksi.
            IIS_800_07CodeWSD code = IS800_2007_2.CreateIS_800_07WSDCode();
            Material m = code.CreateMaterial("E250");
            m.E = 29000.0; m.Mu = 0.3; m.G = 29000.0 / 2.6; m.fy = 36.0; m.fu = 58.0;
            m.FinishedBuilding();
            IMemberDesign07WSD member = code.CreateMember(PlateI(12.0, 6.0, 0.3125, 0.5), m, 120.0);

            var results = member.Check(AxialForce(code.CreateForces(), 100.0));

            Assert.Equal(21.6, results.AxialTensionCapacitiesWSD.AllowTensileStressYielding[0].Capacity, 6);
            Assert.Equal(100.0 / 9.4375 / 21.6, results.MaxRatio, 6);
        }

        [Fact]
        public void Wsd_CompressionWithMinorBending_StabilityEq1TakesFullMinorTerm()
        {
            // Clause 11.5.2 (a), first equation: fc/fac,y + Ky·Cmy·fbc,y/fabc,y + KLT·fbc,z/fabc,z.
            // Only the second equation scales the minor-axis term by 0.6.
            IIS_800_07CodeWSD code = IS800_2007_2.CreateIS_800_07WSDCode();
            Material m = code.CreateMaterial("E250");
            m.E = 29000.0; m.Mu = 0.3; m.G = 29000.0 / 2.6; m.fy = 36.0; m.fu = 58.0;
            m.FinishedBuilding();
            IMemberDesign07WSD member = code.CreateMember(PlateI(12.0, 6.0, 0.3125, 0.5), m, 120.0);
            CForces forces = code.CreateForces();
            CForce force = forces.Add(1);
            force.Ps = -50.0;
            force.Mt = 60.0;
            forces.FinishedBuilding();

            var results = member.Check(forces);

            var r = results.CombinedForcesIntermediateResultsWSD;
            double minor = r.Ky[0].Value * r.Cmy[0].Value * r.fbcy[0].Value / r.fabcy[0].Value;
            double expected = Math.Abs(r.fc[0].Value / r.facy[0].Value) + Math.Abs(minor)
                + Math.Abs(r.KLT[0].Value * r.fbcz[0].Value / r.fabcz[0].Value);
            Assert.True(Math.Abs(minor) > 0.05);
            Assert.Equal(expected, results.CombinedForcesCapacitiesWSD.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1[0].Ratio, 6);
        }

        [Fact]
        public void Wsd_CustomSection_CompressionAndBending_CheckCompletes()
        {
            // As in the limit state code, a custom section has no flange or web classification.
            IIS_800_07CodeWSD code = IS800_2007_2.CreateIS_800_07WSDCode();
            Material m = code.CreateMaterial("E250");
            m.E = 29000.0; m.Mu = 0.3; m.G = 29000.0 / 2.6; m.fy = 36.0; m.fu = 58.0;
            m.FinishedBuilding();
            ISectionCustom section = CustomSections.CreateSectionI("CI12", 12.0, 6.0, 0.3125, 0.5);
            section.CalculateProperties();
            IMemberDesign07WSD member = code.CreateMember(section, m, 120.0);
            CForces forces = code.CreateForces();
            CForce force = forces.Add(1);
            force.Ps = -20.0;
            force.Mr = 100.0;
            forces.FinishedBuilding();

            var results = member.Check(forces);

            Assert.True(results.MaxRatio > 0.0 && results.MaxRatio < 1.0);
        }

        [Fact]
        public void Lsd_Compression_UsesBucklingCurveAndNotTension()
        {
            // Clause 7.1.2.1, minor axis, K = 0.8 (fixed-pinned default), L = 3 m, curve b
            // (rolled I, h/bf > 1.2, tf <= 40 mm): alpha = 0.34.
            ISection section = I300();
            double KLr = 0.8 * 3.0 / Math.Sqrt(section.Itt / section.Area);
            double fcc = Math.PI * Math.PI * 2.0e8 / (KLr * KLr);
            double lambda = Math.Sqrt(250000.0 / fcc);
            double phi = 0.5 * (1 + 0.34 * (lambda - 0.2) + lambda * lambda);
            double fcd = 250000.0 / 1.1 / (phi + Math.Sqrt(phi * phi - lambda * lambda));
            double Pd = fcd * section.Area;

            IMemberDesignResults07LSD results = CheckLsd(section, 3.0, -500.0);

            Assert.Equal(500.0 / Pd, results.MaxRatio, 4);
            Assert.Equal(0.0, results.AxialTensionCapacities.Tdg[0].Ratio, 9);
        }

        [Fact]
        public void Lsd_CustomSection_CompressionAndBending_CheckCompletes()
        {
            // A custom section gives the classifier no flange or web element, so both
            // classifications are null; the check still runs every designer to a ratio.
            IIS_800_07CodeLSD code = IS800_2007_2.CreateIS_800_07LSDCode();
            ISectionCustom section = CustomSections.CreateSectionI("CI300", 0.300, 0.150, 0.008, 0.012);
            section.CalculateProperties();
            IMemberDesign07LSD member = code.CreateMember(section, E250(code), 3.0);
            CForces forces = code.CreateForces();
            CForce force = forces.Add(1);
            force.Ps = -200.0;
            force.Mr = 50.0;
            forces.FinishedBuilding();

            IMemberDesignResults07LSD results = member.Check(forces);

            Assert.True(results.MaxRatio > 0.0 && results.MaxRatio < 1.0);
        }

        [Fact]
        public void Lsd_SlenderFlange_FailsWhereCompactFlangePasses()
        {
            // Table 2: rolled flange outstand b/tf against 15.7 epsilon (epsilon = 1 at 250 MPa).
            IMemberDesignResults07LSD compact = CheckLsd(I300(), 3.0, 500.0);
            IMemberDesignResults07LSD slender = CheckLsd(PlateI(0.300, 0.300, 0.008, 0.008), 3.0, 500.0);

            Assert.Equal(0.075 / 0.012 / 15.7, compact.SectionClassificationCapacities.FlangeSlenderLimit[0].Ratio, 6);
            Assert.True(compact.MaxRatio < 1.0);
            Assert.Equal(0.150 / 0.008 / 15.7, slender.MaxRatio, 6);
            Assert.True(slender.MaxRatio > 1.0);
        }

        [Fact]
        public void Lsd_Design_ChoosesLightestPassingSection()
        {
            // Candidates lightest first, as the host lists them, under 700 kN tension:
            // I 300 x 60 x 8 x 4 fails clause 6.2 (Tdg = 640 kN), I 300 x 140 x 8 x 4 fails Table 2
            // (70/4 = 17.5 > 15.7), I 300 x 100 x 8 x 6 passes (Tdg = 796.4 kN).
            IIS_800_07CodeLSD code = IS800_2007_2.CreateIS_800_07LSDCode();
            IMemberDesign07LSD member = code.CreateMember(I300(), E250(code), 3.0);
            var candidates = new List<ISection>
            {
                PlateI(0.300, 0.060, 0.008, 0.004),
                PlateI(0.300, 0.140, 0.008, 0.004),
                PlateI(0.300, 0.100, 0.008, 0.006),
                PlateI(0.300, 0.200, 0.008, 0.016),
            };

            var chosen = member.Design(AxialForce(code.CreateForces(), 700.0), 1.0, candidates);

            Assert.Same(candidates[2], chosen.Item1);
            Assert.Equal(700.0 / (0.003504 * 250000.0 / 1.1), chosen.Item2.MaxRatio, 6);
        }
    }
}
