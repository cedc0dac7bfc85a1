using System;
using System.Collections.Generic;
using System.Reflection;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_10;
using SteelSectionsLibrary;
using Xunit;

namespace SteelDesign.Tests.AISC
{
    /// <summary>
    /// Part 005 through its public factory, as 070 and 097 call it: code → material, forces,
    /// member → Check. Units N and mm: Fy 345, Fu 450, E 200000 MPa. Section properties are the
    /// centreline values 002's CustomSections works out (I 300 x 200, tw 10, tf 20: A = 10800,
    /// Itt = 26,690,000, Zrr = 1,316,000).
    /// </summary>
    public class AiscSteelDesignTests
    {
        private static T Shape<T>(T section, ISectionCustom custom) where T : ISection
        {
            custom.CalculateProperties();
            foreach (PropertyInfo p in typeof(ISection).GetProperties())
            {
                if (p.CanWrite && p.PropertyType == typeof(double))
                    p.SetValue(section, p.GetValue(custom));
            }
            return section;
        }

        private static ISectionI I(double d, double bf, double tw, double tf)
        {
            return Shape(Sections.CreateI("I", d, bf, tw, tf, tf, tw), CustomSections.CreateSectionI("I", d, bf, tw, tf));
        }

        private static void Steel(CMaterial m)
        {
            m.Fy = 345; m.Fu = 450; m.Ry = 1.1; m.E = 200000; m.G = 77200; m.Mu = 0.3;
            m.FinishedBuilding();
        }

        private static CForces OneForce(Func<IAISC360_10Code, CForces> create, IAISC360_10Code code, double Ps, double Mr)
        {
            CForces forces = create(code);
            CForce force = forces.Add(1);
            force.Ps = Ps;
            force.Mr = Mr;
            force.FinishedBuilding();
            forces.FinishedBuilding();
            return forces;
        }

        private static IMemberDesignResults2010 Check10(ISection section, double length, double Ps, double Mr)
        {
            IAISC360_10Code code = AISCSteelDesign.CreateAISC360_10Code(EDesignMethod.LRFD);
            CMaterial m = code.CreateMaterial("A992");
            Steel(m);
            return code.CreateMember(section, m, length).Check(OneForce(c => c.CreateForces(), code, Ps, Mr));
        }

        /// <summary>
        /// 360-10 LRFD, tension 1000 kN: D2-1 φPn = 0.9·Fy·Ag = 0.9·345·10800 = 3,353,400;
        /// D2-2 with An = Ag: 0.75·Fu·Ag = 3,645,000. Yielding governs: ratio 0.29820.
        /// </summary>
        [Fact]
        public void Aisc360_10_Lrfd_TensionMember_YieldsOnGrossSection()
        {
            AISCSteelDesign.TrackReferences(true);
            IAISC360_10Code code = AISCSteelDesign.CreateAISC360_10Code(EDesignMethod.LRFD);
            CMaterial m = code.CreateMaterial("A992");
            Steel(m);
            IMemberDesign2010 member = code.CreateMember(I(300, 200, 10, 20), m, 3000);

            IMemberDesignResults2010 r = member.Check(OneForce(c => c.CreateForces(), code, 1.0e6, 0));

            Assert.Equal(3353400.0, r.AxialTensionCapacities.PhiPnt[0].Capacity, 1);
            Assert.Equal(3645000.0, r.AxialTensionCapacities.PhiPntTensileRupture[0].Capacity, 1);
            Assert.Equal(1.0e6 / 3353400.0, r.MaxRatio, 6);
            Assert.Equal("Eq. H1-1a", r.Critical[0].References.HigherReferenceToText(code.ReferenceConverter));
        }

        /// <summary>
        /// 360-05 ASD, compression 1000 kN, L = 3000, K = 1: ry = √(26,690,000/10800) = 49.712,
        /// KL/r = 60.347, Fe = π²E/(KL/r)² = 542.02 (E3-4), Fy/Fe = 0.6365 ≤ 2.25 so
        /// Fcr = 0.658^0.6365·345 = 264.31 (E3-2); Pn = Fcr·Ag = 2,854,590, Pn/Ω = /1.67 = 1,709,336.
        /// Flanges b/t = 5 and web h/tw = 26 are nonslender (Table B4.1), so Q = 1.
        /// </summary>
        [Fact]
        public void Aisc360_05_Asd_ColumnBucklesAboutMinorAxis()
        {
            IAISC360_05Code code = AISCSteelDesign.CreateAISC360_05Code(EDesignMethod.ASD);
            CMaterial m = code.CreateMaterial("A992");
            Steel(m);
            IMemberDesign2005 member = code.CreateMember(I(300, 200, 10, 20), m, 3000);
            CForces forces = code.CreateForces();
            CForce force = forces.Add(1);
            force.Ps = -1.0e6;
            force.FinishedBuilding();
            forces.FinishedBuilding();

            IMemberDesignResults2005 r = member.Check(forces);

            double minor = r.CompressionCapacities.PhiPnFlexuralBucklingt[0].Capacity;
            Assert.Equal(1709336.0, minor, 1709336.0 * 1e-4);
            Assert.True(r.CompressionCapacities.PhiPnFlexuralBucklingr[0].Capacity > minor);
            Assert.Equal(1.0e6 / minor, r.MaxRatio, 6);
        }

        /// <summary>
        /// 360-05 G3.1, built-up I 1040 (web 1000 x 5, h/tw = 200, flanges 250 x 20), stiffeners at
        /// a = 2000 (a/h = 2): tension field action is not permitted once a/h exceeds
        /// (260/(h/tw))² = 1.69, so asking for it leaves φVn of shear 100 kN unchanged.
        /// </summary>
        [Fact]
        public void Aisc360_05_TensionFieldAction_NotPermittedBeyondTheAspectRatioLimit()
        {
            Func<bool, double> phiVn = tfa =>
            {
                IAISC360_05Code code = AISCSteelDesign.CreateAISC360_05Code(EDesignMethod.LRFD);
                CMaterial m = code.CreateMaterial("A992");
                Steel(m);
                IMemberDesign2005 member = code.CreateMember(Shape(Sections.CreateBuiltUpI("BU", 1040, 250, 250, 5, 20, 20),
                    CustomSections.CreateBuiltUpI("BU", 1040, 5, 250, 250, 20, 20)), m, 3000);
                member.Criteria.ConsiderTensionFieldAction = tfa;
                member.Criteria.ClearDistanceBetweenStiffeners = 2000;
                CForces forces = code.CreateForces();
                CForce force = forces.Add(1);
                force.Vt = 1.0e5;
                force.FinishedBuilding();
                forces.FinishedBuilding();
                return member.Check(forces).ShearCapacities.PhiVnt[0].Capacity;
            };

            Assert.Equal(phiVn(false), phiVn(true), 0);
        }

        /// <summary>
        /// 360-10 tapered member (built-up I 300, flanges 200 x 20, web 10, as CreateTaperedMember
        /// takes it), tension 1000 kN: D2-1 φPnt = 0.9·345·10800 = 3,353,400 at the section given.
        /// </summary>
        [Fact]
        public void Aisc360_10_TaperedMember_TensionYielding()
        {
            IAISC360_10Code code = AISCSteelDesign.CreateAISC360_10Code(EDesignMethod.LRFD);
            CMaterial m = code.CreateMaterial("A992");
            Steel(m);
            ISectionBuiltUpI section = Shape(Sections.CreateBuiltUpI("BU", 300, 200, 200, 10, 20, 20),
                CustomSections.CreateBuiltUpI("BU", 300, 10, 200, 200, 20, 20));
            ITaperedMemberDesign2010 member = code.CreateTaperedMember(section, m, 3000);

            IMemberDesignResults2010 r = member.Check(OneForce(c => c.CreateForces(), code, 1.0e6, 0));

            Assert.Equal(3353400.0, r.AxialTensionCapacities.PhiPnt[0].Capacity, 1);
        }

        /// <summary>
        /// 341-10 full joint (Sec. 9.6, Eq. 9-3): columns Z 2.0e6, Fy 345, Pc 1500 kN, Ag 15000:
        /// M*pc = Z(Fy − Pc/Ag) = 2.0e6·245 = 4.9e8 each. Beams Ry 1.1, Z 1.5e6: Mpr = 1.1·Ry·Fy·Z
        /// = 6.26175e8; Vh1 + Vh2 = 4·1.1·Ry·Fy·Z/Lh = 626,175 with Lh 4000; Mv = 626,175·(350/2 + 150)
        /// = 2.03506875e8; M*pb = 8.29681875e8 each. Ratio 9.8e8/1.65936375e9 = 0.59059: the joint
        /// fails the strong-column rule.
        /// </summary>
        [Fact]
        public void Aisc341_10_FullJoint_ColumnBeamMomentRatio()
        {
            IAISC341Code code = AISCSteelDesign.CreateAISC341_10Code(EDesignMethod.LRFD);
            IJointColumn column = code.CreateJointColumn(345, 2.0e6, 15000, 1.5e6, 350);
            IJointBeam beam = code.CreateJointBeam(345, 1.1, 1.5e6);
            IJointPlasticHinge hinge = code.CreateJointPlasticHinge(4000, 150, 50000);

            IAISC341RigidFrameJoint joint = code.CreateJointFull(column, column, beam, beam, hinge, hinge);

            Assert.Equal(9.8e8, joint.SumMpc, 0);
            Assert.Equal(1.65936375e9, joint.SumMpb, 0);
            Assert.Equal(9.8e8 / 1.65936375e9, joint.ColumnBeamMomentRatio, 9);
        }

        /// <summary>
        /// 341-05, same members, beam on the right only: the absent left beam adds nothing, so
        /// ΣM*pc/ΣM*pb = 9.8e8/8.29681875e8 = 1.18118 and the joint passes.
        /// </summary>
        [Fact]
        public void Aisc341_05_JointWithOneBeam_LeavesOutTheAbsentSide()
        {
            IAISC341Code code = AISCSteelDesign.CreateAISC341_05Code(EDesignMethod.LRFD);
            IJointColumn column = code.CreateJointColumn(345, 2.0e6, 15000, 1.5e6, 350);

            IAISC341RigidFrameJoint joint = code.CreateJointBotTopRight(column, column,
                code.CreateJointBeam(345, 1.1, 1.5e6), code.CreateJointPlasticHinge(4000, 150, 50000));

            Assert.Null(joint.LeftMpb);
            Assert.Equal(9.8e8 / 8.29681875e8, joint.ColumnBeamMomentRatio, 9);
        }

        /// <summary>
        /// 341-05, top column and right beam only (no column below the joint): Mv takes the top
        /// column's depth, 626,175·(350/2 + 150) = 2.03506875e8, so ΣM*pb = 8.29681875e8 and
        /// ΣM*pc/ΣM*pb = 4.9e8/8.29681875e8 = 0.59059.
        /// </summary>
        [Fact]
        public void Aisc341_05_JointWithoutBottomColumn_UsesTopColumnDepth()
        {
            IAISC341Code code = AISCSteelDesign.CreateAISC341_05Code(EDesignMethod.LRFD);
            IJointColumn column = code.CreateJointColumn(345, 2.0e6, 15000, 1.5e6, 350);

            IAISC341RigidFrameJoint joint = code.CreateJointFull(null, column,
                code.CreateJointBeam(345, 1.1, 1.5e6), null, code.CreateJointPlasticHinge(4000, 150, 50000), null);

            Assert.Equal(2.03506875e8, joint.RightMv.Value, 0);
            Assert.Equal(4.9e8 / 8.29681875e8, joint.ColumnBeamMomentRatio, 9);
        }

        /// <summary>
        /// The sign of Ps picks the chapter: +1000 kN is tension (D2-1, ratio 0.29820 above),
        /// −1000 kN compression (E3, 360-10 LRFD φ = 0.9: φPn = 0.9·2,854,590 = 2,569,131, ratio 0.38923).
        /// </summary>
        [Fact]
        public void SignOfAxialForce_SelectsTensionOrCompression()
        {
            IMemberDesignResults2010 tension = Check10(I(300, 200, 10, 20), 3000, 1.0e6, 0);
            IMemberDesignResults2010 compression = Check10(I(300, 200, 10, 20), 3000, -1.0e6, 0);

            Assert.Equal(1.0e6 / 3353400.0, tension.MaxRatio, 6);
            Assert.Equal(1.0e6 / 2569131.0, compression.MaxRatio, 4);
        }

        /// <summary>
        /// F2/F3, L = 1000 (below Lp, no lateral-torsional buckling), Mr = 200 kNm. Compact flange
        /// (bf/2tf = 5 &lt; λpf = 0.38√(E/Fy) = 9.149): no flange local buckling, φMn = 0.9·Fy·Zx
        /// = 408,618,000 (F2-1), ratio 0.48945. Slender flange 300 x 6 (λ = 25 &gt; λrf = 24.077):
        /// F3-2 Mn = 0.9·E·kc·Sx/λ², kc = 4/√(288/10) = 0.74536, Sx = 659,866.8:
        /// φMn = 127,483,8xx and the member fails (ratio 1.5688).
        /// </summary>
        [Fact]
        public void FlangeSlenderness_CompactYields_SlenderBucklesAndFails()
        {
            IMemberDesignResults2010 compact = Check10(I(300, 200, 10, 20), 1000, 0, 2.0e8);
            IMemberDesignResults2010 slender = Check10(I(300, 300, 10, 6), 1000, 0, 2.0e8);

            Assert.Null(compact.FlexureCapacities.PhiMnFlangeLocalBucklingr[0]);
            Assert.Equal(408618000.0, compact.FlexureCapacities.PhiMnYieldingr[0].Capacity, 0);
            Assert.Equal(2.0e8 / 408618000.0, compact.MaxRatio, 6);

            double kc = 4 / Math.Sqrt(28.8);
            double phiMn = 0.9 * 0.9 * 200000 * kc * 659866.8 / (25.0 * 25.0);
            Assert.Equal(phiMn, slender.FlexureCapacities.PhiMnFlangeLocalBucklingr[0].Capacity, 0);
            Assert.True(slender.MaxRatio > 1);
        }

        /// <summary>
        /// Noncompact flange 300 x 10 (λ = 15 between 9.149 and 24.077), F3-1:
        /// Mn = Mp − (Mp − 0.7FySx)(λ − λpf)/(λrf − λpf), Zx = 1,080,250, Sx = 976,827.78.
        /// </summary>
        [Fact]
        public void NoncompactFlange_InterpolatesBetweenPlasticAndYieldMoment()
        {
            IMemberDesignResults2010 r = Check10(I(300, 300, 10, 10), 1000, 0, 2.0e8);

            double root = Math.Sqrt(200000.0 / 345.0);
            double mp = 345 * 1080250.0;
            double mn = mp - (mp - 0.7 * 345 * 976827.7778) * (15 - 0.38 * root) / (root - 0.38 * root);
            Assert.Equal(0.9 * mn, r.FlexureCapacities.PhiMnFlangeLocalBucklingr[0].Capacity, 0);
        }

        /// <summary>
        /// 360-05 flexure of two channels back to back (d 940, bf 150, tw 10, tf 25), L = 1000:
        /// the web is classified on its clear depth, h/tw = (940 − 2·25)/10 = 89 ≤ λpw = 3.76√(E/Fy)
        /// = 90.53, so the web is compact and F2-1 gives φMn = 0.9·Fy·Zx (d/tw = 94 would make it
        /// noncompact and send the member to F4).
        /// </summary>
        [Fact]
        public void Aisc360_05_I2C_Flexure_ClassifiesTheWebOnItsClearDepth()
        {
            IAISC360_05Code code = AISCSteelDesign.CreateAISC360_05Code(EDesignMethod.LRFD);
            CMaterial m = code.CreateMaterial("A992");
            Steel(m);
            ISectionI2C section = Shape(Sections.CreateI2C("2C", 940, 150, 10, 25, 25, 25, 0), CustomSections.CreateI2C("2C", 940, 150, 10, 25, 0));
            CForces forces = code.CreateForces();
            CForce force = forces.Add(1);
            force.Mr = 2.0e8;
            force.FinishedBuilding();
            forces.FinishedBuilding();

            IMemberDesignResults2005 r = code.CreateMember(section, m, 1000).Check(forces);

            Assert.Equal(89.0, r.FlexureIntermediateResults.StiffenedElementLambda[0].Value, 9);
            Assert.Equal(0.9 * 345 * section.ZrrP, r.FlexureCapacities.PhiMnYieldingr[0].Capacity, 0);
        }

        /// <summary>
        /// 341-05 Table I-8-1 for a beam of a special moment frame (I 300 x 200, tw 10, tf 20,
        /// bending only, seismic provisions on as 070 asks for them): flange b/t = 100/20 = 5 against
        /// λps = 0.3√(E/Fy) = 7.2330; web h/tw = 26.
        /// </summary>
        [Fact]
        public void Aisc341_05_SpecialMomentFrame_ClassifiesFlangeAndWeb()
        {
            IAISC360_05Code code = new CAISC360_05Code(EDesignMethod.LRFD, true);
            CMaterial m = code.CreateMaterial("A992");
            Steel(m);
            IMemberDesign2005 member = code.CreateMember(I(300, 200, 10, 20), m, 3000);
            member.Criteria.IncludeSeismicRecommendation = true;
            member.Criteria.MomentFrameType = EMomentFrameType.SMF;
            CForces forces = code.CreateForces();
            CForce force = forces.Add(1);
            force.Mr = 1.0e8;
            force.FinishedBuilding();
            forces.FinishedBuilding();

            var seismic = member.Check(forces).SeismicProvisionsIntermediateResults;

            Assert.Equal(5.0, seismic.UnstiffenedElementLambda[0].Value, 9);
            Assert.Equal(0.3 * Math.Sqrt(200000 / 345.0), seismic.UnstiffenedElementLambdaps[0].Value, 9);
            Assert.Equal(26.0, seismic.StiffenedElementLambda[0].Value, 9);
        }

        /// <summary>
        /// 360-05 flexure of a channel (C 300 x 150, tw 10, tf 20), L = 1000: the web, h/tw = 26, is
        /// classified on its clear depth as a channel web (Table B4.1 Case 9), so F2-1 gives
        /// φMn = 0.9·Fy·Zx.
        /// </summary>
        [Fact]
        public void Aisc360_05_Channel_FlexureYields()
        {
            IAISC360_05Code code = AISCSteelDesign.CreateAISC360_05Code(EDesignMethod.LRFD);
            CMaterial m = code.CreateMaterial("A992");
            Steel(m);
            ISectionC section = Shape(Sections.CreateC("C", 300, 150, 10, 20, 20, 10), CustomSections.CreateC("C", 300, 150, 10, 20));
            CForces forces = code.CreateForces();
            CForce force = forces.Add(1);
            force.Mr = 1.0e8;
            force.FinishedBuilding();
            forces.FinishedBuilding();

            IMemberDesignResults2005 r = code.CreateMember(section, m, 1000).Check(forces);

            Assert.Equal(26.0, r.FlexureIntermediateResults.StiffenedElementLambda[0].Value, 9);
            Assert.Equal(0.9 * 345 * section.ZrrP, r.FlexureCapacities.PhiMnYieldingr[0].Capacity, 0);
        }

        /// <summary>
        /// 360-05 F6-1, two channels back to back (d 300, bf 100, tw 10, tf 15) bent about the minor
        /// axis: Mn = min(Fy·Zy, 1.6·Fy·Sy) with Zy = 327,750 and Sy = 201,875, so 1.6·Sy governs and
        /// φMn = 0.9·345·323,000 = 100,291,500.
        /// </summary>
        [Fact]
        public void Aisc360_05_I2C_MinorAxisYielding_CapsAtMinorAxisModulus()
        {
            IAISC360_05Code code = AISCSteelDesign.CreateAISC360_05Code(EDesignMethod.LRFD);
            CMaterial m = code.CreateMaterial("A992");
            Steel(m);
            ISectionI2C section = Shape(Sections.CreateI2C("2C", 300, 100, 10, 15, 15, 15, 0), CustomSections.CreateI2C("2C", 300, 100, 10, 15, 0));
            CForces forces = code.CreateForces();
            CForce force = forces.Add(1);
            force.Mt = 1.0e7;
            force.FinishedBuilding();
            forces.FinishedBuilding();

            IMemberDesignResults2005 r = code.CreateMember(section, m, 1000).Check(forces);

            Assert.Equal(0.9 * 345 * 1.6 * section.SttPos, r.FlexureCapacities.PhiMnYieldingt[0].Capacity, 0);
        }
    }
}
