using System;
using Bentley.Str.NzsSteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using CCapacity = Bentley.Structural.SteelDesign.CCapacity;
using SteelSectionsLibrary;
using Xunit;

namespace SteelDesign.Tests.NZS
{
    /// <summary>
    /// NZS 3404:1997 member checks through the engine's factory, as the steel design driver calls
    /// it: NZSSteelDesign.Get3404_97Code(), CreateMember / CreateTaperedMember, Check(forces).
    /// Units are N and mm (the code object sets them).
    /// </summary>
    public class NzsMemberCheckTests
    {
        internal static CMaterial Grade(INZS3404_97Code code, double fy, double fu)
        {
            CMaterial material = code.CreateMaterial("G" + fy);
            material.E = 200000.0;
            material.Mu = 0.3;
            for (int i = 0; i < 4; i++)
            {
                material.Fy[i] = fy;
                material.Fu[i] = fu;
            }
            material.FinishedBuilding();
            return material;
        }

        private static CForces OneForce(INZS3404_97Code code, double Ps, double Mr, bool seismic = false)
        {
            CForces forces = code.CreateForces();
            CForce force = forces.Add(1);
            force.Ps = Ps;
            force.Mr = Mr;
            force.M1r = Mr;
            force.Mmax = Mr;
            force.IsSeismicProvisionApply = seismic;
            forces.FinishedBuilding();
            return forces;
        }

        /// <summary>
        /// Welded-free I of plates, d x bf x tw x tf, with the table properties the host reads from
        /// its section database, worked by hand (no fillets).
        /// </summary>
        internal static ISection PlateI(double d, double bf, double tw, double tf)
        {
            ISection s = Sections.CreateI("I" + d, d, bf, tw, tf, tf, 0.0);
            double hw = d - 2 * tf;
            s.Area = 2 * bf * tf + hw * tw;
            s.Irr = s.IrrP = (bf * d * d * d - (bf - tw) * hw * hw * hw) / 12.0;
            s.Itt = s.IttP = 2 * tf * bf * bf * bf / 12.0 + hw * tw * tw * tw / 12.0;
            s.SrrPos = s.SrrNeg = s.SrrPPos = s.SrrPNeg = s.Irr / (d / 2);
            s.SttPos = s.SttNeg = s.SttPPos = s.SttPNeg = s.Itt / (bf / 2);
            s.ZrrP = bf * tf * (d - tf) + tw * hw * hw / 4.0;
            s.ZttP = tf * bf * bf / 2.0 + hw * tw * tw / 4.0;
            s.J = (2 * bf * tf * tf * tf + hw * tw * tw * tw) / 3.0;
            s.Cw = tf * bf * bf * bf / 12.0 * (d - tf) * (d - tf) / 2.0;
            s.Awr = 2 * bf * tf;
            s.Awt = d * tw;
            return s;
        }

        /// <summary>
        /// A built-up I with equal flanges, given the properties of the same plates drawn by
        /// PlateI.
        /// </summary>
        private static ISectionBuiltUpI BuiltUpI(string name, double d, double bf, double tw, double tf)
        {
            ISectionBuiltUpI section = Sections.CreateBuiltUpI(name, d, bf, bf, tw, tf, tf);
            ISection plates = PlateI(d, bf, tw, tf);
            section.Area = plates.Area;
            section.Irr = section.IrrP = plates.IrrP;
            section.Itt = section.IttP = plates.IttP;
            section.SrrPPos = section.SrrPNeg = plates.SrrPPos;
            section.SttPPos = section.SttPNeg = plates.SttPPos;
            section.ZrrP = plates.ZrrP;
            section.ZttP = plates.ZttP;
            section.J = plates.J;
            section.Cw = plates.Cw;
            section.Awr = plates.Awr;
            section.Awt = plates.Awt;
            return section;
        }

        private static IMemberDesign97 Braced(IMemberDesign97 member)
        {
            member.Criteria.FrameTyper = EFrameType.BracedMember;
            member.Criteria.FrameTypet = EFrameType.BracedMember;
            member.Criteria.ker = 1.0;
            member.Criteria.ket = 1.0;
            return member;
        }

        /// <summary>
        /// Cl.7.1, 7.2: phiNt = 0.9 min(Ag fy, 0.85 kt An fu) = 0.9 x 5808 x 300 = 1568160 N
        /// (gross yield governs: 0.85 x 5808 x 440 = 2172192 N), so 500 kN gives 0.31885.
        /// </summary>
        [Fact]
        public void Check_ITension_GoverningRatioIsGrossYield()
        {
            // As the driver does on initialising: code object, then reference tracking on.
            INZS3404_97Code code = NZSSteelDesign.Get3404_97Code();
            NZSSteelDesign.TrackReferences(true);
            IMemberDesign97 member = code.CreateMember(PlateI(300, 150, 8, 12), Grade(code, 300, 440), 3000.0);

            IMemberDesignResults97 results = member.Check(OneForce(code, 500000.0, 0.0));

            CCapacity phiNt = results.AxialTensionCapacities.PhiNt[0];
            Assert.Equal(1568160.0, phiNt.Capacity, 1);
            Assert.Equal(500000.0 / 1568160.0, results.MaxRatio, 6);
            Assert.Same(phiNt, results.Critical[results.Critical.CriticalForce]);
            string clauses = phiNt.References.ToTextSeparatedByComma(new CReferences97());
            Assert.Equal("Cl.7.1", clauses);
        }

        /// <summary>
        /// A grade with two thickness bands (fy 300 up to 16 mm, 280 up to 40 mm) and the other two
        /// left at zero, as the driver fills them: the 20 mm flanges of I 300 x 150 x 8 x 20 take
        /// fy = 280, so phiNt = 0.9 x 8080 x 280 = 2036160 N.
        /// </summary>
        [Fact]
        public void Check_TwoThicknessBands_TensionUsesBandOfThickestPlate()
        {
            INZS3404_97Code code = NZSSteelDesign.Get3404_97Code();
            CMaterial material = code.CreateMaterial("G300B");
            material.E = 200000.0;
            material.Mu = 0.3;
            material.t[0] = 16.0; material.Fy[0] = 300.0; material.Fu[0] = 440.0;
            material.t[1] = 40.0; material.Fy[1] = 280.0; material.Fu[1] = 440.0;
            material.FinishedBuilding();
            IMemberDesign97 member = code.CreateMember(PlateI(300, 150, 8, 20), material, 3000.0);

            IMemberDesignResults97 results = member.Check(OneForce(code, 500000.0, 0.0));

            Assert.Equal(0.9 * 8080.0 * 280.0, results.AxialTensionCapacities.PhiNt[0].Capacity, 1);
        }

        /// <summary>
        /// Cl.6.3.3, minor axis, ke = 1, L = 3000: r = 34.12, lambda_n = 87.92 sqrt(300/250) =
        /// 96.32, alpha_b = 0 (I, tf &lt;= 40), alpha_c = 0.56588, phiNc = 0.9 x 0.56588 x 5808 x 300
        /// = 887391 N, so 500 kN of compression gives 0.56345 while the tension capacity is idle.
        /// </summary>
        [Fact]
        public void Check_ICompression_MinorAxisBucklingGoverns()
        {
            INZS3404_97Code code = NZSSteelDesign.Get3404_97Code();
            IMemberDesign97 member = Braced(code.CreateMember(PlateI(300, 150, 8, 12), Grade(code, 300, 440), 3000.0));

            IMemberDesignResults97 results = member.Check(OneForce(code, -500000.0, 0.0));

            Assert.Equal(0.563449, results.MaxRatio, 5);
            Assert.Equal(1.0, results.AxialCompressionIntermediateResults.kf[0].Value, 9);
            Assert.Equal(0.0, results.AxialTensionCapacities.PhiNt[0].Ratio, 9);
        }

        /// <summary>
        /// Cl.6.2, Table 5.2 (both edges supported, uniform, HR: lambda_ey = 45): the 576 x 4 web of
        /// I 600 x 150 x 4 x 12 has lambda_e = 144 sqrt(1.2) = 157.7, so be = 576 x 45 / 157.7 =
        /// 164.3, Ae = 5904 - (576 - 164.3) x 4 = 4257.1 and kf = 0.7211.
        /// </summary>
        [Fact]
        public void Check_SlenderWeb_ReducesSectionCapacity()
        {
            INZS3404_97Code code = NZSSteelDesign.Get3404_97Code();
            IMemberDesign97 member = Braced(code.CreateMember(PlateI(600, 150, 4, 12), Grade(code, 300, 440), 500.0));

            IMemberDesignResults97 results = member.Check(OneForce(code, -500000.0, 0.0));

            double lambdaE = 576.0 / 4.0 * Math.Sqrt(300.0 / 250.0);
            double ae = 5904.0 - (576.0 - 576.0 * 45.0 / lambdaE) * 4.0;
            Assert.Equal(ae / 5904.0, results.AxialCompressionIntermediateResults.kf[0].Value, 6);
            Assert.Equal(0.9 * ae * 300.0, results.AxialCompressionCapacities.PhiNs[0].Capacity, 1);
        }

        /// <summary>
        /// Cl.5.1, 5.2: the compact I 300 x 150 x 8 x 12 has Ze = S = 670752 mm3 (under 1.5 Z), so
        /// phiMs = 0.9 x 300 x 670752 = 181.1 kNm; a fully restrained member under 200 kNm fails,
        /// governed by the section check of Cl.8.3.4(b): (200 / 181.1)^1.4 = 1.1491.
        /// </summary>
        [Fact]
        public void Check_BendingOverCapacity_Fails()
        {
            INZS3404_97Code code = NZSSteelDesign.Get3404_97Code();
            IMemberDesign97 member = Braced(code.CreateMember(PlateI(300, 150, 8, 12), Grade(code, 300, 440), 3000.0));
            member.Criteria.FullLateralRestraint = true;

            IMemberDesignResults97 results = member.Check(OneForce(code, 0.0, 200e6));

            double phiMs = 0.9 * 300.0 * 670752.0;
            Assert.Equal(phiMs, results.BendingCapacities.PhiMsr[0].Capacity, 1);
            Assert.Equal(Math.Pow(200e6 / phiMs, 1.4), results.MaxRatio, 6);
            Assert.True(results.MaxRatio > 1.0);
        }

        /// <summary>
        /// Cl.12.4.5.1.3(a): a category 1 member may have fy of at most 360 MPa; grade 400 steel
        /// under a seismic load case fails with 400 / 360.
        /// </summary>
        [Fact]
        public void Check_SeismicCategory1_YieldStressOverLimitFails()
        {
            INZS3404_97Code code = NZSSteelDesign.Get3404_97Code();
            IMemberDesign97 member = Braced(code.CreateMember(PlateI(300, 150, 8, 12), Grade(code, 400, 480), 3000.0));
            member.Criteria.MemberDuctileCategory = EMemberDuctileCategory.Category1;

            IMemberDesignResults97 results = member.Check(OneForce(code, 100000.0, 50e6, seismic: true));

            Assert.Equal(400.0 / 360.0, results.SeismicProvisionsCapacities.MaximumSpecifiedYieldStress[0].Ratio, 9);
            Assert.Equal(400.0 / 360.0, results.MaxRatio, 9);
        }

        /// <summary>
        /// Axial force ratio limit (c) for category 1: the 276 x 10 web of I 300 x 150 x 10 x 12 in
        /// grade 250 has d1/t sqrt(fy/250) = 27.6, so the limit is 1.91 - 27.6/27.4 = 0.9027.
        /// </summary>
        [Fact]
        public void Check_SeismicCategory1_WebSlenderness27_LimitsAxialRatioByFormula()
        {
            INZS3404_97Code code = NZSSteelDesign.Get3404_97Code();
            IMemberDesign97 member = Braced(code.CreateMember(PlateI(300, 150, 10, 12), Grade(code, 250, 410), 3000.0));
            member.Criteria.MemberDuctileCategory = EMemberDuctileCategory.Category1;

            IMemberDesignResults97 results = member.Check(OneForce(code, -100000.0, 50e6, seismic: true));

            Assert.Equal(1.91 - 27.6 / 27.4, results.SeismicProvisionsCapacities.AxialForceRatioLimit_c[0].Capacity, 6);
        }

        /// <summary>
        /// Cl.6.3.4, varying section: built-up I 400 x 200 x 8 x 12 tapering to 250 deep, L = 4000,
        /// ke = 1. Ns of the deep end = kf An fy = 7429.1 x 300 (web 376 x 8 slender, be = 328.6),
        /// Nom (minor) = pi2 E I / L2 = 1975900 N, lambda_n = 90 sqrt(Ns / Nom) = 95.58, alpha_b = 0.5,
        /// alpha_c = 0.51175; phiNc on the 6608 mm2 shallow end = 913039 N, so 500 kN gives 0.54762.
        /// </summary>
        [Fact]
        public void CheckTapered_Compression_UsesVaryingSectionSlenderness()
        {
            INZS3404_97Code code = NZSSteelDesign.Get3404_97Code();
            ISectionBuiltUpI section = BuiltUpI("BU400", 400, 200, 8, 12);
            ITaperedMemberDesign97 member = code.CreateTaperedMember(section, Grade(code, 300, 440), 4000.0);
            member.Criteria.FrameTyper = member.Criteria.FrameTypet = EFrameType.BracedMember;
            member.Criteria.ker = member.Criteria.ket = 1.0;
            member.Criteria.dmTopFlange = member.Criteria.dmBotFlange = 250.0;
            member.Criteria.MinimumTaperedSectionArea = 6608.0;
            member.Criteria.MinimumTaperedSectionMomentOfInertia = PlateI(250, 200, 8, 12).IrrP;

            IMemberDesignResults97 results = member.Check(OneForce(code, -500000.0, 0.0));

            Assert.Equal(95.5846, results.AxialCompressionIntermediateResults.Lambdant[0].Value, 3);
            Assert.Equal(0.547622, results.MaxRatio, 5);
        }

        /// <summary>
        /// Table 5.2, web in bending: a doubly symmetric I takes lambda_ey = 180 (others 130), so the
        /// 960 x 6 web of an equal-flange built-up I 1000 x 300 x 6 x 20 (lambda_e = 160) is
        /// non-compact, not slender.
        /// </summary>
        [Fact]
        public void Check_DoublySymmetricBuiltUpI_WebTakesDoublySymmetricLimit()
        {
            INZS3404_97Code code = NZSSteelDesign.Get3404_97Code();
            ISectionBuiltUpI section = BuiltUpI("BU1000", 1000, 300, 6, 20);
            IMemberDesign97 member = Braced(code.CreateMember(section, Grade(code, 250, 410), 3000.0));
            member.Criteria.FullLateralRestraint = true;

            IMemberDesignResults97 results = member.Check(OneForce(code, 0.0, 100e6));

            Assert.Equal(180.0, results.BendingIntermediateResults.Lambdasyr[0].Value, 9);
            Assert.Equal(ESlendernessClassification.NonCompact, results.BendingIntermediateResults.SlendernessClassificationr[0]);
        }

        /// <summary>
        /// Cl.4.8.2 Nom = pi2 E I / (ke L)2; Cl.4.4.2.2 cm = 0.6 - 0.4 betam, at most 1.0.
        /// </summary>
        [Fact]
        public void CalculateNomAndCm_FollowTheClauses()
        {
            INZS3404_97Code code = NZSSteelDesign.Get3404_97Code();

            Assert.Equal(Math.PI * Math.PI * 200000.0 * 6761776.0 / (0.85 * 3000.0 * 0.85 * 3000.0), code.CalculateNom(200000.0, 6761776.0, 0.85, 3000.0), 6);
            Assert.Equal(0.4, code.CalculateCm(0.5, new CForce()), 9);
            Assert.Equal(1.0, code.CalculateCm(-1.0, new CForce()), 9);
        }
    }
}
