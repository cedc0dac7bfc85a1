using System;
using NBRSteelDesignLibrary;
using NBRSteelDesignLibrary.NBR_8800_08;
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using SteelSectionsLibrary;
using Xunit;

namespace SteelDesign.Tests.MemberDesign
{
    /// <summary>
    /// lib/NBRSteelDesignLibrary's rules (NBR 8800:2008), through the code 097 creates: N, mm,
    /// fy 345, fu 450, E 200000 MPa, ν 0.3. Expected values are worked out from the clauses.
    /// </summary>
    public class Nbr8800Tests
    {
        private const double Fy = 345, Fu = 450, E = 200000, GammaA1 = 1.10;

        private static IMemberDesignResults08 Design(ISection section, double length, Action<IMemberDesignCriteria08> criteria, params Action<IForce>[] forces)
        {
            var code = NBRSteelDesign.CreateNBR_8800_08Code();
            IMemberDesign08 member = code.CreateMember(section, MemberDesignTests.Steel(code), length);
            criteria?.Invoke(member.Criteria);
            IForces list = code.CreateForces();
            foreach (Action<IForce> force in forces)
                force(list.Add(list.Count + 1));
            return member.Design(list);
        }

        private static ISectionBuiltUpI Welded(double d, double bf, double tw, double tf)
        {
            ISectionBuiltUpI section = Sections.CreateBuiltUpI("W", d, bf, bf, tw, tf, tf);
            MemberDesignTests.Copy(CustomSections.CreateBuiltUpI("W", d, tw, bf, bf, tf, tf), section);
            return section;
        }

        /// <summary>
        /// 5.2.2: with Ae = 0.6·Ag, net-section rupture Ae·fu/1.35 is below gross yielding
        /// Ag·fy/1.10 and governs.
        /// </summary>
        [Fact]
        public void Tension_NetSectionRuptureGoverns()
        {
            ISection section = MemberDesignTests.I(300, 200, 10, 20);
            var r = Design(section, 3000, c => c.Ae = 0.6 * section.Area, f => f.Ps = 1.0e6);

            Assert.Equal(section.Area * Fy / GammaA1, r.AxialTensionCapacities.Ntrd[0].Value, 3);
            Assert.Equal(0.6 * section.Area * Fu / 1.35, r.AxialTensionCapacities.NtrdRupture[0].Value, 3);
            Assert.Equal(1.0e6 / (0.6 * section.Area * Fu / 1.35), r.Critical[0].Ratio, 9);
        }

        /// <summary>
        /// Welded I 600 x 200 x 4 x 16 (h/tw = 142 > 1.49√(E/fy) = 35.9), L 12000: for minor-axis
        /// buckling σ = χ(Q = 1)·fy and bef = 1.92·tw·√(E/σ)·[1 − 0.34/(h/tw)·√(E/σ)] (F.3),
        /// Qa = (Ag − (h − bef)·tw)/Ag; then λ0 = √(Q·Ag·fy/Ne) passes 1.5, so χ = 0.877/λ0².
        /// </summary>
        [Fact]
        public void Compression_SlenderWebAndLongColumn()
        {
            ISectionBuiltUpI section = Welded(600, 200, 4, 16);
            var r = Design(section, 12000, null, f => f.Ps = -1.0e5);

            double ag = section.Area, h = 600 - 32;
            double ney = Math.PI * Math.PI * E * section.Itt / (12000.0 * 12000.0);
            double l00 = Math.Sqrt(ag * Fy / ney);
            double sigma = (l00 <= 1.5 ? Math.Pow(0.658, l00 * l00) : 0.877 / (l00 * l00)) * Fy;
            double bef = 1.92 * 4 * Math.Sqrt(E / sigma) * (1 - 0.34 / (h / 4) * Math.Sqrt(E / sigma));
            double qa = (ag - (h - bef) * 4) / ag;
            double l0 = Math.Sqrt(qa * ag * Fy / ney);
            var results = r.AxialCompressionIntermediateResults;
            Assert.Equal(qa, results.QaFlexuralBucklingt[0].Value, 9);
            Assert.True(l0 > 1.5);
            Assert.Equal(0.877 / (l0 * l0), results.XReductionFactort[0].Value, 9);
            Assert.Equal(0.877 / (l0 * l0) * qa * ag * Fy / GammaA1, r.AxialCompressionCapacities.NcrdFlexuralBucklingt[0].Value, 3);
        }

        /// <summary>
        /// Table G.1 FLT, I 300 x 200 x 10 x 20 over Lb 6000 with moments 0.75/1.0/0.75 of Mmax
        /// at the quarter points: Cb = 12.5/(2.5 + 2.25 + 4 + 2.25) = 1.136 (5.4.2.3); λp < λ = Lb/ry
        /// ≤ λr, so Mn = Cb·[Mpl − (Mpl − Mr)(λ − λp)/(λr − λp)] ≤ Mpl, Mr = 0.7·fy·W.
        /// </summary>
        [Fact]
        public void Bending_InelasticLateralTorsionalBuckling()
        {
            ISection section = MemberDesignTests.I(300, 200, 10, 20);
            var r = Design(section, 6000, null, f => { f.Mr = 1.0e8; f.Mmax = 1.0e8; f.MA = 0.75e8; f.MB = 1.0e8; f.MC = 0.75e8; });

            var i = r.BendingIntermediateResults;
            double cb = 12.5 / 11.0;
            double lambda = 6000 / Math.Sqrt(section.Itt / section.Area), lambdap = 1.76 * Math.Sqrt(E / Fy);
            double lambdar = i.LimitingLengthLambdar[0].Value;
            double mpl = section.Zrr * Fy, mr = 0.7 * Fy * section.Irr / 150;
            Assert.Equal(cb, i.Cb[0].Value, 9);
            Assert.InRange(lambda, lambdap, lambdar);
            double mn = Math.Min(mpl, cb * (mpl - (mpl - mr) * (lambda - lambdap) / (lambdar - lambdap)));
            Assert.Equal(mn / GammaA1, r.BendingCapacities.MrdLateralTorsionalBuckling[0].Value, 0);
        }

        /// <summary>
        /// Annex H: a welded girder 1500 x 300 x 8 x 25 has h/tw = 181 > 5.70√(E/fy) = 137; kpg =
        /// 1 − ar/(1200 + 300·ar)·(h/tw − 137), ar = h·tw/(bf·tf); yielding MRd = kpg·W·fy/γa1.
        /// </summary>
        [Fact]
        public void Bending_SlenderWebTakesKpg()
        {
            ISectionBuiltUpI section = Welded(1500, 300, 8, 25);
            var r = Design(section, 3000, c => c.ContinuousLateralTorsionalRestraint = true, f => f.Mr = 1.0e9);

            double h = 1450, ar = h * 8 / (300 * 25);
            double kpg = 1 - ar / (1200 + 300 * ar) * (h / 8 - 5.70 * Math.Sqrt(E / Fy));
            Assert.Equal(kpg, r.BendingIntermediateResults.kpg[0].Value, 9);
            Assert.Equal(kpg * section.Irr / 750 * Fy / GammaA1, r.BendingCapacities.MrdYieldingr[0].Value, 0);
            Assert.Null(r.BendingCapacities.MrdLateralTorsionalBuckling[0]);
            Assert.Null(r.BendingCapacities.MrdWebLocalBucklingr[0]);
        }

        /// <summary>
        /// 5.4.3.1.1: the same girder's web with stiffeners every 1500 mm: a/h = 1.03, kv = 5 +
        /// 5/(a/h)²; λ = 181 passes λr = 1.37√(kv·E/fy), so VRd = 1.24·(λp/λ)²·0.60·d·tw·fy/γa1
        /// with λp = 1.10√(kv·E/fy).
        /// </summary>
        [Fact]
        public void Shear_StiffenedWebBucklesElastically()
        {
            var r = Design(Welded(1500, 300, 8, 25), 3000, c => c.ClearDistanceBetweenStiffeners = 1500, f => f.Vr = 5.0e5);

            double kv = 5 + 5 / Math.Pow(1500 / 1450.0, 2), lambda = 1450 / 8.0;
            double lambdap = 1.10 * Math.Sqrt(kv * E / Fy);
            Assert.True(lambda > 1.37 * Math.Sqrt(kv * E / Fy));
            Assert.Equal(kv, r.ShearIntermediateResults.Kvr[0].Value, 9);
            Assert.Equal(1.24 * Math.Pow(lambdap / lambda, 2) * 0.60 * 1500 * 8 * Fy / GammaA1, r.ShearCapacities.Vrdr[0].Value, 3);
        }

        /// <summary>
        /// 5.5.1.2: tension of NSd/NRd below 0.2 takes NSd/(2·NRd) + Mx/Mx,Rd + My/My,Rd
        /// (b), compression above it NSd/NRd + 8/9·(…) (a); each force its own list.
        /// </summary>
        [Fact]
        public void Combined_InteractionBranches()
        {
            var r = Design(MemberDesignTests.I(300, 200, 10, 20), 3000, null,
                f => { f.Ps = 2.0e5; f.Mr = 1.0e8; f.Mt = 1.0e7; },
                f => { f.Ps = -1.5e6; f.Mr = 1.0e8; });

            var i = r.CombinedForcesIntermediateResults;
            double n = 2.0e5 / i.Ntrd[0].Value, m = 1.0e8 / i.Mxrd[0].Value + 1.0e7 / i.Myrd[0].Value;
            Assert.True(n < 0.2);
            Assert.Equal(n / 2 + m, r.CombinedForcesCapacities.BendingAndTensionInteraction[0].Ratio, 9);
            Assert.Null(r.CombinedForcesCapacities.BendingAndCompressionInteraction[0]);
            double nc = 1.5e6 / i.Ncrd[1].Value;
            Assert.True(nc >= 0.2);
            Assert.Equal(nc + 8.0 / 9.0 * 1.0e8 / i.Mxrd[1].Value, r.CombinedForcesCapacities.BendingAndCompressionInteraction[1].Ratio, 9);
        }

        /// <summary>
        /// Annex D: Cm = 0.60 − 0.40·M1/M2, B1 = Cm/(1 − NSd1/Ne) with Ne = π²EIx/L², B2 =
        /// 1/(1 − (1/0.85)·(Δh/h)·(ΣNsd/ΣHsd)) for a moment frame; Msd = B1·Mnt + B2·Mlt,
        /// Nsd = Nnt + B2·Nlt. A braced frame keeps B2 = 1.
        /// </summary>
        [Fact]
        public void Amplification_B1AndB2()
        {
            ISection section = MemberDesignTests.I(300, 200, 10, 20);
            Action<IForce> force = f =>
            {
                f.Ps = -1.0e6; f.Nlt = -2.0e5; f.Mr = 1.0e8; f.Mltr = 3.0e7; f.M1r = -2.0e7; f.M2r = 7.0e7;
                f.SumNsdr = 2.0e7; f.SumHsdr = 1.0e6; f.DeltaHr = 10;
            };
            var r = Design(section, 4000, c => { c.AmplifiedFirstOrderAnalysisMethod = true; c.StoryHeight = 4000; }, force);

            var s = r.StabilityIntermediateResults;
            double cm = 0.6 - 0.4 * (-2.0 / 7.0);
            double b1 = Math.Max(1, cm / (1 - 1.0e6 / (Math.PI * Math.PI * E * section.Irr / 16.0e6)));
            double b2 = 1 / (1 - 1 / 0.85 * (10 / 4000.0) * 20);
            Assert.Equal(b1, s.B1r[0].Value, 9);
            Assert.Equal(b2, s.B2r[0].Value, 9);
            Assert.Equal(b1 * 7.0e7 + b2 * 3.0e7, s.Msdr[0].Value, 3);
            Assert.Equal(8.0e5 + b2 * 2.0e5, s.NsdCompression[0].Value, 3);

            var braced = Design(section, 4000, c => { c.AmplifiedFirstOrderAnalysisMethod = true; c.StoryHeight = 4000; c.FrameTyper = EFrameType.Braced; }, force);
            Assert.Equal(1.0, braced.StabilityIntermediateResults.B2r[0].Value);
        }

        /// <summary>
        /// Table E.1 (recommended K 2.1 for a fixed-free column) and 5.3.4.1: KL/r past 200 is
        /// warned about when slenderness warnings are asked for.
        /// </summary>
        [Fact]
        public void Compression_SlendernessWarning()
        {
            Action<IMemberDesignCriteria08> criteria = c =>
            {
                c.EffectiveLengthFactorValueType = EEffectiveLengthFactorValueType.Recommended;
                c.CompressionEndConditionst = ECompressionEndConditions.Fixed_Free;
                c.ConsiderSlendernessWarnings = true;
            };
            var r = Design(MemberDesignTests.I(300, 200, 10, 20), 5000, criteria, f => f.Ps = -1.0e4);

            Assert.Equal(2.1, r.AxialCompressionIntermediateResults.Kt[0].Value);
            Assert.Contains(1, r.Warnings);
            Assert.Empty(Design(MemberDesignTests.I(300, 200, 10, 20), 3000, c => c.ConsiderSlendernessWarnings = true, f => f.Ps = -1.0e4).Warnings);
        }

        /// <summary>
        /// E.1.2: a singly symmetric welded I (flanges 300 and 150) buckles in flexure about its
        /// axis of symmetry and torsion together, below both Ney and Nez.
        /// </summary>
        [Fact]
        public void Compression_SinglySymmetricFlexuralTorsional()
        {
            ISectionBuiltUpI section = Sections.CreateBuiltUpI("M", 400, 300, 150, 8, 16, 16);
            MemberDesignTests.Copy(CustomSections.CreateBuiltUpI("M", 400, 8, 300, 150, 16, 16), section);
            var r = Design(section, 4000, null, f => f.Ps = -1.0e5);

            var i = r.AxialCompressionIntermediateResults;
            Assert.Null(i.Nexz[0]);
            Assert.True(i.Neyz[0].Value < Math.Min(i.Net[0].Value, i.Nez[0].Value));
            Assert.Equal(i.Neyz[0].Value, i.Ne[0].Value);
        }

        /// <summary>
        /// Only I sections are designed; another shape is refused by name.
        /// </summary>
        [Fact]
        public void OtherShapesAreRefused()
        {
            var code = NBRSteelDesign.CreateNBR_8800_08Code();
            var e = Assert.Throws<NotSupportedException>(() => code.CreateMember(Sections.CreateCH("CH", 200, 8), MemberDesignTests.Steel(code), 3000));
            Assert.Contains("CH", e.Message);
        }
    }
}
