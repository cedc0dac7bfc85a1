/*
 * Checks a steel member under combined axial force and bending. It derives reduced section moment
 * capacities, member in-plane and out-of-plane capacities, and biaxial interaction results. Design
 * runs five stages in a fixed order, because each stage's getters read fields filled by earlier
 * stages; mPhiMrx, for example, feeds the in-plane, out-of-plane and tension-side checks. Each
 * getter is handed to the result calculator, and its output is stored in an ICapacity or
 * IIntermediateResult field. A null field makes dependent getters return null. AssignResults then
 * copies every field into one indexed slot of the shared results object.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;
using System;

namespace AS4100_98
{


    internal class CDesignerCombinedActions<M> : CDesigner<M> where M : CMember
    {
        private readonly IDesignCode mDesignCode;
        private readonly IResultCalculator mResultCalculator;
        private readonly CDesignerBending<M> mBendingDesigner;
        private readonly CDesignerAxialCompression<M> mAxialCompressionDesigner;
        private readonly CDesignerAxialTension<M> mAxialTensionDesigner;
        private readonly CDesignerMomentAmplification<M> mMomentAmplification;

        #region ResultFunctions

        private double? GetGamma()
        {
            // Negative Ps counts as compression, so Ps = -50 passes the compression force and Ps =
            // 0 or +50 passes the tension force; the compression designer's PhiNs is used in both
            // cases.
            return mDesignCode.Gamma((GetForcePs() < 0) ? GetForcePsCompression() : GetForcePsTension(), mAxialCompressionDesigner.PhiNs.Value);
        }

        private double? GetSectionBiaxialBending()
        {
            // Needs both reduced section capacities and gamma from the first two stages; any
            // missing one makes the whole check null instead of reading a null field's Value.
            if (mPhiMrx is null || mPhiMry is null || mGamma is null)
                return null;
            return GetMember().BiaxialBendingSection(
                mMomentAmplification.Mampx.Value, mPhiMrx.Value,
                mMomentAmplification.Mampy.Value, mPhiMry.Value,
                GetForcePs(),
                GetAxialCapacity(), mGamma.Value, mBendingDesigner.PhiMsx.Value, mBendingDesigner.PhiMsy.Value, mBendingDesigner.SectionClassificationx.SlendernessClassification);
        }

        private double? GetMemberBiaxialBendingTension()
        {
            // The tension case pairs the x-axis tension-side member capacity mPhiMtx with the
            // y-axis reduced section capacity mPhiMry.
            if (mPhiMtx is null || mPhiMry is null)
                return null;
            return mDesignCode.BiaxialBendigMemberTension(mMomentAmplification.Mampx.Value,mPhiMtx.Value, mMomentAmplification.Mampy.Value, mPhiMry.Value);
        }

        private double? GetMemberBiaxialBendingCompression()
        {
            // The compression case uses member capacities for both axes: mPhiMcx, the smaller of
            // in-plane and out-of-plane about x, and the in-plane mPhiMiy about y.
            if (mPhiMcx is null || mPhiMiy is null)
                return null;
            return mDesignCode.BiaxialBendigMemberCompression(mMomentAmplification.Mampx.Value, mPhiMcx.Value, mMomentAmplification.Mampy.Value, mPhiMiy.Value );
        }

        private double GetBetamx()
        {
            // Betam about x combines the t-direction transverse load with the r-named end moments
            // M1r and M5r; GetBetamy uses the opposite pairing.
            return mDesignCode.BetamForRestraintLength(GetForceTransverseLoadt(), GetForceM1r(), GetForceM5r());
        }

        private double GetBetamy()
        {
            return mDesignCode.BetamForRestraintLength(GetForceTransverseLoadr(), GetForceM1t(), GetForceM5t());
        }

        private double? GetAlphabc()
        {
            // Alphabc uses the x-axis betam together with the compression force and the y-axis
            // compression capacity PhiNcy.
            return mDesignCode.Alphabc(GetBetamx(),GetForcePsCompression(), mAxialCompressionDesigner.PhiNcy.Value);
        }

        private double? GetPhiNoz()
        {
            return GetMember().PhiNoz();
        }

        private double? GetPhiMrx()
        {
            // The axial capacity passed here is chosen by the sign of Ps in GetAxialCapacity, so
            // tension and compression cases reduce Msx against different capacities.
            return GetMember().PhiMrx(
                mBendingDesigner.Msx.Value, GetForcePs(), GetAxialCapacity(),
                mBendingDesigner.SectionClassificationx.SlendernessClassification,
                mAxialCompressionDesigner.KfNs.Value,
                mBendingDesigner.WebClassification.Lambdas,
                mBendingDesigner.WebClassification.Lambdasy);
        }

        private double? GetPhiMry()
        {
            return GetMember().PhiMry(mBendingDesigner.Msy.Value, GetForcePs(), GetAxialCapacity(), mBendingDesigner.SectionClassificationy.SlendernessClassification);
        }

        private double? GetPhiMix()
        {
            double? PhiMix = GetMember().PhiMiCompression(
               mBendingDesigner.Msx.Value,GetForcePsCompression(), mAxialCompressionDesigner.PhiNcx.Value,
               GetBetamx() , mBendingDesigner.SectionClassificationx.SlendernessClassification);

            // When either the section capacity or the member value is missing, the member value is
            // returned unchanged, possibly null; otherwise the smaller governs, e.g. mPhiMrx 200
            // and member 180 gives 180.
            if (mPhiMrx is null || PhiMix is null)
                return PhiMix;
            return Math.Min(mPhiMrx.Value, PhiMix.Value);
        }

        private double? GetPhiMiy()
        {
            double? PhiMiy = GetMember().PhiMiCompression(
                mBendingDesigner.Msy.Value,GetForcePsCompression(), mAxialCompressionDesigner.PhiNcy.Value,
                GetBetamy() , mBendingDesigner.SectionClassificationy.SlendernessClassification);

            if (mPhiMry is null || PhiMiy is null)
                return PhiMiy;
            return Math.Min(mPhiMry.Value, PhiMiy.Value);
        }

        private double? GetPhiMoxTension()
        {
            double? PhiMoxTension = mDesignCode.PhiMoxTension(mBendingDesigner.Mbx.Value,GetForcePsTension(), mAxialTensionDesigner.PhiNt.Value);

            // Same rule as GetPhiMix: with mPhiMrx 150 and 170 from the tension formula, 150 is
            // returned, and a missing input lets the tension value through unchanged.
            if (mPhiMrx is null || PhiMoxTension is null)
                return PhiMoxTension;
            return Math.Min(mPhiMrx.Value, PhiMoxTension.Value);
        }

        private double? GetPhiMoxCompression()
        {
            // Depends on alphabc and PhiNoz, which CalculateMemberOutofPlaneCapacity stores just
            // before calling this, and on mPhiMrx from the first stage.
            if (mAlphabc is null || mPhiNoz is null || mPhiMrx is null)
                return null;
            return GetMember().PhiMoxCompression(
                mBendingDesigner.Mbx.Value, GetForcePsCompression(), mAxialCompressionDesigner.PhiNcy.Value,
                mAlphabc.Value, mPhiNoz.Value, mBendingDesigner.Mbxo.Value,
                mBendingDesigner.SectionClassificationx.SlendernessClassification, mPhiMrx.Value, GetForceTransverseLoadt());
        }

        private double? GetPhiMcx()
        {
            // Unlike GetPhiMix, a missing input gives null here instead of passing the other value
            // through.
            if (mPhiMix is null || mPhiMoxCompression is null)
                return null;
            return Math.Min(mPhiMix.Value, mPhiMoxCompression.Value);
        }

        private double? GetPhiMtx()
        {
            if (mPhiMrx is null || mPhiMoxTension is null)
                return null;
            return Math.Min(mPhiMrx.Value, mPhiMoxTension.Value);
        }

        private double GetAxialCapacity()
        {
            // Zero or positive Ps selects the tension capacity PhiNt, and negative Ps selects
            // PhiNs, matching the sign rule in GetGamma.
            if(!(GetForcePs() < 0))
                return mAxialTensionDesigner.PhiNt.Value;
            return mAxialCompressionDesigner.PhiNs.Value;
            
        }

        #endregion

        #region Calculate

        private void CalculateSectionUniaxialBending()
        {
            // Capacities are paired with the amplified design moment about the same axis; the
            // interaction checks further down receive 1 in that position instead.
            mPhiMrx = mResultCalculator.CalculateCapacity(GetPhiMrx, mMomentAmplification.Mampx.Value);
            mPhiMry = mResultCalculator.CalculateCapacity(GetPhiMry, mMomentAmplification.Mampy.Value);
        }

        private void CalculateSectionBiaxialBending()
        {
            // mGamma must be stored before the biaxial check, because GetSectionBiaxialBending
            // returns null without it.
            mGamma = mResultCalculator.CalculateIntermediateResult(GetGamma);
            mBiaxialBendingSection = mResultCalculator.CalculateInteractionCapacity(GetSectionBiaxialBending, 1);
        }

        private void CalculateMemberInPlaneCapacity()
        {
            mPhiMix = mResultCalculator.CalculateCapacity(GetPhiMix, mMomentAmplification.Mampx.Value) ;
            mPhiMiy = mResultCalculator.CalculateCapacity(GetPhiMiy, mMomentAmplification.Mampy.Value);
        }

        private void CalculateMemberOutofPlaneCapacity()
        {
            // Alphabc and PhiNoz are stored before the compression capacity because
            // GetPhiMoxCompression reads both fields.
            mAlphabc = mResultCalculator.CalculateIntermediateResult(GetAlphabc);
            mPhiNoz = mResultCalculator.CalculateIntermediateResult(GetPhiNoz);
            mPhiMoxTension = mResultCalculator.CalculateCapacity(GetPhiMoxTension, mMomentAmplification.Mampx.Value);
            mPhiMoxCompression = mResultCalculator.CalculateCapacity(GetPhiMoxCompression, mMomentAmplification.Mampx.Value);

        }

        private void CalculateMemberBiaxialBendingCapacity()
        {
            // mPhiMcx and mPhiMtx are stored before the two interaction checks, which read them.
            mPhiMcx = mResultCalculator.CalculateIntermediateResult(GetPhiMcx);
            mPhiMtx = mResultCalculator.CalculateIntermediateResult(GetPhiMtx);
            mBiaxialBendingMemberCompression = mResultCalculator.CalculateInteractionCapacity(GetMemberBiaxialBendingCompression, 1);
            mBiaxialBendingMemberTension = mResultCalculator.CalculateInteractionCapacity(GetMemberBiaxialBendingTension, 1);
        }

        #endregion

        public CDesignerCombinedActions(IDesignCode DesignCode, IResultCalculator ResultCalculator, M Member, ASSteelDesignLibrary.IForce Force, CDesignerBending<M> Bending, CDesignerAxialCompression<M> AxialCompression, CDesignerAxialTension<M> AxialTension, CDesignerMomentAmplification<M> MomentAmplification) : base(DesignCode, Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mBendingDesigner = Bending;
            // Compression and tension designers are kept separately because several getters choose
            // between their capacities by the sign of Ps.
            mAxialTensionDesigner = AxialTension;
            mAxialCompressionDesigner = AxialCompression;
            mMomentAmplification = MomentAmplification;
        }


        #region Results

        /// <summary>
        /// All result fields stay null until Design runs, and the getters treat a null field as an
        /// unavailable capacity.
        /// </summary>
        private ICapacity mPhiMrx;
        private ICapacity mPhiMry;
        private ICapacity mBiaxialBendingSection;


        private ICapacity mPhiMix;
        private ICapacity mPhiMiy;
        private ICapacity mPhiMoxTension;
        private ICapacity mPhiMoxCompression;
        private ICapacity mBiaxialBendingMemberTension;
        private ICapacity mBiaxialBendingMemberCompression;


        private IIntermediateResult mPhiMcx;
        private IIntermediateResult mPhiMtx;
        private IIntermediateResult mAlphabc;
        private IIntermediateResult mPhiNoz;
        private IIntermediateResult mGamma;

        #endregion

        public override void Design()
        {
            CalculateSectionUniaxialBending();
            CalculateSectionBiaxialBending();
            CalculateMemberInPlaneCapacity();
            CalculateMemberOutofPlaneCapacity();
            CalculateMemberBiaxialBendingCapacity();
        }

        public override void AssignResults(IMemberDesignResults Results, int Index)
        {
            // X-axis results go to the r-named slots and y-axis results to the t-named ones; Index
            // selects which entry of each result array is overwritten, and null fields are written
            // as they are.
            Results.CombinedActionCapacities.PhiMrr[Index] = mPhiMrx;
            Results.CombinedActionCapacities.PhiMrt[Index] = mPhiMry;
            Results.CombinedActionCapacities.BiaxialBendingSection[Index] = mBiaxialBendingSection;
            Results.CombinedActionCapacities.PhiMir[Index] = mPhiMix;
            Results.CombinedActionCapacities.PhiMit[Index] = mPhiMiy;
            Results.CombinedActionCapacities.PhiMorCompression[Index] = mPhiMoxCompression;
            Results.CombinedActionCapacities.PhiMorTension[Index] = mPhiMoxTension;
            Results.CombinedActionCapacities.BiaxialBendingMemberTension[Index] = mBiaxialBendingMemberTension;
            Results.CombinedActionCapacities.BiaxialBendingMemberCompression[Index] = mBiaxialBendingMemberCompression;
            Results.CombinedActionIntermediateResults.Alphabc[Index] = mAlphabc;
            Results.CombinedActionIntermediateResults.Gamma[Index] = mGamma;
            Results.CombinedActionIntermediateResults.PhiMcr[Index] = mPhiMcx;
            Results.CombinedActionIntermediateResults.PhiMtr[Index] = mPhiMtx;
            Results.CombinedActionIntermediateResults.PhiNos[Index] = mPhiNoz;
        }

    }
}
