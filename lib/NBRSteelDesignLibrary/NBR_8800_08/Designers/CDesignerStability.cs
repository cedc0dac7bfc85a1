using System;
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08.Designers
{
    /// <summary>
    /// Annex D: the design axial force and moments. With the amplified first-order analysis
    /// method, Nsd = Nnt + B2·Nlt and Msd = B1·Mnt + B2·Mlt; otherwise the forces given are
    /// taken as they are (B1 = B2 = 1, everything nt).
    /// </summary>
    internal class CDesignerStability : CDesigner08
    {
        public CDesignerStability(CDesignCode DesignCode, IResultCalculator ResultCalculator, CMember08 Member, IForce Force)
            : base(DesignCode, ResultCalculator, Member, Force)
        {
        }

        /// <summary>
        /// The design forces: Nsd signed as Ps (negative in compression).
        /// </summary>
        public double Nsd { get; private set; }
        public double Msdr { get; private set; }
        public double Msdt { get; private set; }

        public double NsdCompression
        {
            get { return Math.Max(0.0, -Nsd); }
        }

        public override void Design()
        {
            bool amplified = Member.AmplifiedFirstOrderAnalysisMethod;
            double nlt = amplified ? Force.Nlt : 0.0;
            double nnt = Result(r => r.StabilityIntermediateResults.Nnt, () => Force.Ps - nlt).Value;
            Result(r => r.StabilityIntermediateResults.Nlt, () => nlt);
            double b2r = 1.0, b2t = 1.0;
            if (amplified)
            {
                Result(r => r.StabilityIntermediateResults.SumNsdr, () => Force.SumNsdr);
                Result(r => r.StabilityIntermediateResults.SumNsdt, () => Force.SumNsdt);
                Result(r => r.StabilityIntermediateResults.SumHsdr, () => Force.SumHsdr);
                Result(r => r.StabilityIntermediateResults.SumHsdt, () => Force.SumHsdt);
                b2r = Result(r => r.StabilityIntermediateResults.B2r, () => Code.B2(Member.FrameTyper, Force.DeltaHr, Member.StoryHeight, Force.SumNsdr, Force.SumHsdr)).Value;
                b2t = Result(r => r.StabilityIntermediateResults.B2t, () => Code.B2(Member.FrameTypet, Force.DeltaHt, Member.StoryHeight, Force.SumNsdt, Force.SumHsdt)).Value;
            }
            // The sway of the storey amplifies Nlt by the larger B2.
            Nsd = nnt + Math.Max(b2r, b2t) * nlt;
            Result(r => r.StabilityIntermediateResults.NsdCompression, () => NsdCompression);

            Msdr = Amplify(true, amplified, b2r);
            Msdt = Amplify(false, amplified, b2t);
        }

        /// <summary>
        /// Msd about one axis. Ne of B1 is the member's Euler force in that plane (K = 1).
        /// </summary>
        private double Amplify(bool Major, bool Amplified, double B2)
        {
            double m = Major ? Force.Mr : Force.Mt;
            double mlt = Amplified ? (Major ? Force.Mltr : Force.Mltt) : 0.0;
            double mnt = Result(r => Major ? r.StabilityIntermediateResults.Mntr : r.StabilityIntermediateResults.Mntt, () => m - mlt).Value;
            Result(r => Major ? r.StabilityIntermediateResults.Mltr : r.StabilityIntermediateResults.Mltt, () => mlt);
            double b1 = 1.0;
            if (Amplified)
            {
                double ne = Result(r => Major ? r.StabilityIntermediateResults.Ner : r.StabilityIntermediateResults.Net,
                    () => Code.FlexuralBucklingForce(Member.E, Major ? Member.Ix : Member.Iy, Member.Length)).Value;
                double cm = Result(r => Major ? r.StabilityIntermediateResults.Cmr : r.StabilityIntermediateResults.Cmt,
                    () => Major ? Code.Cm(Force.TransverseLoadr, Force.M1r, Force.M2r) : Code.Cm(Force.TransverseLoadt, Force.M1t, Force.M2t)).Value;
                b1 = Result(r => Major ? r.StabilityIntermediateResults.B1r : r.StabilityIntermediateResults.B1t,
                    () => Code.B1(cm, Force.PsCompression, ne)).Value;
            }
            return Result(r => Major ? r.StabilityIntermediateResults.Msdr : r.StabilityIntermediateResults.Msdt, () => b1 * mnt + B2 * mlt).Value;
        }
    }
}
