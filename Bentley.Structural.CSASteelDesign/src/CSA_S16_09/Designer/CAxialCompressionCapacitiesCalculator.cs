/*
 * Computes one member's factored axial compression resistances for flexural buckling about x,
 * about y, and for flexural-torsional buckling, and records each intermediate value through the
 * shared CResultCalculator. Calculate first copies its inputs into fields. It then hands private
 * getters to CalculateIntermediateResult or CalculateCapacity in a fixed order, and each getter
 * reads fields set by earlier steps: Fe needs the slenderness ratio, lambda needs Fe, and each
 * resistance needs lambda, n and Ae. Callers read the results through the read-only properties
 * after Calculate returns. One instance can be recalculated with new inputs.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
    /// <summary>
    /// The x, y and z axes here receive the K factors the designer takes from the member's Kr, Kt
    /// and Ks, so the designer stores x, y and z results under r, t and s names.
    /// </summary>
    internal class CAxialCompressionCapacitiesCalculator
    {
        private readonly CMember09 mMemberDesign;

        private readonly IDesignCode09 mDesignCode;

        private readonly CResultCalculator mResultCalculator;

        /// <summary>
        /// This is the compressive demand that Calculate passes to every CalculateCapacity call, so
        /// all three resistances are measured against the same force.
        /// </summary>
        private double mPsCompression;

        /// <summary>
        /// A null K switches off its axis block in Calculate. A null Kx or Ky also switches off
        /// flexural-torsional buckling.
        /// </summary>
        private double? mKx;

        private double? mKy;

        private double? mKz;

        /// <summary>
        /// When this has a value, it replaces every derived lambda. For example, Lambda 0 gives all
        /// three resistances a slenderness factor of 0, whatever their Fe values are.
        /// </summary>
        private double? mLambda;

        private bool mConsiderProbableYieldStress;

        private CCapacity mCrFlexuralBucklingx;

        private CCapacity mCrFlexuralBucklingy;

        private CCapacity mCrFlexuralTorsionalBuckling;

        private CIntermediateResult mAe;

        private CIntermediateResult mnFlexuralBuckling;

        private CIntermediateResult mlambdaFlexuralBucklingx, mFex, mEffectiveFactorKx, mLx, mSlendernessRatiox;

        private CIntermediateResult mlambdaFlexuralBucklingy, mFey, mEffectiveFactorKy, mLy, mSlendernessRatioy;

        private CIntermediateResult mnFlexuralTorsionalBuckling, mlambdaFlexuralTorsionalBuckling, mFeFlexuralTorsionalBuckling, mFez, mEffectiveFactorKz, mLz;

        private bool mValidValues;

        private bool mHasMoments;

        private CMember09 GetMember()
        {
            return mMemberDesign;
        }

        public CAxialCompressionCapacitiesCalculator
        (
            CMember09 MemberDesign,
            IDesignCode09 DesignCode,
            CResultCalculator ResultCalculator
        )
        {
            mMemberDesign = MemberDesign;
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mValidValues = false;
        }

        private double? GetAe()
        {
            return GetMember().EffectiveArea();
        }

        private double? GetnFlexuralBuckling()
        {
            return GetMember().ParameterForCompressiveResistance();
        }

        //Flexural buckling about the x-axis
        private double? GetKx()
        {
            return mKx;
        }

        private double? GetLx()
        {
            return GetMember().Lr;
        }

        /// <summary>
        /// Returns null when no Kx was supplied, and Calculate uses that null as the switch for the
        /// whole x-axis block. The HasMoments flag passes straight through to the member's
        /// slenderness calculation.
        /// </summary>
        private double? GetSlendernessRatiox()
        {
            if (mKx.HasValue)
                return GetMember().SlendernessRatiox(mKx.Value, mHasMoments);

            return null;
        }

        private double? GetFex()
        {
            // Reads the recorded slenderness result rather than recomputing it, so
            // mSlendernessRatiox must be assigned earlier in the same Calculate call.
            return GetMember().Fe(mSlendernessRatiox.Value);
        }

        /// <summary>
        /// A supplied lambda takes precedence. Only when none was given is lambda derived from Fex
        /// and the probable-yield-stress option.
        /// </summary>
        private double? GetLambdaFlexuralBucklingx()
        {
            if (mLambda.HasValue)
                return mLambda;

            return GetMember().lambda(mFex.Value, mConsiderProbableYieldStress);
        }

        private double? GetFactoredFlexuralBucklingResistancex()
        {
            // When the effective area result object is null, an area of 0 is passed, and mAe.Value
            // is not read.
            if (mAe != null)
                return GetMember().FactoredAxialCompressionResistance(GetMember().GetCompressionClass().SectionClass, mlambdaFlexuralBucklingx.Value, mnFlexuralBuckling.Value, mAe.Value, mConsiderProbableYieldStress);
            else
                return GetMember().FactoredAxialCompressionResistance(GetMember().GetCompressionClass().SectionClass, mlambdaFlexuralBucklingx.Value, mnFlexuralBuckling.Value, 0, mConsiderProbableYieldStress);
        }

        //Flexural buckling about the y-axis
        private double? GetKy()
        {
            return mKy;
        }

        private double? GetLy()
        {
            return GetMember().Lt;
        }

        private double? GetSlendernessRatioy()
        {
            if (mKy.HasValue)
                return GetMember().SlendernessRatioy(mKy.Value, mHasMoments);

            return null;
        }

        private double? GetFey()
        {
            // Like the x axis, this needs mSlendernessRatioy assigned first in the same call.
            return GetMember().Fe(mSlendernessRatioy.Value);
        }

        private double? GetLambdaFlexuralBucklingy()
        {
            if (mLambda.HasValue)
                return mLambda;

            return GetMember().lambda(mFey.Value, mConsiderProbableYieldStress);
        }

        private double? GetFactoredFlexuralBucklingResistancey()
        {
            if (mAe != null)                
                return GetMember().FactoredAxialCompressionResistance(GetMember().GetCompressionClass().SectionClass, mlambdaFlexuralBucklingy.Value, mnFlexuralBuckling.Value, mAe.Value, mConsiderProbableYieldStress);
            else
                return GetMember().FactoredAxialCompressionResistance(GetMember().GetCompressionClass().SectionClass, mlambdaFlexuralBucklingy.Value, mnFlexuralBuckling.Value, 0, mConsiderProbableYieldStress);
        }

        private double? GetnFlexuralTorsionalBuckling()
        {
            // For flexural-torsional buckling, n comes from the design code. For flexural buckling
            // it comes from the member.
            return mDesignCode.ParameterForCompressiveResistanceForTorsionalBuckling();
        }

        private double? GetKz()
        {
            return mKz;
        }

        private double? GetLz()
        {
            return GetMember().Ls;
        }

        private double? GetFez()
        {
            // Reads the recorded Kz result object rather than mKz, so mEffectiveFactorKz must be
            // assigned before mFez.
            return GetMember().Fez(mEffectiveFactorKz.Value);
        }

        private double? GetFeFlexuralTorsionalBuckling()
        {
            // Combines the x, y and z elastic limits. It therefore depends on both flexural blocks
            // having run in this call, which the Kx and Ky guard in Calculate ensures.
            return GetMember().FeFlexuralTorsionalBuckling(mFex.Value, mFey.Value, mFez.Value);
        }

        private double? GetLambdaFlexuralTorsionalbuckling()
        {
            if (mLambda.HasValue)
                return mLambda;

            return GetMember().lambda(mFeFlexuralTorsionalBuckling.Value, mConsiderProbableYieldStress);
        }

        private double? GetFactoredFlexuralTorsionalBucklingResistance()
        {
            if (mAe != null)
                return GetMember().FactoredAxialCompressionResistance(GetMember().GetCompressionClass().SectionClass, mlambdaFlexuralTorsionalBuckling.Value, mnFlexuralTorsionalBuckling.Value, mAe.Value, mConsiderProbableYieldStress);
            else
                return GetMember().FactoredAxialCompressionResistance(GetMember().GetCompressionClass().SectionClass, mlambdaFlexuralTorsionalBuckling.Value, mnFlexuralTorsionalBuckling.Value, 0, mConsiderProbableYieldStress);
        }

        public void Calculate
        (
            double PsCompression,
            double? Kx,
            double? Ky,
            double? Kz,
            bool ConsiderProbableYieldStress,
            bool HasMoments)
        {
            // Passes a null lambda, so every lambda is derived from its elastic buckling limit
            // instead of being forced.
            Calculate(PsCompression, Kx, Ky, Kz, null, ConsiderProbableYieldStress, HasMoments);
        }

        public void Calculate
        (
            double PsCompression, 
            double? Kx, 
            double? Ky, 
            double? Kz, 
            double? Lambda, 
            bool ConsiderProbableYieldStress,
            bool HasMoments 
        )
        {
            // All inputs are stored before any step runs because the getters take no parameters
            // and read these fields.
            mValidValues = true;
            mPsCompression = PsCompression;
            mKx = Kx;
            mKy = Ky;
            mKz = Kz;
            mLambda = Lambda;
            mConsiderProbableYieldStress = ConsiderProbableYieldStress;
            mHasMoments = HasMoments;
            

            //Effective area
            mAe = mResultCalculator.CalculateIntermediateResult(GetAe, true);

            //Parameter to account for compressive resistance
            mnFlexuralBuckling = mResultCalculator.CalculateIntermediateResult(GetnFlexuralBuckling);

            // Example: Kx = 1 and Ky = null runs this block and skips the y block. It also skips
            // flexural-torsional buckling, because the guard below needs both Kx and Ky.
            if (GetSlendernessRatiox().HasValue)
            {
                //Length for determining the kr slenderness ratio
                mLx = mResultCalculator.CalculateIntermediateResult(GetLx);
                //Effective length factor for the slenderness ratio about the x-axis
                mEffectiveFactorKx = mResultCalculator.CalculateIntermediateResult(GetKx);
                //Slenderness ratio about the x-axis 
                mSlendernessRatiox = mResultCalculator.CalculateIntermediateResult(GetSlendernessRatiox, true);

                //Elastic flexural buckling limit about the x-axis
                mFex = mResultCalculator.CalculateIntermediateResult(GetFex);

                //Slenderness ratio factor
                mlambdaFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(GetLambdaFlexuralBucklingx);

                //Factored flexural buckling resistance about the x-axis
                mCrFlexuralBucklingx = mResultCalculator.CalculateCapacity(GetFactoredFlexuralBucklingResistancex, mPsCompression);

            }

            // Same sequence as the x axis, but using the member's Lt and SlendernessRatioy.
            if (GetSlendernessRatioy().HasValue)
            {
                //Length for determining the kt slenderness ratio
                mLy = mResultCalculator.CalculateIntermediateResult(GetLy);
                //Effective length factor for the slenderness ratio about the y-axis
                mEffectiveFactorKy = mResultCalculator.CalculateIntermediateResult(GetKy);
                //Slenderness ratio about the y-axis
                mSlendernessRatioy = mResultCalculator.CalculateIntermediateResult(GetSlendernessRatioy, true);

                //Elastic flexural buckling limit about the y-axis
                mFey = mResultCalculator.CalculateIntermediateResult(GetFey);

                //Slenderness ratio factor
                mlambdaFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(GetLambdaFlexuralBucklingy);

                //Factored flexural buckling resistance about the y-axis
                mCrFlexuralBucklingy = mResultCalculator.CalculateCapacity(GetFactoredFlexuralBucklingResistancey, mPsCompression);
            }

            // Requires both Kx and Ky, as well as the member allowing flexural-torsional buckling.
            // GetFeFlexuralTorsionalBuckling reads mFex and mFey, which only the two blocks above
            // assign in this call.
            if (GetMember().FlexuralTorsionalBucklingApply() && mKx.HasValue && mKy.HasValue)
            {
                //Effective length factor for torsional buckling
                mEffectiveFactorKz = mResultCalculator.CalculateIntermediateResult(GetKz);
                //Length for determining the ks slenderness ratio
                mLz = mResultCalculator.CalculateIntermediateResult(GetLz);
                //Parameter to account for compressive resistance for flexural torsional buckling
                mnFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetnFlexuralTorsionalBuckling);
                //Elastic torsional buckling limit about the z-axis
                mFez = mResultCalculator.CalculateIntermediateResult(GetFez);
                //Elastic flexural torsional buckling limit
                mFeFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetFeFlexuralTorsionalBuckling);

                //Slenderness ratio factor
                mlambdaFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetLambdaFlexuralTorsionalbuckling);

                //Factored flexural torsional buckling resistance
                mCrFlexuralTorsionalBuckling = mResultCalculator.CalculateCapacity(GetFactoredFlexuralTorsionalBucklingResistance, mPsCompression);

            }
        }

        /// <summary>
        /// Each property returns the object stored by the most recent Calculate that reached that
        /// step. It returns null if no call has reached it, and skipped steps are not cleared.
        /// </summary>
        public CIntermediateResult Ae
        {
            get { return mAe; }
        }

        public CIntermediateResult nFlexuralBuckling
        {
            get { return mnFlexuralBuckling; }
        }

        public CIntermediateResult Kx
        {
            get { return mEffectiveFactorKx; }
        }

        public CIntermediateResult Lx
        {
            get { return mLx; }
        }

        public CIntermediateResult SlendernessRatiox
        {
            get { return mSlendernessRatiox; }
        }

        public CIntermediateResult Fex
        {
            get { return mFex; }
        }

        public CIntermediateResult LambdaFlexuralBucklingx
        {
            get { return mlambdaFlexuralBucklingx; }
        }

        public CCapacity FactoredFlexuralBucklingResistancex
        {
            get { return mCrFlexuralBucklingx; }
        }

        public CIntermediateResult Ky
        {
            get { return mEffectiveFactorKy; }
        }

        public CIntermediateResult Ly
        {
            get { return mLy; }
        }

        public CIntermediateResult SlendernessRatioy
        {
            get { return mSlendernessRatioy; }
        }

        public CIntermediateResult Fey
        {
            get { return mFey; }
        }

        public CIntermediateResult LambdaFlexuralBucklingy
        {
            get { return mlambdaFlexuralBucklingy; }
        }

        public CCapacity FactoredFlexuralBucklingResistancey
        {
            get { return mCrFlexuralBucklingy; }
        }

        public CIntermediateResult Kz
        {
            get { return mEffectiveFactorKz; }
        }

        public CIntermediateResult Lz
        {
            get { return mLz; }
        }

        public CIntermediateResult nFlexuralTorsionalBuckling
        {
            get { return mnFlexuralTorsionalBuckling; }
        }

        public CIntermediateResult Fez
        {
            get { return mFez; }
        }

        public CIntermediateResult FeFlexuralTorsionalBuckling
        {
            get { return mFeFlexuralTorsionalBuckling; }
        }

        public CIntermediateResult LambdaFlexuralTorsionalbuckling
        {
            get { return mlambdaFlexuralTorsionalBuckling; }
        }

        public CCapacity FactoredFlexuralTorsionalBucklingResistance
        {
            get { return mCrFlexuralTorsionalBuckling; }
        }
    }
}
