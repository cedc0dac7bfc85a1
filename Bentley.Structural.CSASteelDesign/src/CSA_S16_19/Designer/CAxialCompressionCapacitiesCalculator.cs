/*
 * Computes the factored axial compression resistances of one member: flexural buckling about x,
 * flexural buckling about y, and flexural-torsional buckling. Every step is kept as an
 * intermediate result. Calculate stores the effective length factors, the optional lambda and the
 * flags in fields. It then runs small getters through the shared result calculator in a fixed
 * order, because each getter reads fields filled by the ones before it: slenderness ratio, then
 * elastic buckling stress, then lambda, then resistance. The x and y chains run only when a
 * slenderness ratio can be formed for that axis, and the torsional chain reuses their elastic
 * stresses. Results stay in fields and are read back through the properties.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
    /// <summary>
    /// An instance is bound to one member and one result calculator, and Calculate may be called on
    /// it repeatedly. Fields are never cleared, so a chain skipped on a later call keeps whatever
    /// an earlier call stored.
    /// </summary>
    internal class CAxialCompressionCapacitiesCalculator
    {
        private readonly CMember19 mMemberDesign;
        private readonly IDesignCode19 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        /// <summary>
        /// Compression demand handed to CalculateCapacity together with each resistance getter.
        /// </summary>
        private double mPsCompression;
        /// <summary>
        /// Effective length factors as given to Calculate. A null Kx or Ky switches off the
        /// slenderness chain for that axis and also switches off the torsional chain.
        /// </summary>
        private double? mKx;
        private double? mKy;
        private double? mKz;
        /// <summary>
        /// When set, this replaces the computed lambda for all three buckling modes. When null,
        /// each mode derives lambda from its own elastic buckling stress.
        /// </summary>
        private double? mLambda;
        private bool mConsiderProbableYieldStress;
        private CCapacity mCrFlexuralBucklingx;
        private CCapacity mCrFlexuralBucklingy;
        private CCapacity mCrFlexuralTorsionalBuckling;
        /// <summary>
        /// These results stay null until their chain runs. Later getters read their Value, so they
        /// must be assigned in dependency order.
        /// </summary>
        private CIntermediateResult mAe;
        private CIntermediateResult mnFlexuralBuckling;
        private CIntermediateResult mlambdaFlexuralBucklingx;
        private CIntermediateResult mFex;
        private CIntermediateResult mEffectiveFactorKx;
        private CIntermediateResult mLx;
        private CIntermediateResult mSlendernessRatiox;
        private CIntermediateResult mlambdaFlexuralBucklingy;
        private CIntermediateResult mFey;
        private CIntermediateResult mEffectiveFactorKy;
        private CIntermediateResult mLy;
        private CIntermediateResult mSlendernessRatioy;
        private CIntermediateResult mnFlexuralTorsionalBuckling;
        private CIntermediateResult mlambdaFlexuralTorsionalBuckling;
        private CIntermediateResult mFez;
        private CIntermediateResult mEffectiveFactorKz;
        private CIntermediateResult mLz;
        private CIntermediateResult mFe;
        private bool mValidValues;
        private bool mHasMoments;

        #region Private Functions

        private CMember19 GetMember()
        {
            return mMemberDesign;
        }

        #region Effective area
        private double? GetAe()
        {
            return GetMember().EffectiveArea();
        }
        #endregion

        #region Parameter for compressive resistance
        /// <summary>
        /// Flexural buckling asks the member for n with both stress arguments set to 0. The
        /// torsional variant below passes the computed Fe and Fez instead.
        /// </summary>
        private double? GetnFlexuralBuckling()
        {
            return GetMember().ParameterForCompressiveResistance(0, 0);
        }

        /// <summary>
        /// Reads mFe and mFez, so it can run only after both are assigned in the torsional chain.
        /// </summary>
        private double? GetnFlexuralTorsionalBuckling()
        {
            return GetMember().ParameterForCompressiveResistance(mFe.Value, mFez.Value);
        }
        #endregion

        #region FlexuralBucklingx

        #region FlexuralBucklingxSlendernessRatio

        #region FlexuralBucklingxEffectiveLength
        private double? GetKx()
        {
            return mKx;
        }

        /// <summary>
        /// The x chain uses the member's Lr length; the y chain uses Lt and the z chain uses Ls.
        /// </summary>
        private double? GetLx()
        {
            return GetMember().Lr;
        }
        #endregion

        /// <summary>
        /// Returns null when Kx is null, and Calculate uses that null as its test for running the x
        /// chain. Otherwise the member forms the ratio from Kx and the moment flag.
        /// </summary>
        private double? GetSlendernessRatiox()
        {
            return GetKx() != null ? GetMember().SlendernessRatiox(mKx.Value, mHasMoments) : null;
        }
        #endregion

        #region FlexuralBucklingxElasticBuckingStress
        /// <summary>
        /// Reads the stored x slenderness result, so it must run after that result is assigned.
        /// </summary>
        private double? GetFex()
        {
            return GetMember().Fe(mSlendernessRatiox.Value);
        }
        #endregion

        #region FlexuralBucklingxLambda
        /// <summary>
        /// An explicit lambda from Calculate wins; otherwise lambda comes from Fex and the probable
        /// yield stress flag. For example, the compression designer's cross-section check passes 0,
        /// so every mode then uses lambda 0.
        /// </summary>
        private double? GetLambdaFlexuralBucklingx()
        {
            return mLambda != null ? mLambda : GetMember().lambda(mFex.Value, mConsiderProbableYieldStress);
        }
        #endregion

        #region Crx
        /// <summary>
        /// Combines the section class, the x lambda, the flexural n and the effective area. When no
        /// effective-area result exists, 0 is passed as the area argument. This must run last in
        /// the x chain because it reads lambda and n.
        /// </summary>
        private double? GetFactoredFlexuralBucklingResistancex()
        {
            return (mAe != null) ? GetMember().FactoredAxialCompressionResistance(GetMember().GetCompressionClass().SectionClass, mlambdaFlexuralBucklingx.Value, mnFlexuralBuckling.Value, mAe.Value, mConsiderProbableYieldStress) 
                : GetMember().FactoredAxialCompressionResistance(GetMember().GetCompressionClass().SectionClass, mlambdaFlexuralBucklingx.Value, mnFlexuralBuckling.Value, 0, mConsiderProbableYieldStress);
        }
        #endregion

        #endregion FlexuralBucklingx

        #region FlexuralBucklingy

        #region FlexuralBucklingySlendernessRatio

        #region FlexuralBucklingyEffectiveLength
        private double? GetKy()
        {
            return mKy;
        }

        private double? GetLy()
        {
            return GetMember().Lt;
        }
        #endregion

        /// <summary>
        /// Same rules as the x ratio, but driven by Ky: a null Ky yields null and skips the y
        /// chain.
        /// </summary>
        private double? GetSlendernessRatioy()
        {
            return GetKy() != null ? GetMember().SlendernessRatioy(mKy.Value, mHasMoments) : null;
        }

        #endregion

        #region FlexuralBucklingyElasticBuckingStress
        /// <summary>
        /// Reads the stored y slenderness result, so it must follow it in the y chain.
        /// </summary>
        private double? GetFey()
        {
            return GetMember().Fe(mSlendernessRatioy.Value);
        }
        #endregion

        #region FlexuralBucklingyLambda
        private double? GetLambdaFlexuralBucklingy()
        {
            return mLambda != null ? mLambda : GetMember().lambda(mFey.Value, mConsiderProbableYieldStress);
        }
        #endregion

        #region Cry
        /// <summary>
        /// Mirrors the x resistance using the y lambda. The single flexural n from
        /// GetnFlexuralBuckling serves both axes.
        /// </summary>
        private double? GetFactoredFlexuralBucklingResistancey()
        {
            return (mAe != null) ? GetMember().FactoredAxialCompressionResistance(GetMember().GetCompressionClass().SectionClass, mlambdaFlexuralBucklingy.Value, mnFlexuralBuckling.Value, mAe.Value, mConsiderProbableYieldStress)
                : GetMember().FactoredAxialCompressionResistance(GetMember().GetCompressionClass().SectionClass, mlambdaFlexuralBucklingy.Value, mnFlexuralBuckling.Value, 0, mConsiderProbableYieldStress);
        }
        #endregion

        #endregion FlexuralBucklingy

        #region FlexuralTorsionalBuckling

        #region FlexuralTorsionalBucklingZ

        #region FlexuralTorsionalBucklingzEffectiveLength
        private double? GetKz()
        {
            return mKz;
        }

        private double? GetLz()
        {
            return GetMember().Ls;
        }
        #endregion

        #region FlexuralTorsionalBucklingzElasticBuckingStress
        /// <summary>
        /// Uses the stored Kz result rather than the raw mKz, so mEffectiveFactorKz has to be
        /// assigned first.
        /// </summary>
        private double? GetFez()
        {
            return GetMember().Fez(mEffectiveFactorKz.Value);
        }
        #endregion

        #endregion

        #region FlexuralTorsionalBucklingzzElasticBuckingStress
        /// <summary>
        /// Where flexural-torsional buckling applies, the member combines Fex, Fey and Fez.
        /// Otherwise it falls back to Fex when an x slenderness ratio exists, and to Fey when it
        /// does not.
        /// </summary>
        private double? GetFeFlexuralTorsionalBuckling()
        {
            if (GetMember().FlexuralTorsionalBucklingApply())
                return GetMember().FeFlexuralTorsionalBuckling(mFex.Value, mFey.Value, mFez.Value);
            return GetSlendernessRatiox() != null ? GetFex() : GetFey();
        }
        #endregion

        #region FlexuralTorsionalBuckingLambda
        /// <summary>
        /// Same override rule as the flexural lambdas, but the computed value is derived from the
        /// combined Fe.
        /// </summary>
        private double? GetLambdaFlexuralTorsionalbuckling()
        {
            return mLambda != null ? mLambda : GetMember().lambda(mFe.Value, mConsiderProbableYieldStress);
        }
        #endregion

        #region CrzCr1

        /// <summary>
        /// Uses the torsional n and lambda in place of the flexural ones. The area handling matches
        /// the x and y resistances, including the 0 fallback.
        /// </summary>
        private double? GetFactoredFlexuralTorsionalBucklingResistance()
        {
            return (mAe != null) ? GetMember().FactoredAxialCompressionResistance(GetMember().GetCompressionClass().SectionClass, mlambdaFlexuralTorsionalBuckling.Value, mnFlexuralTorsionalBuckling.Value, mAe.Value, mConsiderProbableYieldStress)
                : GetMember().FactoredAxialCompressionResistance(GetMember().GetCompressionClass().SectionClass, mlambdaFlexuralTorsionalBuckling.Value, mnFlexuralTorsionalBuckling.Value, 0, mConsiderProbableYieldStress);
        }
        #endregion

        #endregion FlexuralTortionalBuckling

        #endregion Private Functions

        #region Public Functions
        /// <summary>
        /// Only stores the collaborators; nothing is computed until Calculate is called.
        /// </summary>
        public CAxialCompressionCapacitiesCalculator(CMember19 MemberDesign, IDesignCode19 DesignCode, CResultCalculator ResultCalculator)
        {
            mMemberDesign = MemberDesign;
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mValidValues = false;
        }

        /// <summary>
        /// Passes a null lambda, so every mode derives lambda from its own elastic stress.
        /// </summary>
        public void Calculate(double PsCompression, double? Kx, double? Ky, double? Kz, bool ConsiderProbableYieldStress, bool HasUniaxialMoment)
        {
            Calculate(PsCompression, Kx, Ky, Kz, null, ConsiderProbableYieldStress, HasUniaxialMoment);
        }

        /// <summary>
        /// Ae and the flexural n come first because all three resistances read them. The torsional
        /// chain comes last because it reads Fex and Fey from the two axis chains.
        /// </summary>
        public void Calculate(double PsCompression, double? Kx, double? Ky, double? Kz, double? Lambda, bool ConsiderProbableYieldStress, bool HasMoments)
        {
            mValidValues = true;
            mPsCompression = PsCompression;
            mKx = Kx;
            mKy = Ky;
            mKz = Kz;
            mLambda = Lambda;
            mConsiderProbableYieldStress = ConsiderProbableYieldStress;
            mHasMoments = HasMoments;

            mAe = mResultCalculator.CalculateIntermediateResult(GetAe, true);
            mnFlexuralBuckling = mResultCalculator.CalculateIntermediateResult(GetnFlexuralBuckling);

            // GetSlendernessRatiox is evaluated here as a guard and again inside the chain. A null
            // Kx, or a null ratio from the member, skips the whole x chain.
            if (GetSlendernessRatiox() != null)
            {
                mLx = mResultCalculator.CalculateIntermediateResult(GetLx);
                mEffectiveFactorKx = mResultCalculator.CalculateIntermediateResult(GetKx);
                mSlendernessRatiox = mResultCalculator.CalculateIntermediateResult(GetSlendernessRatiox, true);
                mFex = mResultCalculator.CalculateIntermediateResult(GetFex);
                mlambdaFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(GetLambdaFlexuralBucklingx);
                // The resistance is evaluated through the result calculator together with the
                // compression demand.
                mCrFlexuralBucklingx = mResultCalculator.CalculateCapacity(GetFactoredFlexuralBucklingResistancex, mPsCompression);
            }

            if (GetSlendernessRatioy() != null)
            {
                mLy = mResultCalculator.CalculateIntermediateResult(GetLy);
                mEffectiveFactorKy = mResultCalculator.CalculateIntermediateResult(GetKy);
                mSlendernessRatioy = mResultCalculator.CalculateIntermediateResult(GetSlendernessRatioy, true);
                mFey = mResultCalculator.CalculateIntermediateResult(GetFey);
                mlambdaFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(GetLambdaFlexuralBucklingy);
                mCrFlexuralBucklingy = mResultCalculator.CalculateCapacity(GetFactoredFlexuralBucklingResistancey, mPsCompression);
            }

            // The torsional chain needs the member to report that flexural-torsional buckling
            // applies and needs both Kx and Ky to be given. It then reads mFex and mFey, which the
            // chains above fill.
            if (GetMember().FlexuralTorsionalBucklingApply() && mKx.HasValue && mKy.HasValue)
            {
                mEffectiveFactorKz = mResultCalculator.CalculateIntermediateResult(GetKz);
                mLz = mResultCalculator.CalculateIntermediateResult(GetLz);
                mFez = mResultCalculator.CalculateIntermediateResult(GetFez);
                mFe = mResultCalculator.CalculateIntermediateResult(GetFeFlexuralTorsionalBuckling);
                if (GetMember().IsFeEqualToFezForBuiltUpI(mFe.Value, mFez.Value))
                    mResultCalculator.AddWarning(WarningsConstants19.WNG_COMPRESSIVE_RESISTANCE_PARAMETER_N_VALUE_NEEDS_TO_CHANGE);
                // n depends on Fe and Fez, so it follows them. Lambda then reads mFe, and the
                // resistance reads both n and lambda.
                mnFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetnFlexuralTorsionalBuckling);
                mlambdaFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetLambdaFlexuralTorsionalbuckling);
                mCrFlexuralTorsionalBuckling = mResultCalculator.CalculateCapacity(GetFactoredFlexuralTorsionalBucklingResistance, mPsCompression);
            }
        }

        #endregion Public Functions

        #region Public Properties

        /// <summary>
        /// The properties return stored results, and each is null until its chain has run at least
        /// once.
        /// </summary>
        public CIntermediateResult Ae
        {
            get { return mAe; }
        }

        #region Buckling X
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

        public CIntermediateResult nFlexuralBuckling
        {
            get { return mnFlexuralBuckling; }
        }

        public CIntermediateResult LambdaFlexuralBucklingx
        {
            get { return mlambdaFlexuralBucklingx; }
        }

        public CCapacity FactoredFlexuralBucklingResistancex
        {
            get { return mCrFlexuralBucklingx; }
        }
        #endregion Buckling X

        #region Buckling Y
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
            get{ return mCrFlexuralBucklingy; }
        }
        #endregion Buckling Y

        #region Torsional Buckling
        /// <summary>
        /// The z-axis and combined results exist only after the torsional chain has run.
        /// </summary>
        public CIntermediateResult Kz
        {
            get { return mEffectiveFactorKz; }
        }

        public CIntermediateResult Lz
        {
            get { return mLz; }
        }

        public CIntermediateResult Fe
        {
            get { return mFe; }
        }

        public CIntermediateResult nFlexuralTorsionalBuckling
        {
            get { return mnFlexuralTorsionalBuckling; }
        }

        public CIntermediateResult Fez
        {
            get { return mFez; }
        }

        public CIntermediateResult LambdaFlexuralTorsionalbuckling
        {
            get { return mlambdaFlexuralTorsionalBuckling; }
        }

        public CCapacity FactoredFlexuralTorsionalBucklingResistance
        {
            get { return mCrFlexuralTorsionalBuckling; }
        }
        #endregion Torsional Buckling
        #endregion Public Properties
    }
}
