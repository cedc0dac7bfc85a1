using System;
using ASSteelDesignLibrary;
using AS4100_98;
using SteelSectionsLibrary;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Xunit;

namespace SteelDesign.Tests.AS4100
{
    /// <summary>
    /// AS 4100-1998 member checks as a caller runs them: new CAS4100_98Code(), CreateMaterial,
    /// CreateForces, CreateMember(section, material, L), Design(forces). Units N and mm, fy = 300,
    /// fu = 440, E = 200000, G = 80000, phi = 0.9. The I-section is 310UB40.4: d 304, bf 165, tf
    /// 10.2, tw 6.1, Ag 5210, Ix 86.4e6, Zx 633e3, Sx 723e3, Iy 7.65e6, Zy 92.7e3, Sy 143e3, J
    /// 157e3, Iw 165e9.
    /// </summary>
    public class As4100MemberCheckTests
    {
        private static IMaterial Grade300(IAS4100_98Code code)
        {
            IMaterial material = code.CreateMaterial("G300");
            material.E = 200000.0;
            material.G = 80000.0;
            for (int i = 0; i < material.t.Length; i++)
            {
                material.t[i] = 1000.0;
                material.Fy[i] = 300.0;
                material.Fu[i] = 440.0;
            }
            return material;
        }

        private static ISection Ub310()
        {
            ISection section = Sections.CreateI("310UB40.4", 304.0, 165.0, 6.1, 10.2, 10.2 + 11.4, 0.0);
            section.Area = 5210.0;
            section.IrrP = 86.4e6;
            section.IttP = 7.65e6;
            section.SrrPPos = section.SrrPNeg = 633e3;
            section.SttPPos = section.SttPNeg = 92.7e3;
            section.ZrrP = 723e3;
            section.ZttP = 143e3;
            section.J = 157e3;
            section.Cw = 165e9;
            return section;
        }

        /// <summary>
        /// Welded I 600 x 400 x 12 flanges, 6 web: A 13056, Ix 925,452,288, Zx = Ix / 300 =
        /// 3,084,841, Sx = bf tf (d - tf) + tw d1^2 / 4 = 3,320,064, Iy 128,010,368.
        /// </summary>
        private static ISection Welded600()
        {
            ISection section = Sections.CreateBuiltUpI("WB600", 600.0, 400.0, 400.0, 6.0, 12.0, 12.0);
            section.Area = 13056.0;
            section.IrrP = 925452288.0;
            section.IttP = 128010368.0;
            section.SrrPPos = section.SrrPNeg = 3084840.96;
            section.SttPPos = section.SttPNeg = 640051.84;
            section.ZrrP = 3320064.0;
            section.ZttP = 960000.0;
            section.J = 500e3;
            section.Cw = 1e13;
            return section;
        }

        private static IMemberDesignResults Design(ISection section, double length, Action<IForce> setForce, Action<IMemberDesignCriteria> setCriteria = null)
        {
            var code = new CAS4100_98Code();
            IMemberDesign member = code.CreateMember(section, Grade300(code), length);
            setCriteria?.Invoke(member.Criteria);
            IForces forces = code.CreateForces();
            setForce(forces.Add(1));
            return member.Design(forces);
        }

        private static void UniformMoment(IForce force, double M)
        {
            force.Mr = force.M1r = force.M2r = force.M3r = force.M4r = force.M5r = force.Mmax = M;
        }

        /// <summary>
        /// L = 4 m braced, N* = 200 kN, M* = 60 kNm uniform (single curvature).
        /// 6.2: web d1 / tw sqrt(fy / 250) = 50.93 &gt; 45, be = 283.6 45 / 50.93 = 250.58, Ae =
        /// 5008.6, kf = 0.9613, phi Ns = 0.9 Ae fy = 1,352,321.
        /// 6.3.3 (alpha_b = 0): lambda_n y = 4000 / 38.32 sqrt(kf) sqrt(1.2) = 112.12, alpha_c =
        /// 0.4646, phi Ncy = 628,285.
        /// 4.4.2.2: beta_m = -1, cm = 1.0, Nomb = pi^2 E Ix / L^2 = 10,659,173, delta_b = 1.0191,
        /// M* = 61.147 kNm.
        /// 5.2: flange 8.53 &lt;= 9, web (gradient) 50.93 &lt;= 82, compact; phi Ms = 0.9 300 723e3 =
        /// 195.21 kNm.
        /// 5.6.1.1: Mo = 176.254 kNm, alpha_s = 0.5365, alpha_m = 1.7 / sqrt(3) = 0.9815, phi Mb =
        /// 102.785 kNm.
        /// 8.4.4.1: kf &lt; 1, so phi Mox = phi Mbx (1 - N* / phi Ncy) = 102.785 (1 - 200 / 628.285) =
        /// 70.066 kNm, ratio 0.8727, which governs (8.4.5.1 gives 0.8727^1.4 = 0.8265).
        /// </summary>
        [Fact]
        public void BeamColumnIsGovernedByOutOfPlaneCapacity()
        {
            var results = Design(Ub310(), 4000.0, f => { f.Ps = -200e3; UniformMoment(f, 60e6); });

            Assert.Equal(1352321.1, results.AxialCompressionCapacities.PhiNs[0].Value, 0);
            Assert.Equal(628284.6, results.AxialCompressionCapacities.PhiNct[0].Value, 0);
            Assert.Equal(195.21e6, results.BendingCapacities.PhiMsr[0].Value, 0);
            Assert.Equal(102784799.2, results.BendingCapacities.PhiMbr[0].Value, 0);
            Assert.Equal(61147318.3, results.MomentAmplificationIntermediateResults.Mampr[0].Value, 0);
            Assert.Equal(70065616.2, results.CombinedActionCapacities.PhiMorCompression[0].Value, 0);

            Assert.Equal(0.87271, results.Critical[results.Critical.CriticalForce].Ratio, 4);
            Assert.Equal(0.82646, results.CombinedActionCapacities.BiaxialBendingMemberCompression[0].Value, 4);
            Assert.Same(results.CombinedActionCapacities.PhiMorCompression, results.Critical);
        }

        /// <summary>
        /// With full lateral restraint alpha_s = alpha_m = 1, so phi Mb = phi Ms (5.3).
        /// </summary>
        [Fact]
        public void FullLateralRestraintGivesSectionCapacity()
        {
            var results = Design(Ub310(), 4000.0, f => UniformMoment(f, 60e6), c => c.FullLateralRestraint = true);

            Assert.Equal(195.21e6, results.BendingCapacities.PhiMbr[0].Value, 0);
        }

        /// <summary>
        /// Tension (7.2): phi Nt = 0.9 min(Ag fy, 0.85 kt An fu) = 0.9 min(1,563,000, 1,948,540) =
        /// 1,406,700; no compression check is loaded.
        /// </summary>
        [Fact]
        public void TensionMemberYieldsOnGrossArea()
        {
            var results = Design(Ub310(), 4000.0, f => f.Ps = 500e3);

            Assert.Equal(1406700.0, results.AxialTensionCapacities.PhiNt[0].Value, 0);
            Assert.Equal(500e3 / 1406700.0, results.AxialTensionCapacities.PhiNt[0].Ratio, 6);
            Assert.Equal(0.0, results.AxialCompressionCapacities.PhiNs[0].Ratio, 6);
        }

        /// <summary>
        /// Welded (HW) flange outstand (400 - 6) / 2 / 12 sqrt(1.2) = 17.98 &gt; lambda_ey 14
        /// (Table 5.2): slender, Ze = Z 14 / 17.98 = 2,401,514 (5.2.5) and phi Ms = 648.41 kNm.
        /// </summary>
        [Fact]
        public void SlenderFlangeReducesTheEffectiveModulus()
        {
            var results = Design(Welded600(), 2000.0, f => UniformMoment(f, 100e6));

            Assert.Equal(ESlendernessClassification.Slender, results.BendingIntermediateResults.SlendernessClassificationr[0]);
            Assert.Equal(2401514.5, results.BendingIntermediateResults.Zer[0].Value, 0);
            Assert.Equal(648408912.2, results.BendingCapacities.PhiMsr[0].Value, 0);
        }

        /// <summary>
        /// CHS 168.3 x 7.1 C350, L 3 m, N* = 600 kN compression, V* = 50 kN. (do / t)(fy / 250) =
        /// 33.19 &lt;= 82, so de = do and Ae = pi t (de - t) = Ag = 3595.6 (6.2.4), kf = 1, phi Ns =
        /// 0.9 3595.6 350 = 1,132,619. r = 57.048, lambda_n = 62.22, alpha_b = -0.5 (CF), alpha_c =
        /// 0.8512, phi Nc = 964,087 (6.3.3). phi Vv = 0.9 0.36 fy Ae = 407,743 (5.11.4).
        /// </summary>
        [Fact]
        public void CircularHollowSectionKeepsItsEffectiveArea()
        {
            double I = Math.PI / 64 * (Math.Pow(168.3, 4) - Math.Pow(154.1, 4));
            ISection section = Sections.CreateCH("CHS168.3x7.1", 168.3, 7.1);
            section.Area = Math.PI * 7.1 * (168.3 - 7.1);
            section.IrrP = section.IttP = I;
            section.SrrPPos = section.SrrPNeg = section.SttPPos = section.SttPNeg = I / (168.3 / 2);
            section.ZrrP = section.ZttP = (Math.Pow(168.3, 3) - Math.Pow(154.1, 3)) / 6;
            section.J = 2 * I;
            var code = new CAS4100_98Code();
            IMaterial material = Grade300(code);
            for (int i = 0; i < material.t.Length; i++)
                material.Fy[i] = 350.0;
            IForces forces = code.CreateForces();
            IForce force = forces.Add(1);
            force.Ps = -600e3;
            force.Vt = 50e3;
            var results = code.CreateMember(section, material, 3000.0).Design(forces);

            Assert.Equal(section.Area, results.AxialCompressionIntermediateResults.Ae[0].Value, 6);
            Assert.Equal(1132618.9, results.AxialCompressionCapacities.PhiNs[0].Value, 0);
            Assert.Equal(964087.1, results.AxialCompressionCapacities.PhiNcr[0].Value, 0);
            Assert.Equal(0.62235, results.Critical[0].Ratio, 4);
            Assert.Equal(407742.8, results.ShearCapacities.PhiVvt[0].Value, 0);
        }

        /// <summary>
        /// Web panel (d1 / tw) sqrt(fy / 250) = 96 sqrt(1.2) = 105.16 &gt; 82, so the unstiffened web
        /// buckles in shear (5.11.5.1): alpha_v = (82 / 105.16)^2 = 0.6080, Vb = alpha_v 0.6 fy d tw,
        /// phi Vv = 354,586.
        /// </summary>
        [Fact]
        public void SlenderWebBucklesInShear()
        {
            var results = Design(Welded600(), 2000.0, f => f.Vt = 200e3);

            Assert.Equal(105.1627, results.ShearIntermediateResults.LambdaWpt[0].Value, 3);
            Assert.Equal(354585.9, results.ShearCapacities.PhiVvt[0].Value, 0);
            Assert.Equal(200e3 / 354585.9, results.ShearCapacities.PhiVvt[0].Ratio, 5);
        }
    }
}
