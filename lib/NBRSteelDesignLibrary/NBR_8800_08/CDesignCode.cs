using System;
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using SteelDesignLibrary.References;

namespace NBRSteelDesignLibrary.NBR_8800_08
{
    /// <summary>
    /// The rules of ABNT NBR 8800:2008 for members of I section, in consistent units (e.g. N and
    /// mm). Each rule records the clause it applies.
    /// </summary>
    internal class CDesignCode
    {
        /// <summary>
        /// Resistance factors of 4.8.2 (normal combinations): yielding and instability γa1,
        /// rupture γa2.
        /// </summary>
        public const double GammaA1 = 1.10;
        public const double GammaA2 = 1.35;

        private readonly IReferenceList mReferences;

        public CDesignCode(IReferenceList References)
        {
            mReferences = References;
        }

        private double Reference(EReference Reference, double Value)
        {
            mReferences.AddReference((int)Reference);
            return Value;
        }

        #region 5.2 Tension
        public double TensionYielding(double Ag, double fy)
        {
            return Reference(EReference.TensionYielding, Ag * fy / GammaA1);
        }

        public double TensionRupture(double Ae, double fu)
        {
            return Reference(EReference.TensionRupture, Ae * fu / GammaA2);
        }

        /// <summary>
        /// 5.2.8: L/r of a member in tension should not pass 300.
        /// </summary>
        public bool TensionSlendernessExceeded(double L, double r)
        {
            return Reference(EReference.TensionSlenderness, L / r) > 300.0;
        }
        #endregion

        #region 5.3 Compression and annexes E, F
        /// <summary>
        /// Table E.1: the theoretical and the recommended K of the end conditions; a sway frame's
        /// ends translate. None gives 1.0.
        /// </summary>
        public double EffectiveLengthFactor(EFrameType FrameType, ECompressionEndConditions EndConditions, EEffectiveLengthFactorValueType ValueType)
        {
            if (ValueType == EEffectiveLengthFactorValueType.None)
                return 1.0;

            bool recommended = ValueType == EEffectiveLengthFactorValueType.Recommended;
            double k;
            switch (EndConditions)
            {
                case ECompressionEndConditions.Fixed_Fixed:
                    k = FrameType == EFrameType.Braced ? (recommended ? 0.65 : 0.5) : (recommended ? 1.2 : 1.0);
                    break;
                case ECompressionEndConditions.Fixed_Pin:
                    k = FrameType == EFrameType.Braced ? (recommended ? 0.8 : 0.7) : 2.0;
                    break;
                case ECompressionEndConditions.Fixed_Free:
                    k = recommended ? 2.1 : 2.0;
                    break;
                default:
                    k = 1.0;
                    break;
            }
            return Reference(EReference.EffectiveLengthFactor, k);
        }

        /// <summary>
        /// E.1.1 a), b): π²EI/(KL)².
        /// </summary>
        public double FlexuralBucklingForce(double E, double I, double KL)
        {
            return Reference(EReference.FlexuralBuckling, Math.PI * Math.PI * E * I / (KL * KL));
        }

        /// <summary>
        /// E.1.1 c): (π²ECw/(KzLz)² + GJ)/r0².
        /// </summary>
        public double TorsionalBucklingForce(double E, double Cw, double KzLz, double G, double J, double r0)
        {
            return Reference(EReference.TorsionalBuckling, (Math.PI * Math.PI * E * Cw / (KzLz * KzLz) + G * J) / (r0 * r0));
        }

        /// <summary>
        /// E.1.2, y the axis of symmetry: Neyz = (Ney + Nez)/(2[1 − (y0/r0)²]) ·
        /// [1 − √(1 − 4·Ney·Nez·[1 − (y0/r0)²]/(Ney + Nez)²)].
        /// </summary>
        public double FlexuralTorsionalBucklingForce(double Ney, double Nez, double y0, double r0)
        {
            double m = 1.0 - (y0 / r0) * (y0 / r0);
            double sum = Ney + Nez;
            return Reference(EReference.FlexuralTorsionalBuckling, sum / (2.0 * m) * (1.0 - Math.Sqrt(1.0 - 4.0 * Ney * Nez * m / (sum * sum))));
        }

        /// <summary>
        /// 5.3.3.2: λ0 = √(Q·Ag·fy/Ne).
        /// </summary>
        public double Lambda0(double Q, double Ag, double fy, double Ne)
        {
            return Reference(EReference.ReductionFactor, Math.Sqrt(Q * Ag * fy / Ne));
        }

        /// <summary>
        /// 5.3.3.1: χ = 0.658^(λ0²) up to λ0 = 1.5, else 0.877/λ0².
        /// </summary>
        public double ReductionFactor(double Lambda0)
        {
            return Reference(EReference.ReductionFactor, Lambda0 <= 1.5 ? Math.Pow(0.658, Lambda0 * Lambda0) : 0.877 / (Lambda0 * Lambda0));
        }

        /// <summary>
        /// 5.3.2: Nc,Rd = χ·Q·Ag·fy/γa1.
        /// </summary>
        public double CompressionResistance(double Chi, double Q, double Ag, double fy)
        {
            return Reference(EReference.CompressionResistance, Chi * Q * Ag * fy / GammaA1);
        }

        /// <summary>
        /// 5.3.4.1: KL/r should not pass 200.
        /// </summary>
        public bool CompressionSlendernessExceeded(double KL, double r)
        {
            return Reference(EReference.CompressionSlenderness, KL / r) > 200.0;
        }

        /// <summary>
        /// F.2: (b/t)lim of a flange, group 4 (rolled) 0.56√(E/fy), group 5 (welded)
        /// 0.64√(E/(fy/kc)).
        /// </summary>
        public double UnstiffenedLimit(bool Welded, double E, double fy, double kc)
        {
            return Reference(EReference.UnstiffenedElements, Welded ? 0.64 * Math.Sqrt(E * kc / fy) : 0.56 * Math.Sqrt(E / fy));
        }

        /// <summary>
        /// F.2: Qs of a flange of slenderness b/t.
        /// </summary>
        public double Qs(bool Welded, double bt, double E, double fy, double kc)
        {
            mReferences.AddReference((int)EReference.UnstiffenedElements);
            if (bt <= UnstiffenedLimit(Welded, E, fy, kc))
                return 1.0;
            if (!Welded)
                return bt <= 1.03 * Math.Sqrt(E / fy) ? 1.415 - 0.74 * bt * Math.Sqrt(fy / E) : 0.69 * E / (fy * bt * bt);
            return bt <= 1.17 * Math.Sqrt(E * kc / fy) ? 1.415 - 0.65 * bt * Math.Sqrt(fy / (kc * E)) : 0.90 * E * kc / (fy * bt * bt);
        }

        /// <summary>
        /// F.3: (b/t)lim of a web, group 2: 1.49√(E/fy).
        /// </summary>
        public double StiffenedLimit(double E, double fy)
        {
            return Reference(EReference.StiffenedElements, 1.49 * Math.Sqrt(E / fy));
        }

        /// <summary>
        /// F.3: effective area of a section whose web (b × t) works at the stress σ:
        /// bef = 1.92·t·√(E/σ)·[1 − (0.34/(b/t))·√(E/σ)] ≤ b.
        /// </summary>
        public double EffectiveArea(double Ag, double b, double t, double E, double fy, double Sigma)
        {
            if (b / t <= StiffenedLimit(E, fy))
                return Ag;
            double root = Math.Sqrt(E / Sigma);
            double bef = Math.Min(b, 1.92 * t * root * (1.0 - 0.34 / (b / t) * root));
            return Ag - (b - bef) * t;
        }
        #endregion

        #region 5.4.2 Bending, annexes G and H
        /// <summary>
        /// 5.4.2.2: M ≤ 1.50·W·fy (the limit of the elastic analysis).
        /// </summary>
        public double ElasticLimit(double Mpl, double W, double fy)
        {
            return Reference(EReference.ElasticLimit, Math.Min(Mpl, 1.5 * W * fy));
        }

        /// <summary>
        /// 5.4.2.3: Cb = 12.5·Mmax/(2.5·Mmax + 3·MA + 4·MB + 3·MC)·Rm ≤ 3.0; 1.0 in cantilevers
        /// and where the moments are not given. Rm is 0.5 + 2(Iyc/Iy)² for a singly symmetric
        /// section in single curvature, else 1.0.
        /// </summary>
        public double Cb(double Mmax, double MA, double MB, double MC, bool Cantilever, double Rm)
        {
            if (Cantilever || Mmax == 0.0)
                return Reference(EReference.MomentGradient, 1.0);
            double cb = 12.5 * Math.Abs(Mmax) / (2.5 * Math.Abs(Mmax) + 3.0 * Math.Abs(MA) + 4.0 * Math.Abs(MB) + 3.0 * Math.Abs(MC)) * Rm;
            return Reference(EReference.MomentGradient, Math.Min(3.0, cb));
        }

        /// <summary>
        /// Table G.1: the nominal moment of a limit state of slenderness λ: Mpl up to λp, a line
        /// from Mpl to Mr (times Cb) up to λr, beyond it Mcr; never above Mpl.
        /// </summary>
        public double NominalMoment(EReference LimitState, double Lambda, double Lambdap, double Lambdar, double Mpl, double Mr, double Mcr, double Cb)
        {
            double m;
            if (Lambda <= Lambdap)
                m = Mpl;
            else if (Lambda <= Lambdar)
                m = Cb * (Mpl - (Mpl - Mr) * (Lambda - Lambdap) / (Lambdar - Lambdap));
            else
                m = Mcr;
            return Reference(LimitState, Math.Min(m, Mpl));
        }

        /// <summary>
        /// Table G.1 FLT: λr = 1.38·√(Iy·J)/(ry·J·β1)·√(β2 + √(β2² + 27·Cw·β1²/Iy)).
        /// </summary>
        public double LateralTorsionalLambdar(double Iy, double J, double ry, double Cw, double Beta1, double Beta2)
        {
            return Reference(EReference.LateralTorsionalBuckling,
                1.38 * Math.Sqrt(Iy * J) / (ry * J * Beta1) * Math.Sqrt(Beta2 + Math.Sqrt(Beta2 * Beta2 + 27.0 * Cw * Beta1 * Beta1 / Iy)));
        }

        /// <summary>
        /// Table G.1 FLT: Mcr = Cb·π²·E·Iy/Lb²·[β3 + √(β3² + (Cw/Iy)(1 + 0.039·J·Lb²/Cw))].
        /// </summary>
        public double LateralTorsionalMcr(double Cb, double E, double Iy, double Lb, double Cw, double J, double Beta3)
        {
            return Reference(EReference.LateralTorsionalBuckling,
                Cb * Math.PI * Math.PI * E * Iy / (Lb * Lb) * (Beta3 + Math.Sqrt(Beta3 * Beta3 + Cw / Iy * (1.0 + 0.039 * J * Lb * Lb / Cw))));
        }

        /// <summary>
        /// Table G.1 FLM: λr, 0.83√(E/(fy − σr)) rolled, 0.95√(E/((fy − σr)/kc)) welded.
        /// </summary>
        public double FlangeLambdar(bool Welded, double E, double fy, double kc)
        {
            return Reference(EReference.FlangeLocalBuckling, Welded ? 0.95 * Math.Sqrt(E * kc / (0.7 * fy)) : 0.83 * Math.Sqrt(E / (0.7 * fy)));
        }

        /// <summary>
        /// Table G.1 FLM: Mcr, 0.69·E·W/λ² rolled, 0.90·E·kc·W/λ² welded.
        /// </summary>
        public double FlangeMcr(bool Welded, double E, double W, double Lambda, double kc)
        {
            return Reference(EReference.FlangeLocalBuckling, (Welded ? 0.90 * kc : 0.69) * E * W / (Lambda * Lambda));
        }

        /// <summary>
        /// Table G.1 FLA: λp, 3.76√(E/fy) for a doubly symmetric section, else
        /// (hc/hp)·√(E/fy)/(0.54·Mpl/Mr − 0.09)² ≤ λr.
        /// </summary>
        public double WebLambdap(bool DoublySymmetric, double hc, double hp, double E, double fy, double Mpl, double Mr)
        {
            double lambdap = DoublySymmetric ? 3.76 * Math.Sqrt(E / fy) : hc / hp * Math.Sqrt(E / fy) / Math.Pow(0.54 * Mpl / Mr - 0.09, 2);
            return Reference(EReference.WebLocalBuckling, Math.Min(lambdap, WebLambdar(E, fy)));
        }

        public double WebLambdar(double E, double fy)
        {
            return Reference(EReference.WebLocalBuckling, 5.70 * Math.Sqrt(E / fy));
        }

        /// <summary>
        /// Annex H: kpg = 1 − ar/(1200 + 300·ar)·(hc/tw − 5.70√(E/fy)) ≤ 1.0, ar = hc·tw/(bfc·tfc)
        /// ≤ 10.
        /// </summary>
        public double Kpg(double hc, double tw, double bfc, double tfc, double E, double fy)
        {
            double ar = Math.Min(10.0, hc * tw / (bfc * tfc));
            return Reference(EReference.SlenderWeb, Math.Min(1.0, 1.0 - ar / (1200.0 + 300.0 * ar) * (hc / tw - 5.70 * Math.Sqrt(E / fy))));
        }

        /// <summary>
        /// Annex H: the critical stress of the compressed flange of a slender-web beam, fy up to
        /// λp, fy·[1 − 0.3(λ − λp)/(λr − λp)]·Cb up to λr, beyond it the elastic stress
        /// (Cb·π²E/λ² for lateral-torsional buckling, 0.90·E·kc/λ² for the flange); never above fy.
        /// </summary>
        public double SlenderWebCriticalStress(double Lambda, double Lambdap, double Lambdar, double fy, double Cb, double Elastic)
        {
            double f;
            if (Lambda <= Lambdap)
                f = fy;
            else if (Lambda <= Lambdar)
                f = Cb * fy * (1.0 - 0.3 * (Lambda - Lambdap) / (Lambdar - Lambdap));
            else
                f = Elastic;
            return Reference(EReference.SlenderWeb, Math.Min(f, fy));
        }
        #endregion

        #region 5.4.3 Shear
        /// <summary>
        /// 5.4.3.1.1: kv = 5.0 without stiffeners or where a/h passes 3 or (260/(h/tw))², else
        /// 5 + 5/(a/h)².
        /// </summary>
        public double WebShearKv(double? a, double h, double tw)
        {
            double kv = 5.0;
            if (a.HasValue && a.Value > 0.0 && a.Value / h <= 3.0 && a.Value / h <= Math.Pow(260.0 / (h / tw), 2))
                kv = 5.0 + 5.0 / Math.Pow(a.Value / h, 2);
            return Reference(EReference.ShearWeb, kv);
        }

        public double ShearLambdap(EReference Clause, double kv, double E, double fy)
        {
            return Reference(Clause, 1.10 * Math.Sqrt(kv * E / fy));
        }

        public double ShearLambdar(EReference Clause, double kv, double E, double fy)
        {
            return Reference(Clause, 1.37 * Math.Sqrt(kv * E / fy));
        }

        /// <summary>
        /// 5.4.3.1.1: Vpl = 0.60·Aw·fy; VRd = Vpl/γa1 up to λp, (λp/λ)·Vpl/γa1 up to
        /// λr = 1.37√(kv·E/fy), beyond it 1.24(λp/λ)²·Vpl/γa1.
        /// </summary>
        public double ShearResistance(EReference Clause, double Lambda, double kv, double E, double fy, double Vpl)
        {
            double lambdap = 1.10 * Math.Sqrt(kv * E / fy);
            double lambdar = 1.37 * Math.Sqrt(kv * E / fy);
            double v;
            if (Lambda <= lambdap)
                v = Vpl;
            else if (Lambda <= lambdar)
                v = lambdap / Lambda * Vpl;
            else
                v = 1.24 * Math.Pow(lambdap / Lambda, 2) * Vpl;
            return Reference(Clause, v / GammaA1);
        }
        #endregion

        #region 5.5.1.2 Axial force and bending
        /// <summary>
        /// NSd/NRd + 8/9·(Mx,Sd/Mx,Rd + My,Sd/My,Rd) where NSd/NRd ≥ 0.2, else
        /// NSd/(2·NRd) + (Mx,Sd/Mx,Rd + My,Sd/My,Rd).
        /// </summary>
        public double Interaction(double Nsd, double Nrd, double Mxsd, double Mxrd, double Mysd, double Myrd)
        {
            double n = Nsd / Nrd;
            double m = Mxsd / Mxrd + Mysd / Myrd;
            if (n >= 0.2)
                return Reference(EReference.InteractionHigh, n + 8.0 / 9.0 * m);
            return Reference(EReference.InteractionLow, n / 2.0 + m);
        }
        #endregion

        #region Annex D Amplification of first-order forces
        /// <summary>
        /// Cm = 0.60 − 0.40·M1/M2; 1.0 with transverse loads between the ends (or no end moment).
        /// </summary>
        public double Cm(bool TransverseLoad, double M1, double M2)
        {
            return Reference(EReference.Amplification, TransverseLoad || M2 == 0.0 ? 1.0 : 0.60 - 0.40 * M1 / M2);
        }

        /// <summary>
        /// B1 = Cm/(1 − NSd1/Ne) ≥ 1.0, NSd1 the compression of the first-order analysis.
        /// </summary>
        public double B1(double Cm, double Nsd1, double Ne)
        {
            return Reference(EReference.Amplification, Math.Max(1.0, Cm / (1.0 - Nsd1 / Ne)));
        }

        /// <summary>
        /// B2 = 1/(1 − (1/Rs)·(Δh/h)·(ΣNsd/ΣHsd)), Rs 0.85 where moment frames give the storey's
        /// lateral stability, else 1.0; 1.0 for a braced storey or without storey data.
        /// </summary>
        public double B2(EFrameType FrameType, double DeltaH, double? h, double SumNsd, double SumHsd)
        {
            if (FrameType == EFrameType.Braced || !h.HasValue || h.Value <= 0.0 || SumHsd == 0.0)
                return Reference(EReference.Amplification, 1.0);
            double rs = 0.85;
            return Reference(EReference.Amplification, 1.0 / (1.0 - 1.0 / rs * (DeltaH / h.Value) * (SumNsd / SumHsd)));
        }
        #endregion
    }
}
