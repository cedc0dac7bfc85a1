/*
 * Computes the shear strength of one member in two directions under one force. Results for y are
 * stored under the t names and checked against Vt, and results for x are stored under the r names
 * and checked against Vr. InternalDesign runs the y pass and then the x pass, and each pass fills
 * its intermediate fields in dependency order through the shared result calculator before deriving
 * the nominal strength Vn and the design capacity. InternalAssignResults copies the fields into
 * slot Index of the results. The Vcy and Vcx properties expose a second pair of capacities through
 * IShearCapacities2005.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
    class CDesignerShear2005 : CDesigner<Member.CMember2005, IMemberDesignResults2005>, IShearCapacities2005
    {
        private readonly IDesignCode2005 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private CCapacity mPhiVny;
        private CCapacity mPhiVnx;
        private CCapacity mPhiVnyForCA;
        private CCapacity mPhiVnxForCA;
        private CIntermediateResult mVny;
        private CIntermediateResult mVnx;
        private CIntermediateResult mAwy;
        private CIntermediateResult mAwx;
        private CIntermediateResult mCvy;
        private CIntermediateResult mCvx;
        private CIntermediateResult mkvy;
        private CIntermediateResult mkvx;
        private CIntermediateResult mWebSlendernessy;
        private CIntermediateResult mWebSlendernessx;
        private CIntermediateResult mFcrShearRoundHSS;

        /// <summary>
        /// Design strength in y comes from the member, while GetPhiVnx below goes through the
        /// design code; both read the nominal strength already stored in its field.
        /// </summary>
        private double? GetPhiVny()
        {
            return GetMember().DesignShearStrengthy(mVny.Value);
        }

        private double? GetPhiVnx()
        {
            return mDesignCode.DesignShearStrength(mVnx.Value);
        }

        /// <summary>
        /// The formula is picked by what earlier steps produced: with both Cv and Aw it uses them,
        /// then a round HSS critical stress gives the circular-section formula, then Aw alone is
        /// used with Cv taken as 1, and with none of these the result is null.
        /// </summary>
        private double? GetVny()
        {
            if(mCvy != null && mAwy != null)
                return GetMember().NominalShearStrengthy(mCvy.Value, mAwy.Value);
            if (mFcrShearRoundHSS != null)
                return GetMember().NominalShearStrengthCircularSection(mFcrShearRoundHSS.Value);
            if(mAwy != null)
                return GetMember().NominalShearStrengthy(1, mAwy.Value);
            return null;
        }
        /// <summary>
        /// This is the same choice for x; the round HSS stress it checks is the one set during the
        /// y pass.
        /// </summary>
        private double? GetVnx()
        {
            if (mCvx != null && mAwx != null)
                return GetMember().NominalShearStrengthx(mCvx.Value, mAwx.Value);
            if (mFcrShearRoundHSS != null)
                return GetMember().NominalShearStrengthCircularSection(mFcrShearRoundHSS.Value);
            if (mAwx != null)
                return GetMember().NominalShearStrengthx(1, mAwx.Value);
            return null;
        }

        /// <summary>
        /// This is used when tension field action applies; it reads web slenderness and Cv with
        /// .Value and no null test, while kv goes through IntermediateResultToNullable.
        /// </summary>
        private double? GetVnyTFA()
        {
            return GetMember().NominalShearStrengthTensionFieldActiony(IntermediateResultToNullable(mkvy), mWebSlendernessy.Value,mCvy.Value);
        }

        private double? GetAwy()
        {
            return GetMember().ShearAreay();
        }

        private double? GetAwx()
        {
            return GetMember().ShearAreax();
        }

        /// <summary>
        /// Web slenderness is required, while kv is passed through IntermediateResultToNullable
        /// rather than read with .Value.
        /// </summary>
        private double? GetCvy()
        {
            if (mWebSlendernessy == null)
                return null;
            return GetMember().Cvy(IntermediateResultToNullable(mkvy), mWebSlendernessy.Value);
        }

        /// <summary>
        /// Here the guard is on kv rather than slenderness; GetKvx returns null when there is no x
        /// web slenderness result.
        /// </summary>
        private double? GetCvx()
        {
            if (mkvx != null)
                return GetMember().Cvx(mkvx.Value, mWebSlendernessx.Value);
            return null;
        }

        private double? GetKvy()
        {
            if (mWebSlendernessy == null)
                return null;
            return GetMember().Kvy(mWebSlendernessy.Value);
        }

        /// <summary>
        /// In x, kv depends only on whether a web slenderness result exists, not on its value.
        /// </summary>
        private double? GetKvx()
        {
            if (mWebSlendernessx != null)
                return GetMember().Kvx();
            return null;
        }

        private double? GetWebSlendernessy()
        {
            return GetMember().WebSlendernessy();
        }

        private double? GetWebSlendernessx()
        {
            return GetMember().WebSlendernessx();
        }

        private double? GetFcrShearRoundHSS()
        {
            return GetMember().RoundHollowSectionShearFcr();
        }

        /// <summary>
        /// Order matters: kv needs web slenderness, Cv needs both, and Vn needs Aw, Cv and the
        /// round HSS stress, so each field is set before the step that reads it.
        /// </summary>
        private void CalculateShearStrengthy()
        {
            mAwy = mResultCalculator.CalculateIntermediateResult(GetAwy);
            mWebSlendernessy = mResultCalculator.CalculateIntermediateResult(GetWebSlendernessy);
            mkvy = mResultCalculator.CalculateIntermediateResult(GetKvy);
            mCvy = mResultCalculator.CalculateIntermediateResult(GetCvy);
            mFcrShearRoundHSS = mResultCalculator.CalculateIntermediateResult(GetFcrShearRoundHSS);
            CalculateVny();
            // Both capacities use the same getter and the Vt force; the first goes to the results
            // arrays and the second is returned by Vcy.
            mPhiVny = mResultCalculator.CalculateCapacity(GetPhiVny, GetForceVt());
            mPhiVnyForCA = mResultCalculator.CalculateCapacity(GetPhiVny, GetForceVt());
        }

        private void CalculateVny()
        {
            // Tension field action switches the nominal strength to GetVnyTFA; only the y
            // direction has this branch.
            if (GetMember().IsTensionFieldActionApplicable())
            {
                mVny = mResultCalculator.CalculateIntermediateResult(GetVnyTFA);
            }
            else
            {
                mVny = mResultCalculator.CalculateIntermediateResult(GetVny);
            }
        }

        /// <summary>
        /// This mirrors the y pass without the round HSS stress and the tension field branch.
        /// </summary>
        private void CalculateShearStrengthx()
        {
            mAwx = mResultCalculator.CalculateIntermediateResult(GetAwx);
            mWebSlendernessx = mResultCalculator.CalculateIntermediateResult(GetWebSlendernessx);
            mkvx= mResultCalculator.CalculateIntermediateResult(GetKvx);
            mCvx = mResultCalculator.CalculateIntermediateResult(GetCvx);
            mVnx = mResultCalculator.CalculateIntermediateResult(GetVnx);
            mPhiVnx = mResultCalculator.CalculateCapacity(GetPhiVnx, GetForceVr());
            mPhiVnxForCA = mResultCalculator.CalculateCapacity(GetPhiVnx, GetForceVr());
        }

        public CDesignerShear2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator, Member.CMember2005 Member, CForce Force) : base( Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
        }

        /// <summary>
        /// The y pass must come first because the x nominal strength reads the round HSS stress
        /// that the y pass computes.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateShearStrengthy();
            CalculateShearStrengthx();
        }

        /// <summary>
        /// The ForCA capacities are not written here; they are reached only through Vcy and Vcx.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
        {
            Results.ShearCapacities.PhiVnt[Index] = mPhiVny;
            Results.ShearCapacities.PhiVnr[Index] = mPhiVnx;
            Results.ShearIntermediateResults.Vnt[Index] = mVny;
            Results.ShearIntermediateResults.Vnr[Index] = mVnx;
            Results.ShearIntermediateResults.Awt[Index] = mAwy;
            Results.ShearIntermediateResults.Awr[Index] = mAwx;
            Results.ShearIntermediateResults.WebSlendernesst[Index] = mWebSlendernessy;
            Results.ShearIntermediateResults.WebSlendernessr[Index] = mWebSlendernessx;
            Results.ShearIntermediateResults.kvt[Index] = mkvy;
            Results.ShearIntermediateResults.kvr[Index] = mkvx;
            Results.ShearIntermediateResults.Cvt[Index] = mCvy;
            Results.ShearIntermediateResults.Cvr[Index] = mCvx;
            Results.ShearIntermediateResults.FcrRoundHSS[Index] = mFcrShearRoundHSS;
        }

        /// <summary>
        /// This is set only by InternalDesign, so read it after the design has run.
        /// </summary>
        public CCapacity Vcy => mPhiVnyForCA;

        public CCapacity Vcx => mPhiVnxForCA;
    }
}
