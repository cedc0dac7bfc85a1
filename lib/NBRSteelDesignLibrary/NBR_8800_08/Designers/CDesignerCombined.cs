/*
 * Checks the member under its design axial force together with its design moments about both axes,
 * after the stability, tension and compression designers have run. Their Design methods set the
 * properties read here (forces, Nt,Rd and its rupture value, Nc,Rd), so calling this Design first
 * would read unset values. The sign of Nsd picks one of two interactions. The tension interaction
 * takes the smaller tension resistance; the compression interaction takes the governing buckling
 * resistance. Each value is first passed through Result with its own entry in the combined-forces
 * intermediate results.
 */
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08.Designers
{
    /// <summary>
    /// 5.5.1.2: the design axial force (compression or tension) with the design moments about
    /// both axes, against the smallest resistances. The interaction with torsion and shear of
    /// 5.5.2.2 is for tubes and has no entry for I sections.
    /// </summary>
    internal class CDesignerCombined : CDesigner08
    {
        private readonly CDesignerStability mStability;
        private readonly CDesignerTension mTension;
        private readonly CDesignerCompression mCompression;
        private readonly CDesignerBending mBending;

        public CDesignerCombined(CDesignCode DesignCode, IResultCalculator ResultCalculator, CMember08 Member, IForce Force, CDesignerStability Stability,
            CDesignerTension Tension, CDesignerCompression Compression, CDesignerBending Bending)
            : base(DesignCode, ResultCalculator, Member, Force)
        {
            mStability = Stability;
            mTension = Tension;
            mCompression = Compression;
            mBending = Bending;
        }

        public override void Design()
        {
            // Both moments are taken as magnitudes, so a hogging or sagging Msd gives the same
            // ratio. The resistances come from the bending designer.
            double mxsd = Result(r => r.CombinedForcesIntermediateResults.Mxsd, () => System.Math.Abs(mStability.Msdr)).Value;
            double mxrd = Result(r => r.CombinedForcesIntermediateResults.Mxrd, () => mBending.Mxrd).Value;
            double mysd = Result(r => r.CombinedForcesIntermediateResults.Mysd, () => System.Math.Abs(mStability.Msdt)).Value;
            double myrd = Result(r => r.CombinedForcesIntermediateResults.Myrd, () => mBending.Myrd).Value;
            // Nsd is signed like Ps, positive in tension. A zero force falls to the compression
            // branch, where NsdCompression is also zero, so pure bending is checked as bending
            // with compression.
            if (mStability.Nsd > 0.0)
            {
                double ntsd = Result(r => r.CombinedForcesIntermediateResults.Ntsd, () => mStability.Nsd).Value;
                // Tension resistance is the smaller of gross yielding and net rupture. For
                // example, Nt,Rd 900 and rupture 850 give 850.
                double ntrd = Result(r => r.CombinedForcesIntermediateResults.Ntrd, () => System.Math.Min(mTension.Ntrd.Value, mTension.NtrdRupture.Value)).Value;
                Interaction(r => r.CombinedForcesCapacities.BendingAndTensionInteraction, () => Code.Interaction(ntsd, ntrd, mxsd, mxrd, mysd, myrd));
            }
            else
            {
                // NsdCompression is −Nsd clipped at zero, so here it is the positive compressive
                // force.
                double ncsd = Result(r => r.CombinedForcesIntermediateResults.Ncsd, () => mStability.NsdCompression).Value;
                double ncrd = Result(r => r.CombinedForcesIntermediateResults.Ncrd, () => mCompression.Ncrd).Value;
                Interaction(r => r.CombinedForcesCapacities.BendingAndCompressionInteraction, () => Code.Interaction(ncsd, ncrd, mxsd, mxrd, mysd, myrd));
            }
        }
    }
}
