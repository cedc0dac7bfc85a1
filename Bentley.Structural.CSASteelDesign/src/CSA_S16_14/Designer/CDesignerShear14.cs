/*
 * Computes the two factored shear resistances of a member, Vrt and Vrr, for non-Service load
 * cases, delegating each formula to the member and recording each value through the shared result
 * calculator. The Vrt path depends on the section. Members with two flanges get a shear stress
 * Fst, taken from the stiffened-web formula when a stiffener spacing is given and the web can be
 * stiffened, or from the unstiffened formula otherwise. Other members use kvt and Cvt instead. The
 * Vrr path always goes through kvr and Cvr, and Vrt is also exposed through
 * IShearCapacitiesForCombinedForces14.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
    internal class CDesignerShear14 : CDesigner<CMember14, IMemberDesignResults14>, IShearCapacitiesForCombinedForces14
    {
        private readonly CForce mForce;
        private readonly IDesignCode14 mDesignCode;
        private readonly CResultCalculator mResultCalculator;

        private CCapacity mVrr;
        private CCapacity mVrt;

        private CIntermediateResult mFst;

        private CIntermediateResult mkvt;
        private CIntermediateResult mkat;
        private CIntermediateResult mFcrit;
        private CIntermediateResult mFcret;

        private CIntermediateResult mCvt;
        private CIntermediateResult mCvr;
        private CIntermediateResult mkvr;

        /// <summary>
        /// Holds a capacity only after InternalDesign has run for a non-Service force; otherwise it
        /// keeps whatever the field held.
        /// </summary>
        public CCapacity Vrt { get => mVrt; }

        private double? Getkvt()
        {
            return GetMember().kvt();
        }

        private double? Getkat()
        {
            return GetMember().kat();

        }

        /// <summary>
        /// Reads mkvt.Value, so kvt must be computed first; it is only called on the stiffened-web
        /// path, where that holds.
        /// </summary>
        private double? GetFcrit()
        {
            return GetMember().Fcrit(mkvt.Value);

        }

        private double? GetFcret()
        {
            return GetMember().Fcret(mkvt.Value);

        }

        /// <summary>
        /// Combines kvt, kat, Fcrit and Fcret, all of which the stiffened-web path computes just
        /// before this.
        /// </summary>
        private double? GetFstStiffened()
        {
            return GetMember().FsStiffenedt(mkvt.Value, mkat.Value, mFcrit.Value, mFcret.Value);
        }

        private double? GetFstUnstiffened()
        {
            return GetMember().FsUnstiffenedt();
        }

        private double? GetCvt()
        {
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

        /// <summary>
        /// Fst is set only on the two-flange path and Cvt only on the other, so both are passed
        /// through IntermediateResultToNullable.
        /// </summary>
        private double? GetVrt()
        {
            return GetMember().FactoredShearResistancet(IntermediateResultToNullable(mFst), IntermediateResultToNullable(mCvt));
        }

        /// <summary>
        /// Needs both a clear stiffener distance and a web the member allows to be stiffened; a
        /// spacing on a web that cannot be stiffened falls back to the unstiffened formula.
        /// </summary>
        private bool IsStiffenedWeb()
        {
            return GetMember().ClearDistanceBetweenStiffeners.HasValue && GetMember().CanWebBeStiffened();
        }

        public CDesignerShear14(IDesignCode14 DesignCode, CResultCalculator ResultCalculator, CMember14 Member, CForce Force) : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mForce = Force;
        }

        /// <summary>
        /// Cvt, Cvr and kvr are used only during the calculation and are not copied into the
        /// results.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults14 Results, int Index)
        {
            Results.ShearCapacities.Vrr[Index] = mVrr;
            Results.ShearCapacities.Vrt[Index] = mVrt;

            Results.ShearIntermediateResults.Fst[Index] = mFst;
            Results.ShearIntermediateResults.kvt[Index] = mkvt;
            Results.ShearIntermediateResults.kat[Index] = mkat;
            Results.ShearIntermediateResults.Fcrit[Index] = mFcrit;
            Results.ShearIntermediateResults.Fcret[Index] = mFcret;
        }

        protected override void InternalDesign()
        {
            // Service loads skip all shear checks, so every field keeps its previous value.
            if (mForce.LoadType == EForceType.Service)
            {
                return;
            }
            if (GetMember().HasTwoFlanges())
            {
                if (IsStiffenedWeb())
                {
                    mkvt = mResultCalculator.CalculateIntermediateResult(new DResultFunction(Getkvt));
                    mkat = mResultCalculator.CalculateIntermediateResult(new DResultFunction(Getkat));
                    mFcrit = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFcrit));
                    mFcret = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFcret));
                    mFst = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFstStiffened));
                }
                else
                {
                    mFst = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFstUnstiffened));
                }
            }
            else
            {
                mkvt = mResultCalculator.CalculateIntermediateResult(new DResultFunction(Getkvt));
                mCvt = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetCvt));
            }
            // The capacity is checked against the demand Vt of the current force.
            mVrt = mResultCalculator.CalculateCapacity(new DResultFunction(GetVrt), mForce.Vt);

            mkvr = mResultCalculator.CalculateIntermediateResult(new DResultFunction(Getkvr));
            mCvr = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetCvr));
            // The same pattern holds for the r resistance, checked against Vr.
            mVrr = mResultCalculator.CalculateCapacity(new DResultFunction(GetVrr), mForce.Vr);
        }
    }
}
