using System;
using System.Collections.Generic;
using Bentley.Structural.CSASteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_09;
using Bentley.Structural.CSASteelDesign.CSA_S16_14;
using Bentley.Structural.CSASteelDesign.CSA_S16_19;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using UnitConversions;
using Xunit;
using CMaterial = Bentley.Structural.CSASteelDesign.CMaterial;
using EFrameType = Bentley.Structural.CSASteelDesign.CSA_S16_14.Member.EFrameType;
using EMemberType = Bentley.Structural.CSASteelDesign.CSA_S16_14.Member.EMemberType;

namespace SteelDesign.Tests.CSA
{
    /// <summary>
    /// CSA S16 member checks through the engine's factory, as the design module joins it: code
    /// object, material with Fy/Fu, a section of part 002 with its properties, a length, forces.
    /// Units N and mm, so stresses are MPa. Steel 350W: Fy = 350, Fu = 450, E = 200000, G = 77000.
    /// </summary>
    public class CsaMemberDesignTests
    {
        public CsaMemberDesignTests()
        {
            CSASteelDesign.Configuration.CurrentUnits = EUnits.N_mm;
            CSASteelDesign.Configuration.IncludeSeismicDesign = false;
            CSASteelDesign.TrackReferences(true);
        }

        /// <summary>
        /// I 300 x 200, web 10, flanges tf thick, properties from the plate rectangles.
        /// </summary>
        internal static ISectionI SectionI(string name, double tf)
        {
            double d = 300, bf = 200, tw = 10, h = d - 2 * tf;
            ISectionI s = Sections.CreateI(name, d, bf, tw, tf, tf, tw);
            s.Area = 2 * bf * tf + h * tw;
            s.Irr = s.IrrP = 2 * (bf * tf * tf * tf / 12 + bf * tf * Math.Pow((d - tf) / 2, 2)) + tw * h * h * h / 12;
            s.Itt = s.IttP = 2 * tf * bf * bf * bf / 12 + h * tw * tw * tw / 12;
            s.Zrr = s.ZrrP = bf * tf * (d - tf) + tw * h * h / 4;
            s.Ztt = s.ZttP = tf * bf * bf / 2 + h * tw * tw / 4;
            s.SrrPos = s.SrrNeg = s.SrrPPos = s.SrrPNeg = s.Irr / (d / 2);
            s.SttPos = s.SttNeg = s.SttPPos = s.SttPNeg = s.Itt / (bf / 2);
            s.J = (2 * bf * tf * tf * tf + (d - tf) * tw * tw * tw) / 3;
            s.Cw = (tf * bf * bf * bf / 12) * Math.Pow(d - tf, 2) / 2;
            s.Awr = d * tw;
            s.Awt = 2 * bf * tf;
            s.r0 = Math.Sqrt((s.Irr + s.Itt) / s.Area);
            return s;
        }

        internal static CMaterial NewMaterial(CMaterial m)
        {
            m.Fu = 450; m.Fy[0] = 350; m.Fy[1] = 350; m.E = 200000; m.G = 77000; m.Mu = 0.3; m.ThicknessLimit = 65;
            m.FinishedBuilding();
            return m;
        }

        internal static CForces Forces(CForces forces, double Ps, double Mr)
        {
            CForce f = forces.Add(1);
            f.Ps = Ps;
            f.Mr = Mr;
            f.Mmax = Mr; f.M1r = Mr; f.M2r = Mr;
            f.LoadType = EForceType.Factored;
            f.FinishedBuilding();
            forces.FinishedBuilding();
            return forces;
        }

        /// <summary>
        /// S16-14, I 300 x 200 x 10 x 20 (A = 10600) in tension 1000 kN: Cl. 13.2(a)(i)
        /// Tr = phi·A·Fy = 0.9·10600·350 = 3,339,000 N; rupture 0.75·10600·450 = 3,577,500 N is
        /// larger, so the ratio is 1e6 / 3,339,000 = 0.29949.
        /// </summary>
        [Fact]
        public void S16_14_Tension_YieldingGoverns()
        {
            ICSA_S16_14Code code = CSASteelDesign.CreateCSA_S16_14Code();
            IMemberDesign14 member = code.CreateMember(SectionI("I", 20), NewMaterial(code.CreateMaterial("350W")), 3000);
            member.Criteria.NetAreaFactor = 1.0;

            IMemberDesignResults14 r = member.Check(Forces(code.CreateForces(), 1.0e6, 0));

            Assert.Equal(3339000.0, r.AxialTensionCapacities.TrYielding[0].Capacity, 0);
            Assert.Equal(3577500.0, r.AxialTensionCapacities.TrRupture[0].Capacity, 0);
            Assert.Equal(1.0e6 / 3339000.0, r.MaxRatio, 5);
        }

        /// <summary>
        /// S16-19, same I in compression 1000 kN over 3000 mm, K = 1: weak axis governs (Cl. 13.3.1).
        /// r = sqrt(26,688,333 / 10600) = 50.18, KL/r = 59.79, Fe = pi²E/(KL/r)² = 552.2,
        /// lambda = sqrt(350 / 552.2) = 0.7961, Cr = 0.9·A·Fy·(1 + lambda^2.68)^(-1/1.34) = 2,415,953 N.
        /// </summary>
        [Fact]
        public void S16_19_Compression_FlexuralBucklingAboutWeakAxis()
        {
            ICSA_S16_19Code code = CSASteelDesign.CreateCSA_S16_19Code();
            IMemberDesign19 member = code.CreateMember(SectionI("I", 20), NewMaterial(code.CreateMaterial("350W")), 3000);

            IMemberDesignResults19 r = member.Check(Forces(code.CreateForces(), -1.0e6, 0));

            double rt = Math.Sqrt(26688333.33 / 10600), lambda = Math.Sqrt(350 / (Math.PI * Math.PI * 200000 / Math.Pow(3000 / rt, 2)));
            double Cr = 0.9 * 10600 * 350 * Math.Pow(1 + Math.Pow(lambda, 2 * 1.34), -1 / 1.34);
            Assert.Equal(1.0e6 / Cr, r.MaxRatio, 4);
        }

        /// <summary>
        /// S16-19, same I in tension 1000 kN over 20000 mm: L/r = 20000 / 50.18 = 398.6 exceeds the
        /// tension limit 300 (Cl. 10.4.2.2), so the slenderness warning (100) is raised.
        /// </summary>
        [Fact]
        public void S16_19_SlenderTensionMember_WarnsAboutSlenderness()
        {
            ICSA_S16_19Code code = CSASteelDesign.CreateCSA_S16_19Code();
            IMemberDesign19 member = code.CreateMember(SectionI("I", 20), NewMaterial(code.CreateMaterial("350W")), 20000);

            IMemberDesignResults19 r = member.Check(Forces(code.CreateForces(), 1.0e6, 0));

            Assert.Contains(WarningsConstants19.WNG_TENSION_MEMBERS_SLENDERNESS_EXCEED_MAXIMUM_VALUE, r.Warnings);
        }

        /// <summary>
        /// S16-09, same I bent about its strong axis, laterally supported, 300 kN·m: Class 1
        /// flange (b/t = 5 &lt; 145/sqrt(Fy)), Cl. 13.5(a) Mr = phi·Z·Fy = 0.9·1,289,000·350 =
        /// 406,035,000 N·mm, ratio 0.73885.
        /// </summary>
        [Fact]
        public void S16_09_Bending_Class1UsesPlasticModulus()
        {
            ICSA_S16_09Code code = CSASteelDesign.CreateCSA_S16_09Code();
            IMemberDesign09 member = code.CreateMember(SectionI("I", 20), NewMaterial(code.CreateMaterial("350W")), 3000);
            member.Criteria.ContinuousLateralTorsionalRestraint = true;

            IMemberDesignResults09 r = member.Check(Forces(code.CreateForces(), 0, 3.0e8));

            Assert.Equal(3.0e8 / 406035000.0, r.MaxRatio, 5);
            Assert.Equal("Cl. 13.5(a)", r.BendingCapacities.MrLaterallySupportedr[0].References.HigherReferenceToText(code.ReferenceConverter));
        }

        /// <summary>
        /// Flanges 10 thick: b/t = 10 lies between 170/sqrt(350) = 9.09 and 200/sqrt(350) = 10.69,
        /// so the section is Class 3 and Cl. 13.5(b) takes the elastic modulus:
        /// Mr = 0.9·S·Fy with S = Irr / 150.
        /// </summary>
        [Fact]
        public void S16_14_Bending_Class3UsesElasticModulus()
        {
            ICSA_S16_14Code code = CSASteelDesign.CreateCSA_S16_14Code();
            ISectionI section = SectionI("I", 10);
            IMemberDesign14 member = code.CreateMember(section, NewMaterial(code.CreateMaterial("350W")), 3000);
            member.Criteria.ContinuousLateralTorsionalRestraint = true;

            IMemberDesignResults14 r = member.Check(Forces(code.CreateForces(), 0, 2.0e8));

            Assert.Equal(0.9 * section.SrrPos * 350, r.BendingCapacities.MrLaterallySupportedr[0].Capacity, 0);
            Assert.Equal(2.0e8 / (0.9 * section.SrrPos * 350), r.MaxRatio, 5);
        }

        /// <summary>
        /// Stiffeners 520 apart on the web of clear depth h = 300 - 2·20 = 260: a/h = 2, so
        /// Cl. 13.4.1.1 gives kv = 5.34 + 4 / 2² = 6.34.
        /// </summary>
        [Fact]
        public void S16_14_StiffenedWeb_SpacingRatioUsesClearDepth()
        {
            ICSA_S16_14Code code = CSASteelDesign.CreateCSA_S16_14Code();
            IMemberDesign14 member = code.CreateMember(SectionI("I", 20), NewMaterial(code.CreateMaterial("350W")), 3000);
            member.Criteria.ContinuousLateralTorsionalRestraint = true;
            member.Criteria.ClearDistanceBetweenStiffeners = 520;

            IMemberDesignResults14 r = member.Check(Forces(code.CreateForces(), 0, 1.0e8));

            Assert.Equal(6.34, r.ShearIntermediateResults.kvt[0].Value, 6);
        }

        /// <summary>
        /// The sign of Ps picks the check: +1000 kN is tension (Tr), -1000 kN compression (Cr, with
        /// buckling), and each leaves the other resistance unused.
        /// </summary>
        [Fact]
        public void S16_14_SignOfAxialForce_ChoosesTensionOrCompression()
        {
            ICSA_S16_14Code code = CSASteelDesign.CreateCSA_S16_14Code();
            CMaterial material = NewMaterial(code.CreateMaterial("350W"));
            IMemberDesign14 tension = code.CreateMember(SectionI("I", 20), material, 3000);
            tension.Criteria.NetAreaFactor = 1.0;
            IMemberDesign14 compression = code.CreateMember(SectionI("I", 20), material, 3000);
            compression.Criteria.NetAreaFactor = 1.0;

            IMemberDesignResults14 t = tension.Check(Forces(code.CreateForces(), 1.0e6, 0));
            IMemberDesignResults14 c = compression.Check(Forces(code.CreateForces(), -1.0e6, 0));

            Assert.Equal(0.0, t.AxialCompressionCapacities.MaxRatio, 6);
            Assert.Equal(0.0, c.AxialTensionCapacities.MaxRatio, 6);
            Assert.True(c.MaxRatio > t.MaxRatio);
        }

        /// <summary>
        /// 500 kN·m on the Class 1 section (Mr = 406 kN·m) must fail: ratio 1.2314 &gt; 1.
        /// </summary>
        [Fact]
        public void S16_14_MomentAboveResistance_Fails()
        {
            ICSA_S16_14Code code = CSASteelDesign.CreateCSA_S16_14Code();
            IMemberDesign14 member = code.CreateMember(SectionI("I", 20), NewMaterial(code.CreateMaterial("350W")), 3000);
            member.Criteria.ContinuousLateralTorsionalRestraint = true;

            IMemberDesignResults14 r = member.Check(Forces(code.CreateForces(), 0, 5.0e8));

            Assert.True(r.MaxRatio > 1.0);
            Assert.Equal(5.0e8 / 406035000.0, r.MaxRatio, 4);
        }

        /// <summary>
        /// S16-09, a seismic brace in a braced frame stores both its probable tensile resistance
        /// A·Ry·Fy = 10600·385 = 4,081,000 N and its width-to-thickness limit, each in its own list.
        /// Below a short-period ratio of 0.35 the limit is the Class 2 web limit under 1000 kN:
        /// 1700/sqrt(350)·(1 - 0.61·Cf/(phi·A·Fy)) = 74.27.
        /// </summary>
        [Fact]
        public void S16_09_SeismicBrace_KeepsProbableTensileResistanceApartFromWidthToThicknessLimit()
        {
            CSASteelDesign.Configuration.IncludeSeismicDesign = true;
            ICSA_S16_09Code code = CSASteelDesign.CreateCSA_S16_09Code();
            CSASteelDesign.Configuration.IncludeSeismicDesign = false;
            IMemberDesign09 member = code.CreateMember(SectionI("I", 20), NewMaterial(code.CreateMaterial("350W")), 3000);
            member.Criteria.FrameTyper = Bentley.Structural.CSASteelDesign.CSA_S16_09.Member.EFrameType.Braced;
            member.Criteria.SeismicDesignCriteria.MemberType = Bentley.Structural.CSASteelDesign.CSA_S16_09.Member.EMemberType.Brace;

            IMemberDesignResults09 r = member.Check(Forces(code.CreateForces(), -1.0e6, 0));

            Assert.Equal(10600 * 385.0, r.SeismicDesignIntermediateResults.ProbableTensileResistance[0].Value, 0);
            Assert.Equal(1700 / Math.Sqrt(350) * (1 - 0.61 * 1.0e6 / (0.9 * 10600 * 350)), r.SeismicDesignIntermediateResults.MaximumWidthToThicknessRatio[0].Value, 6);
        }

        /// <summary>
        /// S16-09, Cl. 13.8.2(a): the cross-sectional check takes the amplified moment Mft =
        /// Mfgt + U2·Mftt. With storey height h = L = 3000, U2 = 1 / (1 - 3000·10 / (20·3000)) = 2
        /// on 50 kN·m, so the check must equal the one of an unamplified member under 100 kN·m.
        /// </summary>
        [Fact]
        public void S16_09_CombinedForces_CrossSectionUsesAmplifiedWeakAxisMoment()
        {
            ICSA_S16_09Code code = CSASteelDesign.CreateCSA_S16_09Code();
            CMaterial material = NewMaterial(code.CreateMaterial("350W"));
            IMemberDesign09 amplified = code.CreateMember(SectionI("I", 20), material, 3000);
            amplified.Criteria.AnalysisType = Bentley.Structural.CSASteelDesign.CSA_S16_09.Member.EAnalysisType.FirstOrderElastic;
            amplified.Criteria.AmplifiedFirstOrderAnalysisMethod = true;
            IMemberDesign09 plain = code.CreateMember(SectionI("I", 20), material, 3000);

            IMemberDesignResults09 a = amplified.Check(WeakAxisForces(code.CreateForces(), 5.0e7, true));
            IMemberDesignResults09 p = plain.Check(WeakAxisForces(code.CreateForces(), 1.0e8, false));

            Assert.Equal(p.CombinedForcesCapacities.AxialCompressionAndBendingCrossSectional[0].Value,
                a.CombinedForcesCapacities.AxialCompressionAndBendingCrossSectional[0].Value, 6);
        }

        private static CForces WeakAxisForces(CForces forces, double Mt, bool Sway)
        {
            CForce f = forces.Add(1);
            f.Ps = -1.0e6;
            f.Mt = Mt; f.M1t = Mt; f.M2t = Mt;
            if (Sway)
            {
                f.Mftt = Mt;
                f.SumCf = 3000; f.SumVfr = 20; f.SumVft = 20; f.Deltafr = 10; f.Deltaft = 10;
            }
            f.LoadType = EForceType.Factored;
            f.FinishedBuilding();
            forces.FinishedBuilding();
            return forces;
        }

        /// <summary>
        /// S16-09, Cl. 13.6(b): a singly symmetric I with cover plates in double curvature takes
        /// omega3 = omega2·(0.5 + 2·(Iyc/Iy)²), with Iyc the weak-axis inertia of the compression
        /// flange and its plate: 20·200³/12 + 10·240³/12 = 24,853,333 mm⁴.
        /// </summary>
        [Fact]
        public void S16_09_CoverPlates_Omega3UsesCompressionFlangeInertia()
        {
            ICSA_S16_09Code code = CSASteelDesign.CreateCSA_S16_09Code();
            ISectionIWithCoverPlates s = Sections.CreateIWithCoverPlates("IC", 320, 200, 10, 20, 240, 10, 160, 10);
            s.Area = 2 * 200 * 20 + 260 * 10 + 240 * 10 + 160 * 10;
            s.Irr = s.IrrP = 2.2e8;
            s.Itt = s.IttP = 2 * 20 * 200.0 * 200 * 200 / 12 + 10 * 240.0 * 240 * 240 / 12 + 10 * 160.0 * 160 * 160 / 12 + 260 * 1000.0 / 12;
            s.Zrr = s.ZrrP = 1.5e6;
            s.Ztt = s.ZttP = 5.0e5;
            s.SrrPos = s.SrrNeg = s.SrrPPos = s.SrrPNeg = 1.35e6;
            s.SttPos = s.SttNeg = s.SttPPos = s.SttPNeg = s.Itt / 120;
            s.J = 1.5e6;
            s.Cw = 1.0e12;
            s.Tgc = 5;
            s.TscP = 10;
            s.r0 = Math.Sqrt((s.Irr + s.Itt) / s.Area + 15 * 15);
            IMemberDesign09 member = code.CreateMember(s, NewMaterial(code.CreateMaterial("350W")), 3000);

            CForces forces = code.CreateForces();
            CForce f = forces.Add(1);
            f.Mr = 1.0e8; f.Mmax = 1.0e8; f.M1r = -5.0e7; f.M2r = 1.0e8;
            f.LoadType = EForceType.Factored;
            f.FinishedBuilding();
            forces.FinishedBuilding();
            IMemberDesignResults09 r = member.Check(forces);

            double iyc = 20 * 200.0 * 200 * 200 / 12 + 10 * 240.0 * 240 * 240 / 12;
            Assert.Equal(r.BendingIntermediateResults.omega2[0].Value * (0.5 + 2 * Math.Pow(iyc / s.IttP, 2)), r.BendingIntermediateResults.omega3[0].Value, 6);
        }

        /// <summary>
        /// S16-09, Cl. 13.4.2: a custom I (one web segment from flange to flange, midlines 980
        /// apart, web 15) has h/w = 65.3, between 1.10·sqrt(kv·E/Fy) = 58.8 and 73.2 with kv = 5,
        /// so Cv = 58.8/65.3 = 0.900 and Vr = phi·0.6·Fy·Aw·Cv rather than 0.66·phi·Aw·Fy.
        /// </summary>
        [Fact]
        public void S16_09_CustomSection_WebDepthSpansTheWholeWebSegment()
        {
            ICSA_S16_09Code code = CSASteelDesign.CreateCSA_S16_09Code();
            ISectionCustom s = CustomSections.CreateSectionI("CI", 1000, 300, 15, 20);
            s.CalculateProperties();
            IMemberDesign09 member = code.CreateMember(s, NewMaterial(code.CreateMaterial("350W")), 3000);

            CForces forces = code.CreateForces();
            CForce f = forces.Add(1);
            f.Vt = 5.0e5;
            f.LoadType = EForceType.Factored;
            f.FinishedBuilding();
            forces.FinishedBuilding();
            IMemberDesignResults09 r = member.Check(forces);

            double cv = 1.10 * Math.Sqrt(5 * 200000 / 350.0) / (980 / 15.0);
            Assert.Equal(0.9 * 0.6 * 350 * s.Awt * cv, r.ShearCapacities.Vrt[0].Capacity, 0);
        }

        /// <summary>
        /// Seismic provisions run only when Configuration.IncludeSeismicDesign was on when the code
        /// object was made: then Cl. 27.1.7 gives the probable yield stress Ry·Fy = 1.1·350 = 385.
        /// </summary>
        [Fact]
        public void S16_14_SeismicSwitch_AddsProbableYieldStress()
        {
            ICSA_S16_14Code plain = CSASteelDesign.CreateCSA_S16_14Code();
            CSASteelDesign.Configuration.IncludeSeismicDesign = true;
            ICSA_S16_14Code seismic = CSASteelDesign.CreateCSA_S16_14Code();
            CSASteelDesign.Configuration.IncludeSeismicDesign = false;

            IMemberDesignResults14 off = plain.CreateMember(SectionI("I", 20), NewMaterial(plain.CreateMaterial("350W")), 3000)
                .Check(Forces(plain.CreateForces(), -1.0e6, 0));
            IMemberDesignResults14 on = seismic.CreateMember(SectionI("I", 20), NewMaterial(seismic.CreateMaterial("350W")), 3000)
                .Check(Forces(seismic.CreateForces(), -1.0e6, 0));

            Assert.Null(off.SeismicDesignIntermediateResults.ProbableYieldStress[0]);
            Assert.Equal(385.0, on.SeismicDesignIntermediateResults.ProbableYieldStress[0].Value, 6);
        }

        /// <summary>
        /// A column of a ductile moment frame (Rd = 5, kappa = 0): Lcr = 17250 MPa / Fy · ry
        /// = 17250 / 350 · sqrt(26,688,333 / 10600) = 2473 mm; the whole sum is divided by Fy.
        /// </summary>
        [Fact]
        public void S16_14_SeismicDuctileMomentFrame_LcrDividesByFy()
        {
            CSASteelDesign.Configuration.IncludeSeismicDesign = true;
            ICSA_S16_14Code code = CSASteelDesign.CreateCSA_S16_14Code();
            CSASteelDesign.Configuration.IncludeSeismicDesign = false;
            IMemberDesign14 member = code.CreateMember(SectionI("I", 20), NewMaterial(code.CreateMaterial("350W")), 3000);
            member.Criteria.SeismicDesignCriteria.Rd = 5;
            member.Criteria.SeismicDesignCriteria.MemberType = EMemberType.Column;

            IMemberDesignResults14 r = member.Check(Forces(code.CreateForces(), -1.0e6, 0));

            Assert.Equal(17250.0 / 350 * Math.Sqrt(26688333.33 / 10600), r.SeismicDesignIntermediateResults.Lcr[0].Value, 0);
        }

        /// <summary>
        /// A brace of a braced frame stores its probable tensile resistance A·Ry·Fy = 10600·1.1·350
        /// = 4,081,000 N and, in its own slot, the width-to-thickness limit (a plain ratio).
        /// </summary>
        [Fact]
        public void S16_14_SeismicBrace_KeepsWidthToThicknessApartFromTensileResistance()
        {
            CSASteelDesign.Configuration.IncludeSeismicDesign = true;
            ICSA_S16_14Code code = CSASteelDesign.CreateCSA_S16_14Code();
            CSASteelDesign.Configuration.IncludeSeismicDesign = false;
            IMemberDesign14 member = code.CreateMember(SectionI("I", 20), NewMaterial(code.CreateMaterial("350W")), 3000);
            member.Criteria.FrameTyper = EFrameType.Braced;
            member.Criteria.FrameTypet = EFrameType.Braced;
            member.Criteria.SeismicDesignCriteria.MemberType = EMemberType.Brace;

            IMemberDesignResults14 r = member.Check(Forces(code.CreateForces(), -1.0e6, 0));

            Assert.Equal(10600 * 1.1 * 350, r.SeismicDesignIntermediateResults.ProbableTensileResistance[0].Value, 0);
            Assert.True(r.SeismicDesignIntermediateResults.MaximumWidthToThicknessRatio[0].Value < 100);
        }

        /// <summary>
        /// S16-14, same I in tension 1000 kN over 20000 mm: L/r = 398.6 exceeds the tension limit
        /// 300 (Cl. 10.4.2.2); the warning is judged on the tensile force, not the compressive one.
        /// </summary>
        [Fact]
        public void S16_14_SlenderTensionMember_WarnsAboutSlenderness()
        {
            ICSA_S16_14Code code = CSASteelDesign.CreateCSA_S16_14Code();
            IMemberDesign14 member = code.CreateMember(SectionI("I", 20), NewMaterial(code.CreateMaterial("350W")), 20000);

            IMemberDesignResults14 r = member.Check(Forces(code.CreateForces(), 1.0e6, 0));

            Assert.Contains(WarningsConstants14.WNG_TENSION_MEMBERS_SLENDERNESS_EXCEED_MAXIMUM_VALUE, r.Warnings);
        }

        /// <summary>
        /// S16-14, Cl. 13.8.2(a): the cross-sectional check takes the amplified t-axis moment, as
        /// the member and lateral-torsional buckling checks do. U2 = 2 on 50 kN·m (see the S16-09
        /// case) must give the check of an unamplified member under 100 kN·m.
        /// </summary>
        [Fact]
        public void S16_14_CombinedForces_CrossSectionUsesAmplifiedWeakAxisMoment()
        {
            ICSA_S16_14Code code = CSASteelDesign.CreateCSA_S16_14Code();
            CMaterial material = NewMaterial(code.CreateMaterial("350W"));
            IMemberDesign14 amplified = code.CreateMember(SectionI("I", 20), material, 3000);
            amplified.Criteria.AnalysisType = Bentley.Structural.CSASteelDesign.CSA_S16_14.Member.EAnalysisType.FirstOrderElastic;
            amplified.Criteria.AmplifiedFirstOrderAnalysisMethod = true;
            IMemberDesign14 plain = code.CreateMember(SectionI("I", 20), material, 3000);

            IMemberDesignResults14 a = amplified.Check(WeakAxisForces(code.CreateForces(), 5.0e7, true));
            IMemberDesignResults14 p = plain.Check(WeakAxisForces(code.CreateForces(), 1.0e8, false));

            Assert.Equal(p.CombinedForcesCapacities.AxialCompressionAndBendingCrossSectional[0].Value,
                a.CombinedForcesCapacities.AxialCompressionAndBendingCrossSectional[0].Value, 6);
        }

        /// <summary>
        /// S16-14, Cl. 13.4.2: a round HSS 400 x 4 (D/t = 100) over 20000 mm in shear takes the
        /// larger of 1.6·E/(sqrt(Lv/D)·(D/t)^1.25) = 143.1 and 0.78·E/(D/t)^1.5 = 156 MPa, both
        /// below 0.66·Fy = 231, so Vr = phi·Fcr·A/2 with Fcr = 156.
        /// </summary>
        [Fact]
        public void S16_14_RoundHss_ShearBucklingStressUsesExponentOneAndAHalf()
        {
            ICSA_S16_14Code code = CSASteelDesign.CreateCSA_S16_14Code();
            double I = Math.PI / 64 * (Math.Pow(400, 4) - Math.Pow(392, 4));
            ISectionCH s = Sections.CreateCH("CH", 400, 4);
            s.Area = Math.PI * 4 * (400 - 4);
            s.Irr = s.IrrP = s.Itt = s.IttP = I;
            s.SrrPos = s.SrrNeg = s.SrrPPos = s.SrrPNeg = s.SttPos = s.SttNeg = s.SttPPos = s.SttPNeg = I / 200;
            s.Zrr = s.ZrrP = s.Ztt = s.ZttP = (Math.Pow(400, 3) - Math.Pow(392, 3)) / 6;
            s.J = 2 * I;
            s.r0 = Math.Sqrt(2 * I / s.Area);
            IMemberDesign14 member = code.CreateMember(s, NewMaterial(code.CreateMaterial("350W")), 20000);

            CForces forces = code.CreateForces();
            CForce f = forces.Add(1);
            f.Vt = 1.0e5;
            f.LoadType = EForceType.Factored;
            f.FinishedBuilding();
            forces.FinishedBuilding();
            IMemberDesignResults14 r = member.Check(forces);

            Assert.Equal(0.9 * 0.78 * 200000 / 1000.0 * s.Area / 2, r.ShearCapacities.Vrt[0].Capacity, 0);
        }

        /// <summary>
        /// S16-14, Cl. 13.6(e): a welded I with unequal flanges (250 x 16 top, 150 x 16 bottom,
        /// web 368 x 8) bent about its strong axis over 3000 mm, between Lu and Lyr with Mu above
        /// Myr: Mr = phi·(Mp - (Mp - Myr)·(L - Lu)/(Lyr - Lu)), phi applied to the whole line.
        /// </summary>
        [Fact]
        public void S16_14_MonosymmetricI_InterpolatedMomentResistanceTakesPhiOnTheWholeLine()
        {
            ICSA_S16_14Code code = CSASteelDesign.CreateCSA_S16_14Code();
            ISectionBuiltUpI s = Sections.CreateBuiltUpI("WI", 400, 250, 150, 8, 16, 16);
            double At = 250 * 16, Ab = 150 * 16, Aw = 368 * 8, y = (At * 8 + Aw * 200 + Ab * 392) / (At + Aw + Ab);
            double It = 16 * Math.Pow(250, 3) / 12, Ib = 16 * Math.Pow(150, 3) / 12;
            s.Area = At + Aw + Ab;
            s.Irr = s.IrrP = 250 * Math.Pow(16, 3) / 12 + At * Math.Pow(y - 8, 2) + 150 * Math.Pow(16, 3) / 12 + Ab * Math.Pow(392 - y, 2)
                + 8 * Math.Pow(368, 3) / 12 + Aw * Math.Pow(200 - y, 2);
            s.Itt = s.IttP = It + Ib + 368 * Math.Pow(8, 3) / 12;
            s.SrrPos = s.SrrPPos = s.Irr / y;
            s.SrrNeg = s.SrrPNeg = s.Irr / (400 - y);
            s.SttPos = s.SttNeg = s.SttPPos = s.SttPNeg = s.Itt / 125;
            s.Zrr = s.ZrrP = 1.1 * s.Irr / (400 - y);
            s.Ztt = s.ZttP = 1.5 * s.Itt / 125;
            s.J = (250 + 150) * Math.Pow(16, 3) / 3 + 384 * Math.Pow(8, 3) / 3;
            s.Cw = 384 * 384 * It * Ib / (It + Ib);
            s.Tgc = 200 - y;
            s.TscP = 8 + 384 * Ib / (It + Ib) - y;
            s.r0 = Math.Sqrt((s.Irr + s.Itt) / s.Area + s.TscP * s.TscP);
            IMemberDesign14 member = code.CreateMember(s, NewMaterial(code.CreateMaterial("350W")), 3000);

            IMemberDesignResults14 r = member.Check(Forces(code.CreateForces(), 0, 1.0e8));

            double mp = r.BendingIntermediateResults.Mpr[0].Value, myr = r.BendingIntermediateResults.Myr[0].Value;
            double lu = r.BendingIntermediateResults.Lu[0].Value, lyr = r.BendingIntermediateResults.Lyr[0].Value;
            Assert.True(lu < 3000 && 3000 < lyr && r.BendingIntermediateResults.Mu[0].Value > myr);
            Assert.Equal(0.9 * (mp - (mp - myr) * (3000 - lu) / (lyr - lu)), r.BendingCapacities.MrLaterallyUnsupported[0].Capacity, 0);
        }

        /// <summary>
        /// S16-14, Cl. 19.1.3: cover plates 10 thick on an I, connectors 150 apart: the limits are
        /// 525·t/sqrt(Fy) = 280.6 (staggered) and 330·t/sqrt(Fy) = 176.4 (aligned), so the column
        /// raises no connector spacing warning.
        /// </summary>
        [Fact]
        public void S16_14_CoverPlates_ConnectorSpacingLimitDividesBySqrtFy()
        {
            ICSA_S16_14Code code = CSASteelDesign.CreateCSA_S16_14Code();
            ISectionIWithCoverPlates s = Sections.CreateIWithCoverPlates("IC", 320, 200, 10, 20, 240, 10, 240, 10);
            s.Area = 2 * 200 * 20 + 260 * 10 + 2 * 240 * 10;
            s.Irr = s.IrrP = 2.2e8;
            s.Itt = s.IttP = 2 * 20 * 200.0 * 200 * 200 / 12 + 2 * 10 * 240.0 * 240 * 240 / 12 + 260 * 1000.0 / 12;
            s.Zrr = s.ZrrP = 1.5e6;
            s.Ztt = s.ZttP = 5.0e5;
            s.SrrPos = s.SrrNeg = s.SrrPPos = s.SrrPNeg = 1.35e6;
            s.SttPos = s.SttNeg = s.SttPPos = s.SttPNeg = s.Itt / 120;
            s.J = 1.5e6;
            s.Cw = 1.0e12;
            s.r0 = Math.Sqrt((s.Irr + s.Itt) / s.Area);
            s.A = 150;
            IMemberDesign14 member = code.CreateMember(s, NewMaterial(code.CreateMaterial("350W")), 3000);

            IMemberDesignResults14 r = member.Check(Forces(code.CreateForces(), -1.0e6, 0));

            Assert.DoesNotContain(WarningsConstants14.WNG_COMPRESSION_MEMBERS_INTEMEDIATE_CONNECTORS_SPACING_EXCEED_MAXIMUM_VALUE, r.Warnings);
        }

        /// <summary>
        /// S16-19 with a supplied net area Ane = 5000 mm²: rupture Tr = 0.75·Ane·Fu = 0.75·5000·450
        /// = 1,687,500 N governs over yielding 3,339,000 N.
        /// </summary>
        [Fact]
        public void S16_19_Tension_SuppliedAneGovernsRupture()
        {
            ICSA_S16_19Code code = CSASteelDesign.CreateCSA_S16_19Code();
            IMemberDesign19 member = code.CreateMember(SectionI("I", 20), NewMaterial(code.CreateMaterial("350W")), 3000);
            member.Criteria.Ane = 5000;

            IMemberDesignResults19 r = member.Check(Forces(code.CreateForces(), 1.0e6, 0));

            Assert.Equal(1687500.0, r.AxialTensionCapacities.TrRupture[0].Capacity, 0);
            Assert.Equal(1.0e6 / 1687500.0, r.MaxRatio, 5);
        }

        /// <summary>
        /// S16-19, truss angle L 150 x 100 x 10 (A = 2400, rr = 47.87, rt = 28.87) in the simplified
        /// procedure (planar truss, no eccentricity, 2000 long): the ratio is taken about the axis
        /// of the connected leg, as the procedure's own test and limit take it. Long leg: t, 72 +
        /// 0.75·L/rt; short leg: r, 72 + 0.75·L/rr + 4·(1.5² − 1); the other axis has none.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void S16_19_TrussAngle_SlendernessAboutTheConnectedLegsAxis(bool shortLegConnected)
        {
            ICSA_S16_19Code code = CSASteelDesign.CreateCSA_S16_19Code();
            ISectionL s = Sections.CreateL("L", 150, 100, 10, 20);
            s.Area = 2400; s.Irr = 5.5e6; s.Itt = 2.0e6; s.IrrP = 6.3e6; s.IttP = 1.2e6; s.J = 8e4; s.r0 = 60;
            s.SrrPos = s.SrrNeg = s.SrrPPos = s.SrrPNeg = 5.5e4;
            s.SttPos = s.SttNeg = s.SttPPos = s.SttPNeg = 2.5e4;
            s.Zrr = s.ZrrP = 9e4; s.Ztt = s.ZttP = 4e4;
            IMemberDesign19 member = code.CreateMember(s, NewMaterial(code.CreateMaterial("350W")), 2000);
            member.Criteria.TrussType = Bentley.Structural.CSASteelDesign.CSA_S16_19.Member.ETrussType.PlanarTruss;
            member.Criteria.SingleAngleMemberDesignCriteria.ConsiderEccentricity = false;
            member.Criteria.SingleAngleMemberDesignCriteria.IsShortLegConnected = shortLegConnected;

            var ir = member.Check(Forces(code.CreateForces(), -1.0e5, 0)).AxialCompressionIntermediateResults;

            if (shortLegConnected)
            {
                Assert.Equal(72 + 0.75 * 2000 / s.Rrr + 5, ir.SlendernessRatior[0].Value, 6);
                Assert.Null(ir.SlendernessRatiot[0]);
            }
            else
            {
                Assert.Equal(72 + 0.75 * 2000 / s.Rtt, ir.SlendernessRatiot[0].Value, 6);
                Assert.Null(ir.SlendernessRatior[0]);
            }
        }
    }
}
