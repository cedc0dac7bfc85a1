/*
 * Runs the seismic-provision checks for one member under one force set and writes them into a
 * shared results object. InternalDesign first classifies the section twice, once with a force
 * carrying only Mr and once with only Mt. It then builds intermediate results and capacity checks
 * through CResultCalculator, each from a getter lambda and a paired value. Several getters read
 * fields set earlier in the same pass, so the step order matters. Axial, bending and shear values
 * come from other designers given to the constructor and must already be computed.
 * InternalAssignResults copies every field into one slot of the results, mapping x to r and y to
 * t.
 */
using System;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
    internal class CDesignerSeismicProvisions97<M> : CDesigner<M, IMemberDesignResults97> where M : CMember97
    {
        /// <summary>
        /// Inputs kept from the constructor; the three capacity interfaces supply Ns, PhiNs, Msx,
        /// Msy, Vwx and Vwy, so those designers have to finish before InternalDesign runs here.
        /// </summary>
        private readonly IDesignCode97 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly ICombinedForcesAxialCompressionCapacities97 mAxialCompression;
        private readonly ICombinedForcesBendingCapacities97 mBending;
        private readonly ICombinedForcesShearCapacitiess97 mShear;

        /// <summary>
        /// Set only in CalculateSeismicSectionClasification; the x classification is built from a
        /// force holding just Mr, the y one from a force holding just Mt.
        /// </summary>
        private ISeismicSegmentClassification97 mSeismicSectionClassificationx;
        private ISeismicSegmentClassification97 mSeismicSectionClassificationy;
        private bool mIsPassFabricsationReq;
        private bool mIsPassSectionSymmetryReq;

        /// <summary>
        /// Intermediate values filled during InternalDesign; mNoL feeds mLambdaEYC, and mBetam
        /// together with mLambdaEYC feed axial limit b.
        /// </summary>
        private CIntermediateResult mLambdasx;
        private CIntermediateResult mLambdaex;
        private CIntermediateResult mLambdasy;
        private CIntermediateResult mLambdaey;
        private CIntermediateResult mBetam;
        private CIntermediateResult mNoL;
        private CIntermediateResult mLambdaEYC;

        /// <summary>
        /// Capacity checks built by CResultCalculator, each from a getter lambda and the member or
        /// force value it is paired with.
        /// </summary>
        private CCapacity mElemSlenderReqx;
        private CCapacity mElemSlenderReqy;
        private CCapacity mMaxFy;
        private CCapacity mMaxFyByFu;
        private CCapacity mMinWebThkReq;
        private CCapacity mAxialForceLim_a;
        private CCapacity mAxialForceLim_b;
        private CCapacity mAxialForceLim_c;
        private CCapacity mPhiMsvx;
        private CCapacity mPhiMsvy;

        /// <summary>
        /// Returns the lambda-e limit for x, so mLambdaex must already be set when
        /// CalculateCapacity invokes this getter.
        /// </summary>
        private double? GetElementSlendernessReqx()
        {
            double? tempVariable = mLambdaex.Value;
            return tempVariable;
        }

        private double? GetElementSlendernessReqy()
        {
            double? tempVariable = mLambdaey.Value;
            return tempVariable;
        }

        /// <summary>
        /// Classifies the section about each axis and builds that axis's slenderness check. Each
        /// axis gets its own fresh CForce with one moment set; a zero moment is swapped for 1 so
        /// the classifier never receives a zero moment. For example Mr = 0 gives LForce.Mr = 1,
        /// while Mr = 250 stays 250.
        /// </summary>
        private void CalculateSeismicSectionClasification()
        {
            double LForceMr;
            CForce LForce = new CForce();
            LForceMr = GetForceMr();
            LForce.Mr = (MathExtensions.MathEx.IsZero(LForceMr) ? 1 : GetForceMr());
            mSeismicSectionClassificationx = GetMember().SeismicSectionClassification(LForce);
            // Lambdas and the lambda-e limit must be stored before the check below, whose getter
            // reads mLambdaex and whose paired value is mLambdasx.
            mLambdasx = mResultCalculator.CalculateIntermediateResult(() => GetLambdasx());
            mLambdaex = mResultCalculator.CalculateIntermediateResult(() => GetLambdaex());
            mElemSlenderReqx = mResultCalculator.CalculateCapacity(() => GetElementSlendernessReqx(), mLambdasx.Value);
            double LForceMt;
            CForce localLForce = new CForce();
            LForceMt = GetForceMt();
            // Same zero-to-1 substitution as for Mr, applied to Mt for the y classification.
            localLForce.Mt = (MathExtensions.MathEx.IsZero(LForceMt) ? 1 : GetForceMt());
            mSeismicSectionClassificationy = GetMember().SeismicSectionClassification(localLForce);
            mLambdasy = mResultCalculator.CalculateIntermediateResult(() => GetLambdasy());
            mLambdaey = mResultCalculator.CalculateIntermediateResult(() => GetLambdaey());
            mElemSlenderReqy = mResultCalculator.CalculateCapacity(() => GetElementSlendernessReqy(), mLambdasy.Value);
        }

        private double? GetLambdasx()
        {
            double? tempVariable = mSeismicSectionClassificationx.Lambdas;
            return tempVariable;
        }

        private double? GetLambdaex()
        {
            double? tempVariable = mSeismicSectionClassificationx.LambdaeLimit;
            return tempVariable;
        }

        private double? GetLambdasy()
        {
            double? tempVariable = mSeismicSectionClassificationy.Lambdas;
            return tempVariable;
        }

        private double? GetLambdaey()
        {
            double? tempVariable = mSeismicSectionClassificationy.LambdaeLimit;
            return tempVariable;
        }

        private double? GetBetam()
        {
            double? tempVariable = GetMember().BetamForSeismic();
            return tempVariable;
        }

        private double? GetNoL()
        {
            double? tempVariable = GetMember().NoL();
            return tempVariable;
        }

        /// <summary>
        /// Needs mNoL already computed and the compression designer's Ns; both values are cast to
        /// double before the design code call.
        /// </summary>
        private double? GetLambdaEYC()
        {
            double? tempVariable = mDesignCode.CalculateLambdaEYC((double)mAxialCompression.Ns.Value, (double)mNoL.Value);
            return tempVariable;
        }

        public double? GetMaxYieldStress()
        {
            double? tempVariable = GetMember().MaxFyForSeismic();
            return tempVariable;
        }

        public double? GetMaxFyByFu()
        {
            double? tempVariable = GetMember().MaxFyByFuForSeismic();
            return tempVariable;
        }

        /// <summary>
        /// The fabrication and symmetry checks return plain booleans that are stored as they are,
        /// with no capacity wrapper or paired value.
        /// </summary>
        public bool CheckFabricationRequirement()
        {
            return GetMember().IsPassFabricationForSeismic();
        }

        public bool CheckSectionSymetryRequirement()
        {
            return GetMember().IsPassSectionSymmetrySeismic();
        }

        public double? GetActualWebThickness()
        {
            double? tempVariable = GetMember().WebThickness();
            return tempVariable;
        }

        public double? GetMaxAxialLoadRatioLimit_a()
        {
            double? tempVariable = GetMember().AxialForceRatioLimitForSeismic_a();
            return tempVariable;
        }

        /// <summary>
        /// Reads mBetam and mLambdaEYC, so it gives a meaningful value only after both are computed
        /// in InternalDesign.
        /// </summary>
        public double? GetMaxAxialLoadRatioLimit_b()
        {
            double? tempVariable = GetMember().AxialForceRatioLimitForSeismic_b(mBetam.Value, mLambdaEYC.Value);
            return tempVariable;
        }

        public double? GetMaxAxialLoadRatioLimit_c()
        {
            double? tempVariable = GetMember().AxialForceRatioLimitForSeismic_c();
            return tempVariable;
        }

        /// <summary>
        /// The x check takes the Vt shear force, the Vwy web capacity and Msx; the y version below
        /// swaps these to Vr, Vwx and Msy.
        /// </summary>
        public double? GetPhiMsvx()
        {
            double? tempVariable = mDesignCode.CalculatePhiMsv(GetForceVt(), mShear.Vwy.Value, (double)mBending.Msx.Value);
            return tempVariable;
        }

        public double? GetPhiMsvy()
        {
            double? tempVariable = mDesignCode.CalculatePhiMsv(GetForceVr(), mShear.Vwx.Value, (double)mBending.Msy.Value);
            return tempVariable;
        }

        /// <summary>
        /// Keeps the capacity sources for later; nothing is computed here, and all work waits for
        /// InternalDesign.
        /// </summary>
        public CDesignerSeismicProvisions97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, M Member, CForce Force, ICombinedForcesAxialCompressionCapacities97 AxialCompression, ICombinedForcesBendingCapacities97 Bending, ICombinedForcesShearCapacitiess97 Shear) : base(DesignCode, Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mAxialCompression = AxialCompression;
            mBending = Bending;
            mShear = Shear;
        }

        /// <summary>
        /// Order matters: classification first, then material and geometry limits, then Betam and
        /// NoL before LambdaEYC, which limit b needs. Limits a and b are paired with phiNs.Ratio
        /// from the compression designer.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateSeismicSectionClasification();
            mMaxFy = mResultCalculator.CalculateCapacity(() => GetMaxYieldStress(), GetMember().MaxActualFy());
            mMaxFyByFu = mResultCalculator.CalculateCapacity(() => GetMaxFyByFu(), GetMember().MaxActualFy_by_Fu());
            mIsPassFabricsationReq = CheckFabricationRequirement();
            mIsPassSectionSymmetryReq = CheckSectionSymetryRequirement();
            // Unlike the Fy checks, the getter here returns the actual web thickness and the
            // paired value is the member's minimum web thickness.
            mMinWebThkReq = mResultCalculator.CalculateCapacity(() => GetActualWebThickness(), GetMember().BeamMinWebThickness());
            mBetam = mResultCalculator.CalculateIntermediateResult(() => GetBetam());
            mNoL = mResultCalculator.CalculateIntermediateResult(() => GetNoL());
            mLambdaEYC = mResultCalculator.CalculateIntermediateResult(() => GetLambdaEYC());
            mAxialForceLim_a = mResultCalculator.CalculateCapacity(() => GetMaxAxialLoadRatioLimit_a(), mAxialCompression.PhiNs.Ratio);
            mAxialForceLim_b = mResultCalculator.CalculateCapacity(() => GetMaxAxialLoadRatioLimit_b(), mAxialCompression.PhiNs.Ratio);
            // Limit c compares against Ng divided by phiNs rather than phiNs.Ratio. For example,
            // Ng = 300 and phiNs = 1200 give 0.25.
            mAxialForceLim_c = mResultCalculator.CalculateCapacity(() => GetMaxAxialLoadRatioLimit_c(), GetForce().Ng / mAxialCompression.PhiNs.Value);
            // Each moment check is paired with the applied moment about the same axis, Mr for x
            // and Mt for y.
            mPhiMsvx = mResultCalculator.CalculateCapacity(() => GetPhiMsvx(), GetForceMr());
            mPhiMsvy = mResultCalculator.CalculateCapacity(() => GetPhiMsvy(), GetForceMt());
        }

        /// <summary>
        /// Copies the fields from the last InternalDesign into slot Index of each result array, x
        /// results to the r arrays and y results to the t arrays. Called before InternalDesign, it
        /// would find the classification fields unset.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults97 Results, int Index)
        {
            Results.SeismicProvisionsIntermediateResults.SeismicSlendernessClassificationr[Index] = mSeismicSectionClassificationx.SlendernessClassification;
            Results.SeismicProvisionsIntermediateResults.SeismicSlendernessClassificationt[Index] = mSeismicSectionClassificationy.SlendernessClassification;
            Results.SeismicProvisionsIntermediateResults.Lambdasr[Index] = mLambdasx;
            Results.SeismicProvisionsIntermediateResults.Lambdaer[Index] = mLambdaex;
            Results.SeismicProvisionsIntermediateResults.Lambdast[Index] = mLambdasy;
            Results.SeismicProvisionsIntermediateResults.Lambdaet[Index] = mLambdaey;
            Results.SeismicProvisionsIntermediateResults.Betam[Index] = mBetam;
            Results.SeismicProvisionsIntermediateResults.NoL[Index] = mNoL;
            Results.SeismicProvisionsIntermediateResults.LambdaEYC[Index] = mLambdaEYC;
            Results.SeismicProvisionsCapacities.ElementSlendernessReqr[Index] = mElemSlenderReqx;
            Results.SeismicProvisionsCapacities.ElementSlendernessReqt[Index] = mElemSlenderReqy;
            Results.SeismicProvisionsCapacities.MaximumSpecifiedYieldStress[Index] = mMaxFy;
            Results.SeismicProvisionsCapacities.MaximumRatio_Fy_Fu[Index] = mMaxFyByFu;
            Results.SeismicProvisionsCapacities.IsPassFabricationRequirement[Index] = mIsPassFabricsationReq;
            Results.SeismicProvisionsCapacities.IsPassSectionsymmetryRequirement[Index] = mIsPassSectionSymmetryReq;
            Results.SeismicProvisionsCapacities.MinWebThickness[Index] = mMinWebThkReq;
            Results.SeismicProvisionsCapacities.AxialForceRatioLimit_a[Index] = mAxialForceLim_a;
            Results.SeismicProvisionsCapacities.AxialForceRatioLimit_b[Index] = mAxialForceLim_b;
            Results.SeismicProvisionsCapacities.AxialForceRatioLimit_c[Index] = mAxialForceLim_c;
            Results.SeismicProvisionsCapacities.PhiMsvr[Index] = mPhiMsvx;
            Results.SeismicProvisionsCapacities.PhiMsvt[Index] = mPhiMsvy;
        }
    }
}
