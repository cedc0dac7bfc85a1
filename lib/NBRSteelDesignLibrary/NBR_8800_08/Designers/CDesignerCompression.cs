/*
 * Works out Nc,Rd as the smallest capacity over several buckling modes. The first two are flexural
 * buckling about the major and minor axes. Torsional or flexural-torsional buckling is added
 * unless the member has continuous flexural-torsional restraint. Each mode goes through Mode,
 * which finds Q, λ0 and χ for that mode's elastic force Ne and records its capacity against
 * NsdCompression. The minor-axis flexural step stores its effective length in a field, and the
 * flexural-torsional step of singly symmetric sections reads that field. So the flexural modes
 * must run before the torsional one. The element classifications are recorded for the results.
 */
using System;
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using NBRSteelDesignLibrary.NBR_8800_08.Results;
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08.Designers
{
    /// <summary>
    /// 5.3: Nc,Rd = χ·Q·Ag·fy/γa1 for flexural buckling about each axis and for torsional
    /// (doubly symmetric) or flexural-torsional (singly symmetric) buckling. Q = Qs·Qa (annex
    /// F): Qs of the flanges, Qa of the web at the stress σ = χ·fy of the same mode with Q = 1.
    /// </summary>
    internal class CDesignerCompression : CDesigner08
    {
        /// <summary>
        /// Warning code passed to Warn when KL/r is exceeded in any flexural mode.
        /// </summary>
        public const int WARNING_COMPRESSION_SLENDERNESS = 1;

        private readonly CDesignerStability mStability;
        /// <summary>
        /// Minor-axis K·L, written by FlexuralBuckling(false) and read only for the
        /// flexural-torsional buckling of singly symmetric sections.
        /// </summary>
        private double mEffectiveLengtht;

        public CDesignerCompression(CDesignCode DesignCode, IResultCalculator ResultCalculator, CMember08 Member, IForce Force, CDesignerStability Stability)
            : base(DesignCode, ResultCalculator, Member, Force)
        {
            mStability = Stability;
        }

        /// <summary>
        /// The smallest of the modes' capacities.
        /// </summary>
        public double Ncrd { get; private set; }

        public override void Design()
        {
            CMember08 m = Member;
            // Flanges: the more slender of the two governs.
            bool top = m.bfTop / m.tfTop >= m.bfBot / m.tfBot;
            // b/t of the more slender flange is half its width over its thickness. For example, bf
            // 200 and tf 10 give 10.
            double bt = Result(r => r.AxialCompressionIntermediateResults.UnstiffenedElementLambda, () => m.FlangeWidth(top) / 2.0 / m.FlangeThickness(top)).Value;
            // The limit depends on whether the section is welded; kc enters only for welded
            // sections in annex F.
            double btLim = Result(r => r.AxialCompressionIntermediateResults.UnstiffenedElementLambdaLimit, () => Code.UnstiffenedLimit(m.Welded, m.E, m.Fy, m.kc)).Value;
            double ht = Result(r => r.AxialCompressionIntermediateResults.StiffenedElementLambda, () => m.h / m.tw).Value;
            double htLim = Result(r => r.AxialCompressionIntermediateResults.StiffenedElementLambdaLimit, () => Code.StiffenedLimit(m.E, m.Fy)).Value;
            // A ratio equal to its limit counts as non-slender (see Classify).
            Assign((r, i) => r.AxialCompressionIntermediateResults.UnstiffenedElementClassification[i] = Classify(bt, btLim));
            Assign((r, i) => r.AxialCompressionIntermediateResults.StiffenedElementClassification[i] = Classify(ht, htLim));

            // Flexural buckling about the major (r) and minor (t) axes.
            Ncrd = Math.Min(FlexuralBuckling(true), FlexuralBuckling(false));

            // With continuous restraint the torsional modes are skipped, and Ncrd stays the
            // smaller flexural capacity.
            if (m.ContinuousFlexuralTorsionalRestraint)
                return;

            // Torsional buckling; a singly symmetric section buckles in flexure about its axis of
            // symmetry (t) and torsion together.
            double kz = Result(r => r.AxialCompressionIntermediateResults.Kz, () => m.Ks ?? 1.0).Value;
            double lz = Result(r => r.AxialCompressionIntermediateResults.UnbracedLengthz, () => m.UnbracedLengthTorsions ?? m.Length).Value;
            // A doubly symmetric section has its shear centre at the centroid.
            double y0 = m.DoublySymmetric ? 0.0 : m.ShearCentreOffset;
            // r0 is the polar radius of gyration about the shear centre. For example, rx 80, ry 40
            // and y0 0 give √8000 ≈ 89.4.
            double r0 = Math.Sqrt(m.rx * m.rx + m.ry * m.ry + y0 * y0);
            double nez = Result(r => r.AxialCompressionIntermediateResults.Nez, () => Code.TorsionalBucklingForce(m.E, m.Cw, kz * lz, m.G, m.J, r0)).Value;
            double ne = nez;
            // A singly symmetric section combines the minor-axis flexural force with the torsional
            // force. A doubly symmetric one uses Nez alone.
            if (!m.DoublySymmetric)
            {
                // mEffectiveLengtht already holds K·L about the minor axis, because
                // FlexuralBuckling(false) ran in the Math.Min above.
                double netz = Code.FlexuralBucklingForce(m.E, m.Iy, mEffectiveLengtht);
                ne = Result(r => r.AxialCompressionIntermediateResults.Neyz, () => Code.FlexuralTorsionalBucklingForce(netz, nez, y0, r0)).Value;
            }
            Result(r => r.AxialCompressionIntermediateResults.Ne, () => ne);
            double ncrdz = Mode(ne, r => r.AxialCompressionCapacities.NcrdTorsionalOrFlexuralTorsionalBuckling, r => r.AxialCompressionIntermediateResults.QsFlexuralTorsionalBuckling,
                r => r.AxialCompressionIntermediateResults.QaFlexuralTorsionalBuckling, r => r.AxialCompressionIntermediateResults.QFlexuralTorsionalBuckling,
                r => r.AxialCompressionIntermediateResults.AeFlexuralTorsionalBuckling, r => r.AxialCompressionIntermediateResults.Lambda0FlexuralTorsionalBuckling,
                r => r.AxialCompressionIntermediateResults.XReductionFactorFlexuralTorsionalBuckling);
            // The overall capacity is the smallest over all modes checked.
            Ncrd = Math.Min(Ncrd, ncrdz);
        }

        /// <summary>
        /// Nc,Rd of flexural buckling about one axis: K given, else of the end conditions (table
        /// E.1); the unbraced length given, else the member's; KL/r past 200 is warned about.
        /// </summary>
        private double FlexuralBuckling(bool Major)
        {
            // Major selects the r axis (Ix, Kr, end conditions r) and the t axis otherwise. Every
            // choice below switches on this flag.
            CMember08 m = Member;
            // Typing the lambda as a Func lets the selectors below share the path to the
            // compression intermediate results.
            var c = (Func<IMemberDesignResults08, IAxialCompressionIntermediateResults08>)(r => r.AxialCompressionIntermediateResults);
            // A K given on the member overrides the value derived from the frame type, the end
            // conditions and the chosen value type.
            double k = Result(r => Major ? c(r).Kr : c(r).Kt, () => (Major ? m.Kr : m.Kt)
                ?? Code.EffectiveLengthFactor(Major ? m.FrameTyper : m.FrameTypet, Major ? m.CompressionEndConditionsr : m.CompressionEndConditionst, m.EffectiveLengthFactorValueType)).Value;
            double l = Result(r => Major ? c(r).UnbracedLengthr : c(r).UnbracedLengtht, () => (Major ? m.UnbracedLengthCompressionr : m.UnbracedLengthCompressiont) ?? m.Length).Value;
            double kl = Result(r => Major ? c(r).EffectiveUnbracedLengthr : c(r).EffectiveUnbracedLengtht, () => k * l).Value;
            // Euler force of K·L about the selected axis.
            double ne = Result(r => Major ? c(r).Ner : c(r).Net, () => Code.FlexuralBucklingForce(m.E, Major ? m.Ix : m.Iy, kl)).Value;
            if (!Major)
                mEffectiveLengtht = kl;
            // The warning applies only when the member asks for slenderness warnings. It does not
            // change the capacity.
            if (m.ConsiderSlendernessWarnings && Code.CompressionSlendernessExceeded(kl, Major ? m.rx : m.ry))
                Warn(WARNING_COMPRESSION_SLENDERNESS);
            return Mode(ne, r => Major ? r.AxialCompressionCapacities.NcrdFlexuralBucklingr : r.AxialCompressionCapacities.NcrdFlexuralBucklingt,
                r => Major ? c(r).QsFlexuralBucklingr : c(r).QsFlexuralBucklingt, r => Major ? c(r).QaFlexuralBucklingr : c(r).QaFlexuralBucklingt,
                r => Major ? c(r).QFlexuralBucklingr : c(r).QFlexuralBucklingt, r => Major ? c(r).AeFlexuralBucklingr : c(r).AeFlexuralBucklingt,
                r => Major ? c(r).Lambda0r : c(r).Lambda0t, r => Major ? c(r).XReductionFactorr : c(r).XReductionFactort);
        }

        /// <summary>
        /// Compares a width-thickness ratio with its limit; equality is non-slender.
        /// </summary>
        private static ECompressionSlendernessClassification Classify(double Lambda, double Limit)
        {
            return Lambda <= Limit ? ECompressionSlendernessClassification.ClassNonSlender : ECompressionSlendernessClassification.ClassSlender;
        }

        /// <summary>
        /// Nc,Rd of one buckling mode of elastic force Ne; its capacity against the design
        /// compression.
        /// </summary>
        private double Mode(double Ne, Func<IMemberDesignResults08, ICapacityList> CapacityList, Func<IMemberDesignResults08, IIntermediateResultList> QsList,
            Func<IMemberDesignResults08, IIntermediateResultList> QaList, Func<IMemberDesignResults08, IIntermediateResultList> QList,
            Func<IMemberDesignResults08, IIntermediateResultList> AeList, Func<IMemberDesignResults08, IIntermediateResultList> Lambda0List,
            Func<IMemberDesignResults08, IIntermediateResultList> ChiList)
        {
            CMember08 m = Member;
            // Qs is the smaller of the two flanges' values, so the more slender flange governs.
            double qs = Result(QsList, () => Math.Min(Code.Qs(m.Welded, m.bfTop / 2.0 / m.tfTop, m.E, m.Fy, m.kc), Code.Qs(m.Welded, m.bfBot / 2.0 / m.tfBot, m.E, m.Fy, m.kc))).Value;
            // The web's effective width is taken at σ = χ·fy, where χ comes from λ0 with Q = 1 for
            // this mode's Ne. So Qa can differ from one mode to another.
            double sigma = Code.ReductionFactor(Code.Lambda0(1.0, m.Area, m.Fy, Ne)) * m.Fy;
            double ae = Result(AeList, () => Code.EffectiveArea(m.Area, m.h, m.tw, m.E, m.Fy, sigma)).Value;
            // Qa = Ae/Ag; it is 1 when the whole web is effective.
            double qa = Result(QaList, () => ae / m.Area).Value;
            // For example, Qs 0.90 and Qa 0.95 give Q 0.855.
            double q = Result(QList, () => qs * qa).Value;
            double lambda0 = Result(Lambda0List, () => Code.Lambda0(q, m.Area, m.Fy, Ne)).Value;
            double chi = Result(ChiList, () => Code.ReductionFactor(lambda0)).Value;
            // The capacity is checked against the compressive part of Nsd, so a member in tension
            // has zero demand.
            return Capacity(CapacityList, () => Code.CompressionResistance(chi, q, m.Area, m.Fy), mStability.NsdCompression).Value;
        }
    }
}
