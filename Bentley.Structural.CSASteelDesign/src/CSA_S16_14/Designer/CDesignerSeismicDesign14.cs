/*
 * Computes the seismic intermediate results and warnings for one member under one force case. Each
 * formula is delegated to the member object, and each value is recorded through the shared result
 * calculator. InternalDesign runs four stages in a fixed order: probable yield stresses for every
 * member, moment-frame results when either frame type is Unbraced, brace results when either frame
 * type is Braced and the seismic member type is Brace, and finally the warnings. A member that is
 * braced in one direction and unbraced in the other gets both sets of results.
 * InternalAssignResults then copies every field into the result arrays at the given index.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
    internal class CDesignerSeismicDesign14 : CDesigner<CMember14, IMemberDesignResults14>
    {
        private IDesignCode14 mDesignCode;
        private CResultCalculator mResultCalculator;

        private CForce mForce;
        /// <summary>
        /// Supplies the flexural-compression class limits for the brace width-to-thickness check,
        /// so it must already hold that classification when the brace stage runs.
        /// </summary>
        private IBendingCapacitiesForCombinedForces14 mBendingCapacities;
        
        private CIntermediateResult mProbableYieldStress;
        private CIntermediateResult mMinProbableYieldStress;

        /// <summary>
        /// Set only in the moment-frame stage; otherwise it keeps the value it already had, which
        /// is still written to the results.
        /// </summary>
        private ESectionClass mMaximumSectionClassForMomentFrame;
        private CIntermediateResult mk;
        private CIntermediateResult mLcr;
        private CIntermediateResult mMaximumFactoredAxialLoad;

        private CIntermediateResult mMaximumSlendernessRatio;
        private CIntermediateResult mSlendernessRationOfIndividualPart;
        private CIntermediateResult mMaximumSlendernessRationOfIndividualPart;

        private CIntermediateResult mProbableTensileResistance;
        private CIntermediateResult mProbableCompresiveResistance;
        private CIntermediateResult mProbablePostbucklingCompressiveResistance;
        /// <summary>
        /// Filled directly by GetCr rather than through CalculateIntermediateResult, and read by
        /// both probable compressive resistance getters.
        /// </summary>
        private CIntermediateResult mCr;

        private CIntermediateResult mMaximumWidthToThicknessRatio;
        private double? GetProbableYieldStress()
        {
            return GetMember().ProbableYieldStress();
        }

        private double? GetMinProbableYieldStress()
        {
            return GetMember().MinimumProbableYieldStress();
        }

        /// <summary>
        /// Uses the end moments M1r and M2r of the current force, so k depends on the force case
        /// and not only on the member.
        /// </summary>
        private double? Getk()
        {
            return GetMember().SeismicDesignKappa(mForce.M1r, mForce.M2r);
        }

        private double? GetLcr()
        {
            // Reads mk.Value, so k must be computed before Lcr.
            return GetMember().Lcr(mk.Value);
        }

        private double? GetMaximumSlendernessRatio()
        {
            return GetMember().MaximumSlendernessRatio();
        }

        private double? GetSlendernessRatioOfIndividualPart()
        {
            return GetMember().SlendernessRatioOfIndividualPart();
        }

        private double? GetMaximumSlendernessRatioOfIndividualPart()
        {
            return GetMember().MaximumSlendernessRatioOfIndividualPart();
        }

        private double? GetMaximumFactoredAxialLoad()
        {
            return GetMember().MaximumFactoredAxialLoad();
        }
        /// <summary>
        /// Passes the first limit built from Limit1, the second limit built from Limit1 and Limit2,
        /// and whether the force case has moments, and lets the member method return the ratio from
        /// them.
        /// </summary>
        private double? GetMaximumWidthToThicknessRatio()
        {
            return GetMember().MaximumWidthToThicknessRatio(
                GetMember().MaximumWidthToThicknessRatioLimit1(mBendingCapacities.FlexuralCompressionClass.Limit1),
                GetMember().MaximumWidthToThicknessRatioLimit2(mBendingCapacities.FlexuralCompressionClass.Limit1, mBendingCapacities.FlexuralCompressionClass.Limit2),
                GetHasMoments());
        }
        private double? GetProbableTensileResistance()
        {
            return GetMember().ProbableTensileResistance();
        }

        private double? GetProbableCompressiveResistance()
        {
            return GetMember().ProbableCompressiveResistance(mCr.Value);
        }

        private double? GetProbablePostbucklingResistance()
        {
            return GetMember().ProbablePostBucklingCompressiveResistance(mCr.Value);
        }
        /// <summary>
        /// Runs a new axial compression calculation for this member using PsCompression and the
        /// member's Kr, Kt and Ks. It then collects the x, y and flexural-torsional buckling
        /// resistances into a CCriticalCapacity and returns the one that object reports as
        /// critical. The result is already an intermediate result, which is why it is not wrapped
        /// by the result calculator.
        /// </summary>
        private CIntermediateResult GetCr()
        {
            CAxialCompressionCapacitiesCalculator axialCompressionCapacitiesCalculator = new CAxialCompressionCapacitiesCalculator(GetMember(), mDesignCode, mResultCalculator);
            axialCompressionCapacitiesCalculator.Calculate(mForce.PsCompression, GetMember().Kr, GetMember().Kt, GetMember().Ks, true, GetHasMoments());
            CCriticalCapacity critical_cr = new CCriticalCapacity();
            critical_cr.Add(axialCompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancex);
            critical_cr.Add(axialCompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancey);
            critical_cr.Add(axialCompressionCapacitiesCalculator.FactoredFlexuralTorsionalBucklingResistance);

            return critical_cr.CriticalCapacity;
        }

        private bool IsMemberInUnbracedFrame()
        {
            // True if either frame type is Unbraced; with FrameTyper Unbraced and FrameTypet
            // Braced, both this and IsMemberInBracedFrame return true.
            return GetMember().FrameTyper == EFrameType.Unbraced || GetMember().FrameTypet == EFrameType.Unbraced;
        }

        private bool IsMemberInBracedFrame()
        {
            return GetMember().FrameTyper == EFrameType.Braced || GetMember().FrameTypet == EFrameType.Braced;
        }

        private void CalculateGeneralParameters()
        {
            mProbableYieldStress = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetProbableYieldStress));
            mMinProbableYieldStress = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMinProbableYieldStress));
        }

        private void CalculateSeismicResultsForMomentFrames()
        {
            // Skipped for members with no Unbraced frame type; since fields are never reset, k,
            // Lcr and the maximum factored axial load then keep whatever they held before.
            if ( IsMemberInUnbracedFrame() )
            {
                mMaximumSectionClassForMomentFrame = GetMember().MemberMaximumClass();
                // k comes first because GetLcr reads mk.Value.
                mk = mResultCalculator.CalculateIntermediateResult(new DResultFunction(Getk));
                mLcr = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetLcr));
                mMaximumFactoredAxialLoad = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMaximumFactoredAxialLoad));
            }
        }

        private void CalculateSeismicResultsForBracedFrames()
        {
            // A braced-frame member not typed as Brace gets none of these results, though
            // CalculateWarnings still checks its slenderness.
            if ( IsMemberInBracedFrame() && GetMember().SeismicDesignCriteria.MemberType == EMemberType.Brace)
            {
                mMaximumWidthToThicknessRatio = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMaximumWidthToThicknessRatio),true);
                mMaximumSlendernessRatio = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMaximumSlendernessRatio));
                mMaximumSlendernessRationOfIndividualPart = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMaximumSlendernessRatioOfIndividualPart), true);
                mSlendernessRationOfIndividualPart = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetSlendernessRatioOfIndividualPart), true);

                mProbableTensileResistance = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetProbableTensileResistance));
                // mCr must be set before the two probable compressive resistances, since both
                // getters read mCr.Value.
                mCr = GetCr();

                mProbableCompresiveResistance = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetProbableCompressiveResistance));
                mProbablePostbucklingCompressiveResistance = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetProbablePostbucklingResistance));
            }
        }

        private void CalculateWarnings()
        {
            // The ductility warning needs both a member that fails the seismic adequacy check and
            // an Unbraced frame type.
            if( !GetMember().IsMemberAdequateForSeismicDesign() && IsMemberInUnbracedFrame())
            {
                mResultCalculator.AddWarning(WarningsConstants14.WNG_COLUMNS_LIMITED_DUCTILITY_MUST_BE_I_SHAPED);
            }

            // Unlike the brace calculations, these checks do not require the member type to be
            // Brace.
            if (IsMemberInBracedFrame())
            {
                // Passes whether the force case has moments to the member's slenderness warning
                // check.
                if (GetMember().SeismicSlendernessWarningApply(GetHasMoments()))
                {
                    mResultCalculator.AddWarning(WarningsConstants14.WNG_BRACE_SLENDERNESS_EXCEED_MAXIMUM_VALUE);
                }
                if (GetMember().SeismicIndividualPartSlendernessWarningApply())
                {
                    mResultCalculator.AddWarning(WarningsConstants14.WNG_BRACE_INDIVIDUAL_PART_SLENDERNESS_EXCEED_MAXIMUM_VALUE);
                }

            }
        }

        public CDesignerSeismicDesign14(IDesignCode14 DesignCode, CResultCalculator ResultCalculator, CMember14 Member, CForce Force, IBendingCapacitiesForCombinedForces14 BendingCapacities) : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mForce = Force;
            mBendingCapacities = BendingCapacities;
        }

        /// <summary>
        /// Writes every field, including those from skipped stages, into slot Index of each seismic
        /// result array.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults14 Results, int Index)
        {
            Results.SeismicDesignIntermediateResults.MaximumSectionClassForMomentFrame[Index] = mMaximumSectionClassForMomentFrame;
            Results.SeismicDesignIntermediateResults.ProbableYieldStress[Index] = mProbableYieldStress;
            Results.SeismicDesignIntermediateResults.MinimumProbableYieldStress[Index] = mMinProbableYieldStress;
            Results.SeismicDesignIntermediateResults.k[Index] = mk;
            Results.SeismicDesignIntermediateResults.Lcr[Index] = mLcr;
            Results.SeismicDesignIntermediateResults.MaximumFactoredAxialLoad[Index] = mMaximumFactoredAxialLoad;
            Results.SeismicDesignIntermediateResults.MaximumSlendernessRatio[Index] = mMaximumSlendernessRatio;
            Results.SeismicDesignIntermediateResults.MaximumSlendernessRatioOfIndividualPart[Index] = mMaximumSlendernessRationOfIndividualPart;
            Results.SeismicDesignIntermediateResults.SlendernessRatioOfIndividualPart[Index] = mSlendernessRationOfIndividualPart;
            Results.SeismicDesignIntermediateResults.MaximumWidthToThicknessRatio[Index] = mMaximumWidthToThicknessRatio;
            Results.SeismicDesignIntermediateResults.ProbableTensileResistance[Index] = mProbableTensileResistance;
            Results.SeismicDesignIntermediateResults.Cr[Index] = mCr;
            Results.SeismicDesignIntermediateResults.ProbableCompressiveResistance[Index] = mProbableCompresiveResistance;
            Results.SeismicDesignIntermediateResults.ProbablePostBucklingCompressiveResistance[Index] = mProbablePostbucklingCompressiveResistance;
        }

        protected override void InternalDesign()
        {
            // Warnings come last and read member checks rather than these fields; the two frame
            // stages gate themselves and may both run.
            CalculateGeneralParameters();
            CalculateSeismicResultsForMomentFrames();
            CalculateSeismicResultsForBracedFrames();
            CalculateWarnings();
        }
    }
}
