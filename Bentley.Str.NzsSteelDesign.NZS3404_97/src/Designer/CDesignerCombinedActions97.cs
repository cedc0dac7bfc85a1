/*
 * Computes combined-action capacities for a member carrying moments about both axes together with
 * axial force. These are section capacities reduced for axial force, a section biaxial
 * interaction, member in-plane and out-of-plane capacities, and member biaxial interactions for
 * tension and for compression. Bending, axial and amplified-moment inputs come from the four
 * result objects given to the constructor, read through .Value, so those objects must be filled
 * beforehand. InternalDesign runs the steps in a fixed order because later getters read fields set
 * by earlier steps, mainly PhiMrx and PhiMry. A missing input makes a getter return null instead
 * of a number.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
    using System;
    using Bentley.Structural.SteelDesign;
    using SectionClassifier;
    using MathExtensions;

    /// <summary>
    /// Designs the capacity of the member with applied to NZS3404-97
    /// </summary>
    internal class CDesignerCombinedActions97<M> : CDesigner<M, IMemberDesignResults97> where M : Member.CMember97
    {
        #region Fields
        private readonly DesignCode.IDesignCode97 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        /// <summary>
        /// Source of Msx, Msy, Mbx, Mbxo, Kl and the slenderness classifications used by every
        /// capacity getter.
        /// </summary>
        private readonly ICombinedForcesBendingCapacities97 mBending;
        private readonly ICombinedForcesAxialCompressionCapacities97 mAxialCompression;
        private readonly ICombinedForcesAxialTensionCapacities97 mAxialTension;
        /// <summary>
        /// Supplies the amplified moments Mampx and Mampy that the capacities are compared with and
        /// that the interactions use.
        /// </summary>
        private readonly ICombinedForcesMomentAmplificationIntermediateResults97 mMomentAmplification;

        /// <summary>
        /// Table 8.1 classifications redone for bending about each axis alone; x pairs with the
        /// r-direction moment, y with the t-direction moment.
        /// </summary>
        private ISegmentClassification97 mSectionClassificationx_Table_8_1;
        private ISegmentClassification97 mSectionClassificationy_Table_8_1;

        private CIntermediateResult mLambasx;
        private CIntermediateResult mLambasyx;
        private CIntermediateResult mLambasy;
        private CIntermediateResult mLambasyy;

        /// <summary>
        /// Section capacities reduced for axial force; the in-plane, out-of-plane and biaxial steps
        /// cap or combine with these.
        /// </summary>
        private CCapacity mPhiMrx;
        private CCapacity mPhiMry;
        private CCapacity mBiaxialBendingSection;
        private CCapacity mPhiMix;
        private CCapacity mPhiMiy;
        private CCapacity mPhiMoxTension;
        private CCapacity mPhiMoxCompression;
        private CCapacity mBiaxialBendingMemberTension;
        private CCapacity mBiaxialBendingMemberCompression;

        /// <summary>
        /// PhiMcx is min(PhiMix, PhiMoxCompression) and PhiMtx is min(PhiMrx, PhiMoxTension); they
        /// feed the member biaxial interactions.
        /// </summary>
        private CIntermediateResult mPhiMcx;
        private CIntermediateResult mPhiMtx;
        private CIntermediateResult mAlphabc;
        private CIntermediateResult mPhiNoz;
        private CIntermediateResult mGamma;

        #endregion

        #region Result Function

        private double? GetLambdasx()
        {
            return mSectionClassificationx_Table_8_1.Lambdas;
        }
        private double? GetLambdasyx()
        {
            return mSectionClassificationx_Table_8_1.Lambdasy;
        }
        private double? GetLambdasy()
        {
            return mSectionClassificationy_Table_8_1.Lambdas;
        }
        private double? GetLambdasyy()
        {
            return mSectionClassificationy_Table_8_1.Lambdasy;
        }

        private double? GetGamma()
        {
            // Needs PhiNs from the axial compression results; it is used only by the alternative
            // section biaxial formula.
            return mDesignCode.Gamma(GetForcePsCompression(), mAxialCompression.PhiNs.Value);
        }

        /// <summary>
        /// Section biaxial bending capacity
        /// </summary>        
        private double? GetSectionBiaxialBending()
        {
            // Without both section capacities and gamma no interaction value can be formed, so the
            // result is null.
            if (mPhiMrx == null
                || mPhiMry == null
                || mGamma == null)
            {
                return null;
            }

            // Decides per axis whether the alternative provision applies, from the bending
            // slenderness class, the Table 8.1 class, whether any tension is present, kf·Ns, the
            // compression force and PhiNs.
            bool lIsStr8460AlternativeD = GetMember().IsAlternativeMethodApplicable(
                mBending.SlendernessClassificationx,
                mSectionClassificationx_Table_8_1.SlendernessClassification,
                GetForcePsTension() > 0.0,
                mAxialCompression.KfNs.Value,
                GetForcePsCompression(),
                mAxialCompression.PhiNs.Value);

            bool lIsStr8461AlternativeD = GetMember().IsAlternativeMethodApplicable(
                mBending.SlendernessClassificationy,
                mSectionClassificationy_Table_8_1.SlendernessClassification,
                GetForcePsTension() > 0.0,
                mAxialCompression.KfNs.Value,
                GetForcePsCompression(),
                mAxialCompression.PhiNs.Value);

            // The alternative formula with gamma is used only when both axes qualify; if either
            // fails, the general formula below is used.
            if (lIsStr8460AlternativeD && lIsStr8461AlternativeD)
            {
                return mDesignCode.BiaxialBendingAlternativeDesignProvision(
                    mMomentAmplification.Mampx.Value, mPhiMrx.Value,
                    mMomentAmplification.Mampy.Value, mPhiMry.Value,
                    mGamma.Value);
            }

            // The general formula uses the total Ps and the axial capacity that GetAxialCapacity
            // picks by the sign of Ps.
            return mDesignCode.BiaxialBendingSection(
                GetForcePs(),
                GetAxialCapacity(),
                mMomentAmplification.Mampx.Value,
                mPhiMrx.Value,
                mMomentAmplification.Mampy.Value,
                mPhiMry.Value);
        }


        /// <summary>
        /// Member Out-of-Plane Includes lateral torsional for beam
        /// </summary>
        private double? GetMemberBiaxialBendingTension()
        {
            if (mPhiMtx == null || mPhiMry == null)
            {
                return null;
            }
            // Evaluated only under tension with both moments above MathEx.ZERO, so a case with
            // either moment near zero gets no member biaxial tension result.
            if (GetForcePsTension() <= 0.0
                || Math.Abs(GetForceMr()) <= MathEx.ZERO
                || Math.Abs(GetForceMt()) <= MathEx.ZERO)
            {
                return null;
            }
            return mDesignCode.BiaxialBendigMemberTension(
                mMomentAmplification.Mampx.Value,
                mPhiMtx.Value,
                mMomentAmplification.Mampy.Value,
                mPhiMry.Value);
        }

        /// <summary>
        /// Member Out-of-Plane compression
        /// </summary>
        private double? GetMemberBiaxialBendingCompression()
        {
            if (mPhiMcx == null || mPhiMiy == null)
            {
                return null;
            }
            // The compression counterpart is skipped whenever any tension is present or either
            // moment is near zero, so it also runs when the force has neither tension nor
            // compression.
            if (GetForcePsTension() > 0.0
                || Math.Abs(GetForceMr()) <= MathEx.ZERO
                || Math.Abs(GetForceMt()) <= MathEx.ZERO)
            {
                return null;
            }
            return mDesignCode.BiaxialBendigMemberCompression(
                mMomentAmplification.Mampx.Value,
                mPhiMcx.Value,
                mMomentAmplification.Mampy.Value,
                mPhiMiy.Value);
        }

        /// <summary>
        /// Get Betamx for restraint length
        /// </summary>
        /// <remarks>
        /// Member is always loaded where pivot-curve corresponds to "r" direction
        /// with unequal pivot end moments
        /// </remarks>
        private double GetBetamx()
        {

            // Uses the same pairing as the base Betam for r: t-direction transverse load with
            // r-direction end moments M1r and M5r.
            return mDesignCode.BetamForRestraintLength(
                GetForceTransverseLoadt(),
                GetForceM1r(),
                GetForceM5r());
        }

        /// <summary>
        /// Get Betamy for restraint length
        /// </summary>
        /// <remarks>
        /// Member is always loaded where strong-axis curve corresponds to "t" direction
        /// with unequal pivot end moments
        /// </remarks>
        private double GetBetamy()
        {
            return mDesignCode.BetamForRestraintLength(
                GetForceTransverseLoadr(),
                GetForceM1t(),
                GetForceM5t());
        }

        /// <remarks>
        /// Present limited to Bz, conservative
        ///</remarks>   
        private double? GetAlphabc()
        {
            // Requires the r-direction Betam, preset or computed; Nullable.Value throws if both
            // are missing.
            return mDesignCode.Alphabc(
                GetForceBetamForMomentAmplificationr().Value,
                GetForcePsCompression(),
                mAxialCompression.PhiNcy.Value);
        }

        /// <summary>
        /// The value is asked from the member directly, with no force or capacity input.
        /// </summary>
        private double? GetPhiNoz()
        {
            return GetMember().PhiNoz();
        }

        private double? GetPhiMrx()
        {
            // Both branches use Msx, the total Ps and GetAxialCapacity; only the formula changes
            // when the alternative provision applies to the x axis.
            if (GetMember().IsAlternativeMethodApplicable(
                mBending.SlendernessClassificationx,
                mSectionClassificationx_Table_8_1.SlendernessClassification,
                GetForcePsTension() > 0.0,
                mAxialCompression.KfNs.Value,
                GetForcePsCompression(),
                mAxialCompression.PhiNs.Value))
            {
                return mDesignCode.PhiMrxAlternativeDesignProvision(
                    mBending.Msx.Value,
                    GetForcePs(), GetAxialCapacity());
            }
            return mDesignCode.PhiMrx(mBending.Msx.Value, GetForcePs(), GetAxialCapacity());
        }

        private double? GetPhiMry()
        {
            if (GetMember().IsAlternativeMethodApplicable(
                mBending.SlendernessClassificationy,
                mSectionClassificationy_Table_8_1.SlendernessClassification,
                GetForcePsTension() > 0.0,
                mAxialCompression.KfNs.Value,
                GetForcePsCompression(),
                mAxialCompression.PhiNs.Value))
            {
                // Unlike the x axis, the alternative y-axis capacity is computed by the member,
                // not by the design code.
                return GetMember().PhiMryAlternativeMethod(
                    mBending.Msy.Value,
                    GetForcePs(), GetAxialCapacity());
            }
            return mDesignCode.PhiMry(mBending.Msy.Value, GetForcePs(), GetAxialCapacity());
        }

        /// <summary>
        /// Member in-plane compression
        /// </summary>
        private double? GetPhiMix()
        {
            // The x-axis Betam for restraint length enters only on the alternative path.
            double? lPhiMixMethodB;
            if (GetMember().IsAlternativeMethodApplicable(
                 mBending.SlendernessClassificationx,
                mSectionClassificationx_Table_8_1.SlendernessClassification,
                GetForcePsTension() > 0.0,
                mAxialCompression.KfNs.Value,
                GetForcePsCompression(),
                mAxialCompression.PhiNs.Value))
            {
                lPhiMixMethodB = mDesignCode.PhiMiCompressionAlternativeDesignProvision(
                    mBending.Msx.Value,
                    GetForcePsCompression(),
                    mAxialCompression.PhiNcx.Value,
                    GetBetamx());
            }
            else
            {
                lPhiMixMethodB = mDesignCode.PhiMiCompression(
                    mBending.Msx.Value,
                    GetForcePsCompression(),
                    mAxialCompression.PhiNcx.Value);
            }
            // The result is capped by the section capacity. For example, PhiMrx 120 and method B
            // 150 give 120. If either value is null, method B is returned as it is, even if it is
            // null.
            if (mPhiMrx == null || lPhiMixMethodB == null)
            {
                return lPhiMixMethodB;
            }

            return Math.Min(mPhiMrx.Value, lPhiMixMethodB.Value);
        }

        /// <summary>
        /// Member in-plane compression
        /// </summary>
        private double? GetPhiMiy()
        {
            // The y-axis mirror of GetPhiMix, using Msy, PhiNcy and the y-axis Betam.
            double? lPhiMiyMethodB;
            if (GetMember().IsAlternativeMethodApplicable(
                mBending.SlendernessClassificationy,
                mSectionClassificationy_Table_8_1.SlendernessClassification,
                GetForcePsTension() > 0.0,
                mAxialCompression.KfNs.Value,
                GetForcePsCompression(),
                mAxialCompression.PhiNs.Value))
            {
                lPhiMiyMethodB = mDesignCode.PhiMiCompressionAlternativeDesignProvision(
                     mBending.Msy.Value,
                    GetForcePsCompression(),
                    mAxialCompression.PhiNcy.Value,
                    GetBetamy());
            }
            else
            {
                lPhiMiyMethodB = mDesignCode.PhiMiCompression(
                     mBending.Msy.Value,
                    GetForcePsCompression(),
                    mAxialCompression.PhiNcy.Value);
            }

            // Same capping rule as x: min(PhiMry, method B), or method B alone when either value
            // is missing.
            if (mPhiMry == null || lPhiMiyMethodB == null)
            {
                return lPhiMiyMethodB;
            }
            else
            {
                return Math.Min(mPhiMry.Value, lPhiMiyMethodB.Value);
            }
        }

        /// <summary>
        /// Member out-of-plane axial tension
        /// </summary>
        private double? GetPhiMoxTension()
        {
            // Null when the force has no tension, so compression-only cases get no out-of-plane
            // tension capacity.
            if (GetForcePsTension() <= 0.0)
            {
                return null;
            }
            // Combines the x-axis member bending capacity Mbx with the tension demand and PhiNt
            // from the axial tension designer.
            double? lPhiMoxTension_E = mDesignCode.PhiMoxTension(
                mBending.Mbx.Value,
                GetForcePsTension(),
                mAxialTension.PhiNt.Value);
            // Capped by PhiMrx when both values exist; for example, 140 and 110 give 110.
            if (mPhiMrx == null || lPhiMoxTension_E == null)
            {
                return lPhiMoxTension_E;
            }
            return Math.Min(mPhiMrx.Value, lPhiMoxTension_E.Value);
        }

        /// <summary>
        /// Member out-of-plane axial compression
        /// </summary>
        private double? GetPhiMoxCompression()
        {
            // Null when there is no compression force.
            if (GetForcePsCompression() <= 0.0)
            {
                return null;
            }

            double? lPhiMoxCompression_E;
            if (GetMember().IsAlternativeMethod_8_4_4_1_Applicable(
                mBending.SlendernessClassificationx,
                mSectionClassificationx_Table_8_1.SlendernessClassification,
                GetForcePsTension() > 0.0,
                mAxialCompression.KfNs.Value,
                GetForcePsCompression(),
                mAxialCompression.PhiNs.Value,
                GetForceTransverseLoadt() == ETransverseLoad.WithTransverseLoad,
                mBending.Kl.Value))
            {
                // The alternative path needs alphabc, PhiNoz and PhiMrx from earlier steps;
                // without any of them the result is null.
                if (mAlphabc == null
                    || mPhiNoz == null
                    || mPhiMrx == null)
                {
                    return null;
                }
                lPhiMoxCompression_E = mDesignCode.PhiMoxCompressionAlternativeDesignProvision(
                   mBending.Mbxo.Value,
                    GetForcePsCompression(),
                    mAxialCompression.PhiNcy.Value,
                   mAlphabc.Value,
                    mPhiNoz.Value);

                // If the alternative formula yields null, PhiMrx is returned alone; otherwise the
                // smaller value is taken, for example 90 and 110 give 90.
                return lPhiMoxCompression_E == null ? mPhiMrx.Value
                    : Math.Min(lPhiMoxCompression_E.Value, mPhiMrx.Value);
            }

            // The general path uses Mbx with PhiNcy and returns the design-code value directly.
            lPhiMoxCompression_E = mDesignCode.PhiMoxCompression(mBending.Mbx.Value,
                GetForcePsCompression(), mAxialCompression.PhiNcy.Value);
            return lPhiMoxCompression_E;
        }

        private double? GetPhiMcx()
        {
            // Both in-plane and out-of-plane compression capacities must exist; for example,
            // min(80, 95) gives 80.
            if (mPhiMix == null
                || mPhiMoxCompression == null)
            {
                return null;
            }
            return Math.Min(mPhiMix.Value, mPhiMoxCompression.Value);
        }

        private double? GetPhiMtx()
        {
            // Needs PhiMrx and the out-of-plane tension capacity, which is null whenever there is
            // no tension.
            if (mPhiMrx == null
                || mPhiMoxTension == null)
            {
                return null;
            }
            return Math.Min(mPhiMrx.Value, mPhiMoxTension.Value);
        }

        private double GetAxialCapacity()
        {
            // A negative Ps counts as compression and selects PhiNs; zero or positive selects
            // PhiNt. For example, Ps = -50 uses PhiNs.
            return GetForcePs() < 0.0 ? mAxialCompression.PhiNs.Value : mAxialTension.PhiNt.Value;
        }
        #endregion
        #region Methods
        private void CalculateSectionClasification_T_8_1()
        {
            // A fresh force carrying only the r-direction moment; a zero moment is replaced by 1.0
            // so the classification still sees bending about that axis.
            CForce lForceCasex = new CForce();
            lForceCasex.Mr = GetForceMr().IsZero() ? 1.0 : GetForceMr();
            mSectionClassificationx_Table_8_1 = GetMember().SectionClassification_T_8_1(lForceCasex);

            // These read the classification assigned just above, so they must follow it.
            mLambasx = mResultCalculator.CalculateIntermediateResult(GetLambdasx);
            mLambasyx = mResultCalculator.CalculateIntermediateResult(GetLambdasyx);

            CForce lForceCasey = new CForce();
            // Same substitution for the t-direction moment, which gives the y-axis classification.
            lForceCasey.Mt = GetForceMt().IsZero() ? 1.0 : GetForceMt();
            mSectionClassificationy_Table_8_1 = GetMember().SectionClassification_T_8_1(lForceCasey);

            mLambasy = mResultCalculator.CalculateIntermediateResult(GetLambdasy);
            mLambasyy = mResultCalculator.CalculateIntermediateResult(GetLambdasyy);
        }

        private void CalculateSectionUniaxialBending()
        {
            // Each section capacity is paired with its amplified moment as the demand.
            mPhiMrx = mResultCalculator.CalculateCapacity(GetPhiMrx, mMomentAmplification.Mampx.Value);
            mPhiMry = mResultCalculator.CalculateCapacity(GetPhiMry, mMomentAmplification.Mampy.Value);
        }

        private void CalculateSectionBiaxialBending()
        {
            // Gamma goes first because GetSectionBiaxialBending returns null while mGamma is null.
            mGamma = mResultCalculator.CalculateIntermediateResult(GetGamma);
            // Passes 1.0 where the other capacities pass an applied action.
            mBiaxialBendingSection = mResultCalculator.CalculateInteractionCapacity(GetSectionBiaxialBending, 1.0);
        }

        /// <summary>
        /// Calculate member in-plane moment capacity, without considering in-plane P-delta effect
        /// </summary>
        private void CalculateMemberInPlaneCapacity()
        {
            // Depends on mPhiMrx and mPhiMry from the section step, which cap these results.
            mPhiMix = mResultCalculator.CalculateCapacity(GetPhiMix, mMomentAmplification.Mampx.Value);
            mPhiMiy = mResultCalculator.CalculateCapacity(GetPhiMiy, mMomentAmplification.Mampy.Value);
        }

        /// <summary>
        /// Calculate member out-of-plane moment capacity
        /// </summary>
        /// <remarks>Use the whole section, without section reduction</remarks>
        private void CalculateMemberOutofPlaneCapacity()
        {
            // alphabc and PhiNoz come before the capacities because the alternative compression
            // path returns null without them.
            mAlphabc = mResultCalculator.CalculateIntermediateResult(GetAlphabc);
            mPhiNoz = mResultCalculator.CalculateIntermediateResult(GetPhiNoz);

            // Both out-of-plane capacities are measured against the x-axis amplified moment.
            mPhiMoxTension = mResultCalculator.CalculateCapacity(
                GetPhiMoxTension, mMomentAmplification.Mampx.Value);
            mPhiMoxCompression = mResultCalculator.CalculateCapacity(
                GetPhiMoxCompression, mMomentAmplification.Mampx.Value);
        }

        private void CalculateMemberBiaxialBendingCapacity()
        {
            // Needs the in-plane and out-of-plane results, so this step must run after both of
            // them.
            mPhiMcx = mResultCalculator.CalculateIntermediateResult(GetPhiMcx);
            mPhiMtx = mResultCalculator.CalculateIntermediateResult(GetPhiMtx);

            // As with the section interaction, these pass 1.0 in place of an applied action.
            mBiaxialBendingMemberCompression = mResultCalculator.CalculateInteractionCapacity(
                GetMemberBiaxialBendingCompression, 1.0);
            mBiaxialBendingMemberTension = mResultCalculator.CalculateInteractionCapacity(
                GetMemberBiaxialBendingTension, 1.0);
        }

        #endregion

        #region Ctor
        /// <summary>
        /// The four result objects must already hold their values, since getters read them through
        /// .Value.
        /// </summary>
        public CDesignerCombinedActions97(DesignCode.IDesignCode97 DesignCode, CResultCalculator ResultCalculator,
            M Member, CForce Force, ICombinedForcesBendingCapacities97 Bending,
            ICombinedForcesAxialCompressionCapacities97 AxialCompression,
            ICombinedForcesAxialTensionCapacities97 AxialTension,
        ICombinedForcesMomentAmplificationIntermediateResults97 MomentAmplification)
            : base(DesignCode, Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mBending = Bending;
            mAxialTension = AxialTension;
            mAxialCompression = AxialCompression;
            mMomentAmplification = MomentAmplification;
        }
        #endregion
        protected override void InternalDesign()
        {
            // Classification first, then section and member capacities; reordering leaves fields
            // null that later getters read.
            CalculateSectionClasification_T_8_1();

            CalculateSectionUniaxialBending();
            CalculateSectionBiaxialBending();

            CalculateMemberInPlaneCapacity();
            CalculateMemberOutofPlaneCapacity();
            CalculateMemberBiaxialBendingCapacity();
        }

        protected override void InternalAssignResults(IMemberDesignResults97 Results, int Index)
        {
            // x-axis results are stored under r-named slots and y-axis results under t-named
            // slots, matching the classification pairing.
            Results.CombinedActionCapacities.PhiMrr[Index] = mPhiMrx;
            Results.CombinedActionCapacities.PhiMrt[Index] = mPhiMry;
            Results.CombinedActionCapacities.BiaxialBendingSection[Index] = mBiaxialBendingSection;

            Results.CombinedActionCapacities.PhiMir[Index] = mPhiMix;
            Results.CombinedActionCapacities.PhiMit[Index] = mPhiMiy;
            Results.CombinedActionCapacities.PhiMorCompression[Index] = mPhiMoxCompression;
            Results.CombinedActionCapacities.PhiMorTension[Index] = mPhiMoxTension;
            Results.CombinedActionCapacities.BiaxialBendingMemberTension[Index] = mBiaxialBendingMemberTension;
            Results.CombinedActionCapacities.BiaxialBendingMemberCompression[Index] =
                mBiaxialBendingMemberCompression;

            Results.CombinedActionIntermediateResults.Alphabc[Index] = mAlphabc;
            Results.CombinedActionIntermediateResults.Gamma[Index] = mGamma;
            Results.CombinedActionIntermediateResults.PhiMcr[Index] = mPhiMcx;
            Results.CombinedActionIntermediateResults.PhiMtr[Index] = mPhiMtx;
            Results.CombinedActionIntermediateResults.PhiNos[Index] = mPhiNoz;
        }

    }
}
