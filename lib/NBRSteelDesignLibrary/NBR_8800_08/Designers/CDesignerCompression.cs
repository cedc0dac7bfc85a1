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
        public const int WARNING_COMPRESSION_SLENDERNESS = 1;

        private readonly CDesignerStability mStability;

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
            double bt = Result(r => r.AxialCompressionIntermediateResults.UnstiffenedElementLambda, () => m.FlangeWidth(top) / 2.0 / m.FlangeThickness(top)).Value;
            double btLim = Result(r => r.AxialCompressionIntermediateResults.UnstiffenedElementLambdaLimit, () => Code.UnstiffenedLimit(m.Welded, m.E, m.Fy, m.kc)).Value;
            double ht = Result(r => r.AxialCompressionIntermediateResults.StiffenedElementLambda, () => m.h / m.tw).Value;
            double htLim = Result(r => r.AxialCompressionIntermediateResults.StiffenedElementLambdaLimit, () => Code.StiffenedLimit(m.E, m.Fy)).Value;
            Assign((r, i) => r.AxialCompressionIntermediateResults.UnstiffenedElementClassification[i] = Classify(bt, btLim));
            Assign((r, i) => r.AxialCompressionIntermediateResults.StiffenedElementClassification[i] = Classify(ht, htLim));

            // Flexural buckling about the major (r) and minor (t) axes.
            double kr = Result(r => r.AxialCompressionIntermediateResults.Kr,
                () => m.Kr ?? Code.EffectiveLengthFactor(m.FrameTyper, m.CompressionEndConditionsr, m.EffectiveLengthFactorValueType)).Value;
            double lr = Result(r => r.AxialCompressionIntermediateResults.UnbracedLengthr, () => m.UnbracedLengthCompressionr ?? m.Length).Value;
            double klr = Result(r => r.AxialCompressionIntermediateResults.EffectiveUnbracedLengthr, () => kr * lr).Value;
            double ner = Result(r => r.AxialCompressionIntermediateResults.Ner, () => Code.FlexuralBucklingForce(m.E, m.Ix, klr)).Value;
            double ncrdr = Mode(ner, r => r.AxialCompressionCapacities.NcrdFlexuralBucklingr, r => r.AxialCompressionIntermediateResults.QsFlexuralBucklingr,
                r => r.AxialCompressionIntermediateResults.QaFlexuralBucklingr, r => r.AxialCompressionIntermediateResults.QFlexuralBucklingr,
                r => r.AxialCompressionIntermediateResults.AeFlexuralBucklingr, r => r.AxialCompressionIntermediateResults.Lambda0r,
                r => r.AxialCompressionIntermediateResults.XReductionFactorr);

            double kt = Result(r => r.AxialCompressionIntermediateResults.Kt,
                () => m.Kt ?? Code.EffectiveLengthFactor(m.FrameTypet, m.CompressionEndConditionst, m.EffectiveLengthFactorValueType)).Value;
            double lt = Result(r => r.AxialCompressionIntermediateResults.UnbracedLengtht, () => m.UnbracedLengthCompressiont ?? m.Length).Value;
            double klt = Result(r => r.AxialCompressionIntermediateResults.EffectiveUnbracedLengtht, () => kt * lt).Value;
            double net = Result(r => r.AxialCompressionIntermediateResults.Net, () => Code.FlexuralBucklingForce(m.E, m.Iy, klt)).Value;
            double ncrdt = Mode(net, r => r.AxialCompressionCapacities.NcrdFlexuralBucklingt, r => r.AxialCompressionIntermediateResults.QsFlexuralBucklingt,
                r => r.AxialCompressionIntermediateResults.QaFlexuralBucklingt, r => r.AxialCompressionIntermediateResults.QFlexuralBucklingt,
                r => r.AxialCompressionIntermediateResults.AeFlexuralBucklingt, r => r.AxialCompressionIntermediateResults.Lambda0t,
                r => r.AxialCompressionIntermediateResults.XReductionFactort);
            Ncrd = Math.Min(ncrdr, ncrdt);

            if (m.ConsiderSlendernessWarnings && (Code.CompressionSlendernessExceeded(klr, m.rx) || Code.CompressionSlendernessExceeded(klt, m.ry)))
                Warn(WARNING_COMPRESSION_SLENDERNESS);

            if (m.ContinuousFlexuralTorsionalRestraint)
                return;

            // Torsional buckling; a singly symmetric section buckles in flexure about its axis of
            // symmetry (t) and torsion together.
            double kz = Result(r => r.AxialCompressionIntermediateResults.Kz, () => m.Ks ?? 1.0).Value;
            double lz = Result(r => r.AxialCompressionIntermediateResults.UnbracedLengthz, () => m.UnbracedLengthTorsions ?? m.Length).Value;
            double y0 = m.DoublySymmetric ? 0.0 : m.ShearCentreOffset;
            double r0 = Math.Sqrt(m.rx * m.rx + m.ry * m.ry + y0 * y0);
            double nez = Result(r => r.AxialCompressionIntermediateResults.Nez, () => Code.TorsionalBucklingForce(m.E, m.Cw, kz * lz, m.G, m.J, r0)).Value;
            double ne = nez;
            if (!m.DoublySymmetric)
            {
                double netz = Code.FlexuralBucklingForce(m.E, m.Iy, kt * lt);
                ne = Result(r => r.AxialCompressionIntermediateResults.Neyz, () => Code.FlexuralTorsionalBucklingForce(netz, nez, y0, r0)).Value;
            }
            Result(r => r.AxialCompressionIntermediateResults.Ne, () => ne);
            double ncrdz = Mode(ne, r => r.AxialCompressionCapacities.NcrdTorsionalOrFlexuralTorsionalBuckling, r => r.AxialCompressionIntermediateResults.QsFlexuralTorsionalBuckling,
                r => r.AxialCompressionIntermediateResults.QaFlexuralTorsionalBuckling, r => r.AxialCompressionIntermediateResults.QFlexuralTorsionalBuckling,
                r => r.AxialCompressionIntermediateResults.AeFlexuralTorsionalBuckling, r => r.AxialCompressionIntermediateResults.Lambda0FlexuralTorsionalBuckling,
                r => r.AxialCompressionIntermediateResults.XReductionFactorFlexuralTorsionalBuckling);
            Ncrd = Math.Min(Ncrd, ncrdz);
        }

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
            double qs = Result(QsList, () => Math.Min(Code.Qs(m.Welded, m.bfTop / 2.0 / m.tfTop, m.E, m.Fy, m.kc), Code.Qs(m.Welded, m.bfBot / 2.0 / m.tfBot, m.E, m.Fy, m.kc))).Value;
            double sigma = Code.ReductionFactor(Code.Lambda0(1.0, m.Area, m.Fy, Ne)) * m.Fy;
            double ae = Result(AeList, () => Code.EffectiveArea(m.Area, m.h, m.tw, m.E, m.Fy, sigma)).Value;
            double qa = Result(QaList, () => ae / m.Area).Value;
            double q = Result(QList, () => qs * qa).Value;
            double lambda0 = Result(Lambda0List, () => Code.Lambda0(q, m.Area, m.Fy, Ne)).Value;
            double chi = Result(ChiList, () => Code.ReductionFactor(lambda0)).Value;
            return Capacity(CapacityList, () => Code.CompressionResistance(chi, q, m.Area, m.Fy), mStability.NsdCompression).Value;
        }
    }
}
