/*
 * Works out one force's bending resistances about both axes and keeps each result for the
 * per-force lists. It takes the design moments from the shared stability designer, so that
 * designer must run first. The major-axis resistance starts at yielding and is then lowered by
 * lateral-torsional buckling (unless the member is continuously restrained), and by flange and web
 * local buckling or, for a slender web, by the annex H flange stress. The minor axis takes the
 * smaller of yielding and flange local buckling.
 */
using System;
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using NBRSteelDesignLibrary.NBR_8800_08.Results;
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08.Designers
{
    /// <summary>
    /// 5.4.2: the bending resistance of each limit state of table G.1 about the major axis
    /// (yielding, lateral-torsional buckling FLT, flange FLM and web FLA local buckling) and the
    /// minor axis (yielding, FLM), each at most 1.50·W·fy; a slender web (h/tw above λr of FLA)
    /// takes annex H instead (kpg). The flange compressed by the design moment Msd governs.
    /// </summary>
    internal class CDesignerBending : CDesigner08
    {
        /// <summary>
        /// This is the same instance given to the other designers of this force, and its Msdr and
        /// Msdt must already be set when Design runs.
        /// </summary>
        private readonly CDesignerStability mStability;

        public CDesignerBending(CDesignCode DesignCode, IResultCalculator ResultCalculator, CMember08 Member, IForce Force, CDesignerStability Stability)
            : base(DesignCode, ResultCalculator, Member, Force)
        {
            mStability = Stability;
        }

        /// <summary>
        /// The smallest resistance about each axis.
        /// </summary>
        public double Mxrd { get; private set; }
        public double Myrd { get; private set; }

        public override void Design()
        {
            CMember08 m = Member;
            // The sign of the major-axis moment picks the flange treated as compressed: zero or
            // positive gives top. For example, Msdr = -50 selects the bottom flange with a demand
            // of 50.
            bool top = mStability.Msdr >= 0.0;
            double demandr = Math.Abs(mStability.Msdr);
            double fy = m.Fy, e = m.E;
            double bfc = m.FlangeWidth(top), tfc = m.FlangeThickness(top);
            // wc is the modulus on the compressed side; wmin, the smaller of the two sides, feeds
            // the yield caps.
            double wc = m.Wx(top), wmin = Math.Min(wc, m.Wx(!top));

            // Classification of the compressed flange and of the web (table G.1).
            double flange = Result(r => r.BendingIntermediateResults.UnstiffenedElementLambda, () => bfc / 2.0 / tfc).Value;
            double flangep = Result(r => r.BendingIntermediateResults.UnstiffenedElementLambdap, () => Lambdap(0.38)).Value;
            double flanger = Result(r => r.BendingIntermediateResults.UnstiffenedElementLambdar, () => Code.FlangeLambdar(m.Welded, e, fy, m.kc)).Value;
            double mpl = Result(r => r.BendingIntermediateResults.MplPlasticMomentr, () => m.Zx * fy).Value;
            double web = Result(r => r.BendingIntermediateResults.StiffenedElementLambda, () => m.hc(top) / m.tw).Value;
            // This needs mpl and fy·wmin, so the plastic moment must be worked out before this
            // line.
            double webp = Result(r => r.BendingIntermediateResults.StiffenedElementLambdap, () => Code.WebLambdap(m.DoublySymmetric, m.hc(top), m.hp(top), e, fy, mpl, fy * wmin)).Value;
            double webr = Result(r => r.BendingIntermediateResults.StiffenedElementLambdar, () => Code.WebLambdar(e, fy)).Value;
            // Classifications are deferred because they go into per-force arrays that are written
            // only when AssignResults supplies the index.
            Assign((r, i) => r.BendingIntermediateResults.UnstiffenedElementClassification[i] = Classify(flange, flangep, flanger));
            Assign((r, i) => r.BendingIntermediateResults.StiffenedElementClassification[i] = Classify(web, webp, webr));
            // The test is strictly greater, so a web exactly at webr stays on the table G.1 path.
            bool slenderWeb = web > webr;
            // kpg is recorded as 1.0 when the web is not slender, so the list always has a value.
            double kpg = Result(r => r.BendingIntermediateResults.kpg, () => slenderWeb ? Code.Kpg(m.hc(top), m.tw, bfc, tfc, e, fy) : 1.0).Value;

            // For a slender web this is the smaller of kpg·wc·fy and first yield on the other
            // side; otherwise it is ElasticLimit of mpl with wmin. Dividing by GammaA1 gives the
            // design value.
            Mxrd = Capacity(r => r.BendingCapacities.MrdYieldingr,
                () => (slenderWeb ? Math.Min(kpg * wc * fy, m.Wx(!top) * fy) : Code.ElasticLimit(mpl, wmin, fy)) / CDesignCode.GammaA1, demandr).Value;

            // Both radii are recorded, but only ryc is used, in the annex H lateral-torsional
            // branch.
            double ryc = Result(r => r.BendingIntermediateResults.RycRadiusOfGyration, () => m.FlangeRadiusOfGyration(top)).Value;
            Result(r => r.BendingIntermediateResults.RytRadiusOfGyration, () => m.FlangeRadiusOfGyration(!top));
            // With continuous restraint, the lateral-torsional results stay unset for this force.
            if (!m.ContinuousLateralTorsionalRestraint)
                Mxrd = Math.Min(Mxrd, LateralTorsionalBuckling(top, slenderWeb, mpl, wc, wmin, kpg, ryc, demandr));

            if (slenderWeb)
            {
                // Annex H: the compressed flange's critical stress.
                double lambdar = Lambdap(1.35 * Math.Sqrt(m.kc));
                Mxrd = Math.Min(Mxrd, Capacity(r => r.BendingCapacities.MrdFlangeLocalBucklingr,
                    () => kpg * wc * Code.SlenderWebCriticalStress(flange, flangep, lambdar, fy, 1.0, 0.90 * e * m.kc / (flange * flange)) / CDesignCode.GammaA1, demandr).Value);
            }
            else
            {
                // For example, fy 250 and wc 1000 give Mr = 175000.
                double mr = Result(r => r.BendingIntermediateResults.MrYieldMomentFLBr, () => 0.7 * fy * wc).Value;
                double mcr = Result(r => r.BendingIntermediateResults.McrElasticBucklingMomentFLBr, () => Code.FlangeMcr(m.Welded, e, wc, flange, m.kc)).Value;
                Mxrd = Math.Min(Mxrd, Capacity(r => r.BendingCapacities.MrdFlangeLocalBucklingr,
                    () => Code.ElasticLimit(Code.NominalMoment(EReference.FlangeLocalBuckling, flange, flangep, flanger, mpl, mr, mcr, 1.0), wmin, fy) / CDesignCode.GammaA1, demandr).Value);

                // For web local buckling, Mr and Mcr are both fy·wmin.
                double mrw = Result(r => r.BendingIntermediateResults.MrYieldMomentWLBr, () => fy * wmin).Value;
                Mxrd = Math.Min(Mxrd, Capacity(r => r.BendingCapacities.MrdWebLocalBucklingr,
                    () => Code.ElasticLimit(Code.NominalMoment(EReference.WebLocalBuckling, web, webp, webr, mpl, mrw, mrw, 1.0), wmin, fy) / CDesignCode.GammaA1, demandr).Value);
            }

            // Minor axis: yielding and the local buckling of the more slender flange's halves.
            double demandt = Math.Abs(mStability.Msdt);
            double mplt = Result(r => r.BendingIntermediateResults.MplPlasticMomentt, () => m.Zy * fy).Value;
            Myrd = Capacity(r => r.BendingCapacities.MrdYieldingt, () => Code.ElasticLimit(mplt, m.Wy, fy) / CDesignCode.GammaA1, demandt).Value;
            // The flange with the larger b/t is checked, with ties going to top. flangep and
            // flanger are reused because they depend on the material and kc, not on the flange.
            bool topt = m.bfTop / m.tfTop >= m.bfBot / m.tfBot;
            // Unlike the major-axis flange ratio, this ratio is not recorded as a result.
            double flanget = m.FlangeWidth(topt) / 2.0 / m.FlangeThickness(topt);
            double mrt = Result(r => r.BendingIntermediateResults.MrYieldMomentFLBt, () => 0.7 * fy * m.Wy).Value;
            double mcrt = Result(r => r.BendingIntermediateResults.McrElasticBucklingMomentFLBt, () => Code.FlangeMcr(m.Welded, e, m.Wy, flanget, m.kc)).Value;
            Myrd = Math.Min(Myrd, Capacity(r => r.BendingCapacities.MrdFlangeLocalBucklingt,
                () => Code.ElasticLimit(Code.NominalMoment(EReference.FlangeLocalBuckling, flanget, flangep, flanger, mplt, mrt, mcrt, 1.0), m.Wy, fy) / CDesignCode.GammaA1, demandt).Value);
        }

        /// <summary>
        /// FLT over the unbraced length of the compressed flange: table G.1 (λ = Lb/ry), or annex
        /// H for a slender web (λ = Lb/rT).
        /// </summary>
        private double LateralTorsionalBuckling(bool Top, bool SlenderWeb, double Mpl, double Wc, double Wmin, double Kpg, double Ryc, double Demand)
        {
            CMember08 m = Member;
            double fy = m.Fy, e = m.E;
            // A zero or negative unbraced length for the chosen flange falls back to the full
            // member length.
            double lb = Top ? m.LbPos : m.LbNeg;
            if (lb <= 0.0)
                lb = m.Length;
            double iyc = m.FlangeIy(Top);
            // MA, MB and MC must all share Mmax's sign, and Math.Sign(0) is 0; for example, MA = 0
            // with a nonzero Mmax gives false.
            bool singleCurvature = Math.Sign(Force.MA) == Math.Sign(Force.Mmax) && Math.Sign(Force.MB) == Math.Sign(Force.Mmax) && Math.Sign(Force.MC) == Math.Sign(Force.Mmax);
            // Rm is 1.0 for doubly symmetric sections or reverse curvature. Otherwise it is 0.5 +
            // 2(Iyc/Iy)², so a ratio of 0.5 gives 1.0 and 0.25 gives 0.625.
            double rm = !m.DoublySymmetric && singleCurvature ? 0.5 + 2.0 * Math.Pow(iyc / m.Iy, 2) : 1.0;
            double cb = Result(r => r.BendingIntermediateResults.Cb, () => Code.Cb(Force.Mmax, Force.MA, Force.MB, Force.MC, m.IsCantilever, rm)).Value;
            // kpg and Mpl are copied into the lateral-torsional fields so they are listed beside
            // Cb.
            Result(r => r.BendingIntermediateResults.kpgLTB, () => Kpg);
            Result(r => r.BendingIntermediateResults.MplPlasticMomentrLTB, () => Mpl);

            if (SlenderWeb)
            {
                // The annex H branch uses ryc with λp = 1.10√(E/fy) and λr = π√(E/0.7fy). Cb is
                // passed in and also scales the elastic stress π²E/λ².
                double lambdah = Result(r => r.BendingIntermediateResults.LimitingLengthLambda, () => lb / Ryc).Value;
                double lambdaph = Result(r => r.BendingIntermediateResults.LimitingLengthLambdap, () => Lambdap(1.10)).Value;
                double lambdarh = Result(r => r.BendingIntermediateResults.LimitingLengthLambdar, () => Math.PI * Math.Sqrt(e / (0.7 * fy))).Value;
                return Capacity(r => r.BendingCapacities.MrdLateralTorsionalBuckling,
                    () => Kpg * Wc * Code.SlenderWebCriticalStress(lambdah, lambdaph, lambdarh, fy, cb, cb * Math.PI * Math.PI * e / (lambdah * lambdah)) / CDesignCode.GammaA1, Demand).Value;
            }

            // Equal flanges give alphay 1, which makes beta3 zero and beta2 one.
            double alphay = Result(r => r.BendingIntermediateResults.Alphay, () => iyc / m.FlangeIy(!Top)).Value;
            double beta1 = Result(r => r.BendingIntermediateResults.Beta1, () => 0.7 * fy * Wc / (e * m.J)).Value;
            // d minus the mean flange thickness is the distance between the flange mid-planes.
            double beta3 = Result(r => r.BendingIntermediateResults.Beta3, () => 0.45 * (m.d - (m.tfTop + m.tfBot) / 2.0) * (alphay - 1.0) / (alphay + 1.0)).Value;
            double beta2 = Result(r => r.BendingIntermediateResults.Beta2, () => 5.2 * beta1 * beta3 + 1.0).Value;
            // The table G.1 branch uses the whole section's ry, not the flange radius.
            double lambda = Result(r => r.BendingIntermediateResults.LimitingLengthLambda, () => lb / m.ry).Value;
            double lambdap = Result(r => r.BendingIntermediateResults.LimitingLengthLambdap, () => Lambdap(1.76)).Value;
            double lambdar = Result(r => r.BendingIntermediateResults.LimitingLengthLambdar, () => Code.LateralTorsionalLambdar(m.Iy, m.J, m.ry, m.Cw, beta1, beta2)).Value;
            // Mr is the smaller of 0.7·fy·wc and full yield on the other side.
            double mr = Result(r => r.BendingIntermediateResults.MrYieldMomentLTB, () => Math.Min(0.7 * fy * Wc, fy * m.Wx(!Top))).Value;
            double mcr = Result(r => r.BendingIntermediateResults.McrElasticBucklingMomentLTB, () => Code.LateralTorsionalMcr(cb, e, m.Iy, lb, m.Cw, m.J, beta3)).Value;
            return Capacity(r => r.BendingCapacities.MrdLateralTorsionalBuckling,
                () => Code.ElasticLimit(Code.NominalMoment(EReference.LateralTorsionalBuckling, lambda, lambdap, lambdar, Mpl, mr, mcr, cb), Wmin, fy) / CDesignCode.GammaA1, Demand).Value;
        }

        /// <summary>
        /// A limit of the form c·√(E/fy).
        /// </summary>
        private double Lambdap(double c)
        {
            // For example, E 200000 and fy 250 give √800 ≈ 28.28, so c = 0.38 yields about 10.75.
            return c * Math.Sqrt(Member.E / Member.Fy);
        }

        private static EFlexureSlendernessClassification Classify(double Lambda, double Lambdap, double Lambdar)
        {
            // The bounds are inclusive: λ equal to λp is compact, and λ equal to λr is
            // non-compact.
            if (Lambda <= Lambdap)
                return EFlexureSlendernessClassification.ClassCompact;
            return Lambda <= Lambdar ? EFlexureSlendernessClassification.ClassNonCompact : EFlexureSlendernessClassification.ClassSlender;
        }
    }
}
