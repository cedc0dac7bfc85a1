/*
 * Computes a CSA S16-19 member's factored shear resistances about its t and r axes for one
 * factored force, with each value wrapped by the shared CResultCalculator. The t-axis path
 * branches on section shape. Two-flanged members get a shear stress Fst, built either from the
 * stiffened-web chain kvt, kat, Fcrit, Fcret or from the unstiffened formula. Other sections get
 * kvt and Cvt instead. The r-axis path runs kvr, Cvr, Awr, then Vrr for every factored force. Vrt
 * and Fst are exposed to combined-force checks, so InternalDesign has to run before they are read.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
    internal class CDesignerShear19 : CDesigner<CMember19, IMemberDesignResults19>, IShearCapacitiesForCombinedForces19
    {
        private readonly CForce mForce;
        private readonly IDesignCode19 mDesignCode;
        private readonly CResultCalculator mResultCalculator;

        // Shear Capacities
        private CCapacity mVrr;
        /// <summary>
        /// Checked against the force's Vt; exposed through Vrt for combined-force checks.
        /// </summary>
        private CCapacity mVrt;

        // Intermediate properties
        private CIntermediateResult mFst;
        /// <summary>
        /// Read by Fcrit, Fcret, stiffened Fst and Cvt, so it is computed first on every t-axis
        /// branch that needs it.
        /// </summary>
        private CIntermediateResult mkvt;
        private CIntermediateResult mkat;
        private CIntermediateResult mFcrit;
        private CIntermediateResult mFcret;
        private CIntermediateResult mAwt;
        private CIntermediateResult mAwr;
        /// <summary>
        /// Computed only for sections without two flanges; on the two-flange paths it is left
        /// unset.
        /// </summary>
        private CIntermediateResult mCvt;
        private CIntermediateResult mCvr;
        private CIntermediateResult mkvr;


        private double? Getkvt()
        {
            return GetMember().kvt();
        }

        private double? Getkat()
        {
            return GetMember().kat();
        }

        private double? GetFcrit()
        {
            // Casts mkvt, so Getkvt must run first; GetFcret has the same dependency.
            return GetMember().Fcrit((double)mkvt.Value);
        }

        private double? GetFcret()
        {
            return GetMember().Fcret((double)mkvt.Value);
        }

        private double? GetFstStiffened()
        {
            // All four stiffened-web inputs must already hold values, which InternalDesign ensures
            // by computing them in this order.
            return GetMember().FsStiffenedt((double)mkvt.Value, (double)mkat.Value, (double)mFcrit.Value, (double)mFcret.Value);
        }

        private double? GetFstUnstiffened()
        {
            return GetMember().FsUnstiffenedt();
        }

        private double? GetAwt()
        {
            return GetMember().GetSectionShearAreaT();
        }
        private double? GetAwr()
        {
            return GetMember().GetSectionShearAreaR();
        }

        private double? GetCvt()
        {
            // Passes kvt through IntermediateResultToNullable rather than casting it.
            return GetMember().Cvt(IntermediateResultToNullable(mkvt));
        }

        private double? Getkvr()
        {
            return GetMember().kvr();
        }

        private double? GetCvr()
        {
            return GetMember().Cvr(IntermediateResultToNullable(mkvr));
        }

        private double? GetVrr()
        {
            return GetMember().FactoredShearResistancer(IntermediateResultToNullable(mCvr));
        }

        private double? GetVrt()
        {
            // Both Fst and Cvt are passed; each branch of InternalDesign computes only one of
            // them, and the other goes through IntermediateResultToNullable.
            return GetMember().FactoredShearResistancet(IntermediateResultToNullable(mFst), IntermediateResultToNullable(mCvt));
        }
        private bool IsStiffenedWeb()
        {
            // A stiffened web needs a clear distance between stiffeners to be set and the member
            // to allow stiffening; if either is missing, the unstiffened Fst is used.
            return GetMember().ClearDistanceBetweenStiffeners.HasValue && GetMember().CanWebBeStiffened();
        }

        public CDesignerShear19(IDesignCode19 DesignCode, CResultCalculator ResultCalculator, CMember19 Member, CForce Force) :
        base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mForce = Force;
        }

        protected override void InternalAssignResults(IMemberDesignResults19 Results, int Index)
        {
            Results.ShearCapacities.Vrr[Index] = mVrr;
            Results.ShearCapacities.Vrt[Index] = mVrt;
            Results.ShearIntermediateResults.Fst[Index] = mFst;
            Results.ShearIntermediateResults.kvt[Index] = mkvt;
            Results.ShearIntermediateResults.kat[Index] = mkat;
            Results.ShearIntermediateResults.Fcrit[Index] = mFcrit;
            Results.ShearIntermediateResults.Fcret[Index] = mFcret;
            Results.ShearIntermediateResults.Awt[Index] = mAwt;
            Results.ShearIntermediateResults.Awr[Index] = mAwr;
        }

        protected override void InternalDesign()
        {
            // Service loads produce no shear results, so every field is left as it was.
            if (mForce.LoadType == EForceType.Service)
            {
                return;
            }

            if (GetMember().HasTwoFlanges())
            {
                if (IsStiffenedWeb())
                {
                    mkvt = mResultCalculator.CalculateIntermediateResult(Getkvt);
                    mkat = mResultCalculator.CalculateIntermediateResult(Getkat);
                    mFcrit = mResultCalculator.CalculateIntermediateResult(GetFcrit);
                    mFcret = mResultCalculator.CalculateIntermediateResult(GetFcret);
                    mFst = mResultCalculator.CalculateIntermediateResult(GetFstStiffened);
                }
                else
                {
                    mFst = mResultCalculator.CalculateIntermediateResult(GetFstUnstiffened);
                }
            }
            else
            {

                mkvt = mResultCalculator.CalculateIntermediateResult(Getkvt);
                mCvt = mResultCalculator.CalculateIntermediateResult(GetCvt);
            }
            
     
            mAwt = mResultCalculator.CalculateIntermediateResult(GetAwt);
            // Vrt is built from whichever of Fst or Cvt the branch above produced and is paired
            // with the force's t-axis shear Vt.
            mVrt = mResultCalculator.CalculateCapacity(GetVrt, mForce.Vt);
            // The r-axis chain is the same for every factored force, whatever the flange count.
            mkvr = mResultCalculator.CalculateIntermediateResult(Getkvr);
            mCvr = mResultCalculator.CalculateIntermediateResult(GetCvr);
            mAwr = mResultCalculator.CalculateIntermediateResult(GetAwr);
            mVrr = mResultCalculator.CalculateCapacity(GetVrr, mForce.Vr);
        }

        #region IShearCapacitiesForCombinedForces19 Members

        /// <summary>
        /// Read by combined-force checks; it stays null until InternalDesign has run for a factored
        /// force.
        /// </summary>
        public CCapacity Vrt
        {
            get
            {
                return mVrt;
            }
        }

        #endregion

        #region IShearIntermediateResultsForCombinedForces19 Members

        public CIntermediateResult Fst
        {
            get
            {
                return mFst;
            }
        }

        #endregion
    }
}
