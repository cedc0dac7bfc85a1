/*
 * Computes a member's design shear capacities in two directions and the intermediate values behind
 * them. Web and flange yield stresses give the yield capacities Vw. Web panel slenderness then
 * picks either Vw or a buckling capacity Vb as the nominal capacity Vu. Vu is adjusted by a
 * non-uniform stress factor into Vv, and reduced for shear-bending interaction into Vvm using
 * moments and bending capacities from two other designers. Each step stores its result in fields
 * that later steps read through Value, so InternalDesign must call the steps in order.
 */
using System;
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using MathExtensions;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
    /// <summary>
    /// The x results are published under r names and the y results under t names, both in
    /// InternalAssignResults and against the forces GetForceVr and GetForceVt.
    /// </summary>
    internal class CDesignerShear97<M> : CDesigner<M, IMemberDesignResults97>, ICombinedForcesShearCapacitiess97
        where M : CMember97
    {
        readonly IDesignCode97 mDesignCode;
        readonly CResultCalculator mResultCalculator;
        /// <summary>
        /// Supplies PhiMsx and PhiMsy for the interaction reduction, so its results must exist
        /// before CalculateVvm runs.
        /// </summary>
        readonly ICombinedForcesBendingCapacities97 mBendingDesigner;
        /// <summary>
        /// Supplies the amplified moments Mampx and Mampy used with the bending capacities in the
        /// interaction reduction.
        /// </summary>
        readonly ICombinedForcesMomentAmplificationIntermediateResults97 mMomentAmplification;
        /// <summary>
        /// Factored capacities, each checked against a design force inside
        /// CResultCalculator.CalculateCapacity.
        /// </summary>
        CCapacity mPhiVvx;
        CCapacity mPhiVvy;
        CCapacity mPhiVvmx;
        CCapacity mPhiVvmy;

        CIntermediateResult mWebFy;
        CIntermediateResult mFlangeFy;
        CIntermediateResult mAlphaV;
        /// <summary>
        /// AlphaV is shared by the x and y buckling branches; x runs after y, so when both reach
        /// buckling the stored AlphaV is the x one. AlphaD and AlphaF are set only on the stiffened
        /// y branch.
        /// </summary>
        CIntermediateResult mAlphaD;
        CIntermediateResult mAlphaF;
        CIntermediateResult mLambdaWpy;
        CIntermediateResult mVby;
        CIntermediateResult mVwy;
        CIntermediateResult mVuy;
        CIntermediateResult mStressRatioy;
        CIntermediateResult mLambdaWpx;
        CIntermediateResult mVbx;
        CIntermediateResult mVwx;
        CIntermediateResult mVux;
        CIntermediateResult mVvx;
        CIntermediateResult mVvy;
        CIntermediateResult mStressRatiox;
        CIntermediateResult mReductionFactorx;
        CIntermediateResult mReductionFactory;
        CIntermediateResult mVvmx;
        CIntermediateResult mVvmy;

        /// <summary>
        /// These getters are passed as DResultFunction delegates; those reading mWebFy or mFlangeFy
        /// depend on CalculateVw having already stored those fields.
        /// </summary>
        double? GetWebFy()
        {
            return GetMember().GetWebFy();
        }

        double? GetFlangeFy()
        {
            return GetMember().GetFlangeFy();
        }

        double? GetVwy()
        {
            return GetMember().Vwy(mWebFy.Value);
        }

        double? GetVwx()
        {
            return GetMember().Vwx(mFlangeFy.Value);
        }

        double? GetAlphaVUnstiffenedWeby()
        {
            return GetMember().AlphaVUnstiffenedWeby(mWebFy.Value);
        }

        /// <summary>
        /// Uses whatever mAlphaV currently holds, so it must run after the matching AlphaV getter
        /// has been evaluated.
        /// </summary>
        double? GetVbUnstiffenedWeby()
        {
            return mDesignCode.VbUnstiffenedWeb(mAlphaV.Value, GetMember().VwyBuckling(mWebFy.Value).Value);
        }

        double? GetAlphaVUnstiffenedWebx()
        {
            return GetMember().AlphaVUnstiffenedWebx(mFlangeFy.Value);
        }

        double? GetVbUnstiffenedWebx()
        {
            return mDesignCode.VbUnstiffenedWeb(mAlphaV.Value,GetMember().VwxBuckling(mFlangeFy.Value).Value);
        }

        double? GetAlphaVStiffenedWeb()
        {
            return GetMember().AlphaVStiffenedWeb(mWebFy.Value);
        }
        
         double? GetAlphaD()
        {
            return GetMember().AlphaD(mWebFy.Value);
        }

        double? GetAlphaF()
        {
            return GetMember().AlphaF(mWebFy.Value);
        }

        /// <summary>
        /// Stiffened-web buckling combines the three alpha factors with the web buckling value; it
        /// needs mAlphaV, mAlphaD and mAlphaF from the stiffened branch of CalculateVby.
        /// </summary>
        double? GetVbStiffenedWeb()
        {
            return mDesignCode.VbStiffenedWeb(mAlphaV.Value, mAlphaD.Value, mAlphaF.Value, GetMember().VwyBuckling(mWebFy.Value).Value);
        }

        /// <summary>
        /// Computes the y-direction buckling capacity, first adding a warning when an unstiffened
        /// member fails the stiffened-web buckling check.
        /// </summary>
        void CalculateVby()
        {
            // The warning is added only when the stiffened-web check value is below the design
            // force Vt and the member has no stiffener; the calculation still continues with the
            // unstiffened branch.
            if (GetMember().ShearBucklingStiffenedWebCheck(mWebFy.Value).IsLessThan(GetForceVt())&&GetMember().HasStiffener!=true)
            {
                mResultCalculator.AddWarning(WarningsConstants97.WNG_SHEAR_STIFFENERS_ARE_REQUIRED);
            }
            
            // A stiffened web needs AlphaV, AlphaD and AlphaF before Vb. An unstiffened web needs
            // only AlphaV, which comes from a different member method.
            if (GetMember().HasStiffener)
            {
                mAlphaV = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAlphaVStiffenedWeb));
                mAlphaD = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAlphaD));

                mAlphaF = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAlphaF));
                mVby = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVbStiffenedWeb));
            }
            else
            {
                mAlphaV = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAlphaVUnstiffenedWeby));
                mVby = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVbUnstiffenedWeby));
            }
        }

        double? GetVby()
        {
            return mVby.Value;
        }

        /// <summary>
        /// The x direction has only the unstiffened path, and it overwrites mAlphaV.
        /// </summary>
        void CalculateVbx()
        {
            mAlphaV = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAlphaVUnstiffenedWebx));
            mVbx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVbUnstiffenedWebx));
        }

        double? GetVbx()
        {
            return mVbx.Value;
        }

        double? GetLambdaWpy()
        {
            return GetMember().LambdaWpy(mWebFy.Value);
        }

        /// <summary>
        /// Chooses the y nominal capacity. If slenderness is not applicable, or it is at or below
        /// the code limit, Vu equals the yield capacity Vw. Above the limit, Vu is the buckling
        /// capacity Vb. For example, a λ just over the limit sends the calculation through
        /// CalculateVby.
        /// </summary>
        void CalculateVuy()
        {
            if (GetMember().IsLambdaWpyApplicable())
            {
                mLambdaWpy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetLambdaWpy));
            }

            // mLambdaWpy stays null when IsLambdaWpyApplicable is false, and the null is what
            // selects the yield branch.
            if (mLambdaWpy == null)
            {
                mVuy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVwy));
            }
            else
            {
                // The comparison is inclusive, so a slenderness exactly at the limit still uses
                // Vw.
                if (mLambdaWpy.Value.IsLessOrEqualThan(mDesignCode.WebPanelSlendernessLimit()))
                {
                    mVuy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVwy));
                }
                else
                {
                    CalculateVby();
                    mVuy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVby));
                }
            }
        }

        double? GetVuy()
        {
            return mVuy.Value;
        }

        /// <summary>
        /// Vv is formed from the stress distribution factor and Vu, so CalculateVu must run before
        /// CalculateVv.
        /// </summary>
        double? GetVvy()
        {
            return GetMember().Vv(mStressRatioy.Value,mVuy.Value);
        }

        double? GetLambdaWpx()
        {
            return GetMember().LambdaWpx(mFlangeFy.Value);
        }

        /// <summary>
        /// Mirrors CalculateVuy for the x direction, using the flange yield stress and the x
        /// slenderness and buckling methods.
        /// </summary>
        void CalculateVux()
        {
            if (GetMember().IsLambdaWpxApplicable())
            {
                mLambdaWpx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetLambdaWpx),true);
            }

            if (mLambdaWpx == null)
            {
                mVux = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVwx));
            }
            else
            {       
                if (mLambdaWpx.Value.IsLessOrEqualThan(mDesignCode.WebPanelSlendernessLimit()))
                {
                    mVux = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVwx));
                }
                else
                {
                    CalculateVbx();
                    mVux = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVbx));
                }
            }
        }

        double? GetVux()
        {
            return mVux.Value;
        }

        double? GetVvx()
        {
            return GetMember().Vv(mStressRatiox.Value,mVux.Value);
        }

        /// <summary>
        /// The x reduction factor is formed from the y amplified moment Mampy and PhiMsy. The y
        /// reduction factor uses Mampx and PhiMsx. The stiffener flag is also passed to the code
        /// method.
        /// </summary>
        double? GetReductionFactorx()
        {
            return mDesignCode.ShearBendingInteractionReductionFactor(mMomentAmplification.Mampy.Value,  mBendingDesigner.PhiMsy.Value, GetMember().HasStiffener);
        }

        double? GetReductionFactory()
        {
            return mDesignCode.ShearBendingInteractionReductionFactor(mMomentAmplification.Mampx.Value,   mBendingDesigner.PhiMsx.Value, GetMember().HasStiffener);
        }

        /// <summary>
        /// Vvm combines the interaction reduction factor with Vv; both must already be stored by
        /// CalculateVv and the start of CalculateVvm.
        /// </summary>
        double? GetVvmx()
        {
            return mDesignCode.Vvm( mReductionFactorx.Value ,mVvx.Value);
        }

        double? GetVvmy()
        {
            return mDesignCode.Vvm(mReductionFactory.Value, mVvy.Value);
        }

        /// <summary>
        /// Each factored value applies the code's capacity method to the matching nominal value,
        /// PhiVv to Vv and PhiVvm to Vvm.
        /// </summary>
        double? GetPhiVvy()
        {
            return mDesignCode.PhiVv(mVvy.Value);
        }

        double? GetPhiVvx()
        {
            return mDesignCode.PhiVv(mVvx.Value);
        }

        double? GetPhiVvmx()
        {
            return mDesignCode.PhiVvm(mVvmx.Value);
        }

        double? GetPhiVvmy()
        {
            return mDesignCode.PhiVvm(mVvmy.Value);
        }

        /// <summary>
        /// Must run first: the yield stresses stored here feed every later getter that reads mWebFy
        /// or mFlangeFy.
        /// </summary>
        void CalculateVw()
        {
            mWebFy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetWebFy));
            mFlangeFy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFlangeFy));
            mVwy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVwy));
            mVwx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVwx));
        }

        /// <summary>
        /// y is computed before x, which decides which direction's AlphaV is left in the shared
        /// field.
        /// </summary>
        void CalculateVu()
        {
            CalculateVuy();
            mVuy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVuy));
             CalculateVux();
            mVux = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVux));
        }

        /// <summary>
        /// The stress factors come straight from member methods. The factored capacities pair y
        /// with force Vt and x with force Vr.
        /// </summary>
        void CalculateVv()
        {
            mStressRatioy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMember().NonUniformShearStressDistributionFactory));
            mStressRatiox = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMember().NonUniformShearStressDistributionFactorx));
            mVvy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVvy));
            mVvx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVvx));
            mPhiVvy = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiVvy), GetForceVt());
            mPhiVvx = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiVvx), GetForceVr());
        }

        /// <summary>
        /// Depends on Vv from CalculateVv and on the bending and moment amplification designers. As
        /// before, x capacities are checked against Vr and y capacities against Vt.
        /// </summary>
        void CalculateVvm()
        {
            mReductionFactorx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetReductionFactorx));
            mReductionFactory = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetReductionFactory));
            mVvmx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVvmx));
            mVvmy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVvmy));
            mPhiVvmx = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiVvmx), GetForceVr());
            mPhiVvmy = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiVvmy), GetForceVt());
        }

        /// <summary>
        /// The base class receives the design code, member and force. The bending and moment
        /// amplification designers are held only for their results.
        /// </summary>
        public CDesignerShear97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, M Member, CForce Force, ICombinedForcesBendingCapacities97 Bending, ICombinedForcesMomentAmplificationIntermediateResults97 MomentAmplification) : base(DesignCode, Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mBendingDesigner = Bending;
            mMomentAmplification = MomentAmplification;
        }

        /// <summary>
        /// The four steps must keep this order, because each reads fields written by the one
        /// before.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateVw();
            CalculateVu();
            CalculateVv();
            CalculateVvm();
        }

        /// <summary>
        /// Stores every capacity and intermediate result at the given Index. Fields never reached
        /// stay null and are stored as null, such as Vb on a yield path or AlphaD on an unstiffened
        /// web.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults97 Results, int Index)
        {
            Results.ShearCapacities.PhiVvr[Index] = mPhiVvx;
            Results.ShearCapacities.PhiVvt[Index] = mPhiVvy;
            Results.ShearCapacities.PhiVvmr[Index] = mPhiVvmx;
            Results.ShearCapacities.PhiVvmt[Index] = mPhiVvmy;
            Results.ShearIntermediateResults.WebFyShear[Index] = mWebFy;
            Results.ShearIntermediateResults.FlangeFyShear[Index] = mFlangeFy;
            Results.ShearIntermediateResults.AlphaV[Index] = mAlphaV;
            Results.ShearIntermediateResults.AlphaD[Index] = mAlphaD;
            Results.ShearIntermediateResults.AlphaF[Index] = mAlphaF;
            Results.ShearIntermediateResults.LambdaWpr[Index] = mLambdaWpx;
            Results.ShearIntermediateResults.LambdaWpt[Index] = mLambdaWpy;
            Results.ShearIntermediateResults.Vwr[Index] = mVwx;
            Results.ShearIntermediateResults.Vwt[Index] = mVwy;
            Results.ShearIntermediateResults.Vbr[Index] = mVbx;
            Results.ShearIntermediateResults.Vbt[Index] = mVby;
            Results.ShearIntermediateResults.Vur[Index] = mVux;
            Results.ShearIntermediateResults.Vut[Index] = mVuy;
            Results.ShearIntermediateResults.Vvr[Index] = mVvx;
            Results.ShearIntermediateResults.Vvt[Index] = mVvy;
            Results.ShearIntermediateResults.ReductionFactorr[Index] = mReductionFactorx;
            Results.ShearIntermediateResults.ReductionFactort[Index] = mReductionFactory;
            Results.ShearIntermediateResults.Vvmr[Index] = mVvmx;
            Results.ShearIntermediateResults.Vvmt[Index] = mVvmy;
        }

        /// <summary>
        /// Exposes the yield capacities; they are available once CalculateVw has run.
        /// </summary>
        public CIntermediateResult Vwx
        {
            get
            {
                return mVwx;
            }
        }

        public CIntermediateResult Vwy
        {
            get
            {
                return mVwy;
            }
        }

        /// <summary>
        /// Unwraps the capacity value, so it needs CalculateVv to have run, otherwise mPhiVvx is
        /// still null.
        /// </summary>
        public double PhiVvx
        {
            get
            {
                return mPhiVvx.Value;
            }
        }

        public double PhiVvy
        {
            get
            {
                return mPhiVvy.Value;
            }
        }
    }
}
