/*
 * Gives the AS 4100 designers a common base that keeps the design code and the force for one
 * member and exposes the force's values through plain getters. The two beta_m getters are the only
 * ones that do any work: each returns the value set on the force or, failing that, asks the design
 * code for one.
 */
using System.Collections.Generic;
using SteelDesignLibrary;

namespace ASSteelDesignLibrary
{
    /// <summary>
    /// Base of the AS 4100 designers: the member, the force and the design code, with the force's
    /// values at hand. Warnings go to the member design's warning list.
    /// </summary>
    internal abstract class CDesigner<M> : CDesigner<M, IForce, IMemberDesignResults> where M : AS4100_98.CMember
    {
        private readonly IDesignCode mDesignCode;
        /// <summary>
        /// The base class also receives Force; this class keeps its own reference so that the
        /// getters below can read it.
        /// </summary>
        private readonly IForce mForce;

        protected CDesigner(IDesignCode DesignCode, M Member, IForce Force) : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mForce = Force;
        }

        /// <summary>
        /// Reads CWarnings.Current on each access instead of caching it, so warnings go to
        /// whichever collection is current at the time of the call.
        /// </summary>
        protected ICollection<int> Warnings
        {
            get { return AS4100_98.CWarnings.Current; }
        }

        protected double GetForcePs() { return mForce.Ps; }
        protected double GetForcePsCompression() { return mForce.PsCompression; }
        protected double GetForcePsTension() { return mForce.PsTension; }
        protected double GetForceMr() { return mForce.Mr; }
        protected double GetForceMt() { return mForce.Mt; }
        protected double GetForceVr() { return mForce.Vr; }
        protected double GetForceVt() { return mForce.Vt; }
        protected EStressDistribution GetForceVerticalStressDistribution() { return mForce.VerticalStressDistribution; }
        protected ETransverseLoad GetForceTransverseLoadr() { return mForce.TransverseLoadr; }
        protected ETransverseLoad GetForceTransverseLoadt() { return mForce.TransverseLoadt; }
        protected double GetForceM1r() { return mForce.M1r; }
        protected double GetForceM2r() { return mForce.M2r; }
        /// <summary>
        /// About r there are five moment getters, M1r to M5r; about t this class has only M1t and
        /// M5t.
        /// </summary>
        protected double GetForceM3r() { return mForce.M3r; }
        protected double GetForceM4r() { return mForce.M4r; }
        protected double GetForceM5r() { return mForce.M5r; }
        protected double GetForceM1t() { return mForce.M1t; }
        protected double GetForceM5t() { return mForce.M5t; }
        protected double GetForceMmax() { return mForce.Mmax; }
        protected double GetForceDeltaSr() { return mForce.DeltaSr; }
        protected double GetForceDeltaSt() { return mForce.DeltaSt; }
        protected double GetForceSumN() { return mForce.SumN; }
        protected double GetForceSumVr() { return mForce.SumVr; }
        protected double GetForceSumVt() { return mForce.SumVt; }
        protected double? GetForceAlpham() { return mForce.Alpham; }

        /// <summary>
        /// A beta_m given with the force wins; else it is worked out from the end moments about r
        /// (4.4.2.2).
        /// </summary>
        protected double? GetForceBetamForMomentAmplificationr()
        {
            // The ?? operator lets any non-null given value win, even 0: with 0.4 set, 0.4 is
            // returned and Betam is not called. Only null sends TransverseLoadt, M1r and M5r to
            // the design code's Betam.
            return mForce.BetamForMomentAmplificationr ?? mDesignCode.Betam(mForce.TransverseLoadt, mForce.M1r, mForce.M5r);
        }

        /// <summary>
        /// Applies the same rule about t, with the arguments swapped to TransverseLoadr, M1t and
        /// M5t.
        /// </summary>
        protected double? GetForceBetamForMomentAmplificationt()
        {
            return mForce.BetamForMomentAmplificationt ?? mDesignCode.Betam(mForce.TransverseLoadr, mForce.M1t, mForce.M5t);
        }
    }
}
