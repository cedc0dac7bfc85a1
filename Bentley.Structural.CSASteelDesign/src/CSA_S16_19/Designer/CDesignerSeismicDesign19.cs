/*
 * Collects the seismic-design intermediate results for a CSA S16-19 member under one force. Each
 * formula is delegated to CMember19, and nearly every value is wrapped by the shared
 * CResultCalculator, which also records warnings. Moment-frame values (section class, k, Lcr,
 * maximum factored axial load) are derived only for members in an unbraced frame. Brace values
 * (width-to-thickness and slenderness limits, probable resistances, Cr) are derived only for
 * members of type Brace in a braced frame. Within each group the order matters: k feeds Lcr, and
 * Cr feeds both probable compressive resistances. InternalAssignResults copies every field into
 * the per-index slots of the results, whether or not its group was derived.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
    internal class CDesignerSeismicDesign19 : CDesigner<CMember19, IMemberDesignResults19>
    {
        private IDesignCode19 mDesignCode;
        private CResultCalculator mResultCalculator;
        private CForce mForce;
        /// <summary>
        /// Supplies the flexural compression class whose Limit1 and Limit2 feed the
        /// width-to-thickness limits.
        /// </summary>
        private IBendingCapacitiesForCombinedForces19 mBendingCapacities;

        //Intermediate Propoerties
        private CIntermediateResult mProbableYieldStress;
        private CIntermediateResult mMinProbableYieldStress;
        /// <summary>
        /// Taken straight from the member rather than through the result calculator, so it is a
        /// bare class value, not a wrapped result.
        /// </summary>
        private Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass mMaximumSectionClassForMomentFrame;
        /// <summary>
        /// Read by GetLcr, so it has to be calculated before mLcr.
        /// </summary>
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
        /// Produced by GetCr instead of the result calculator; both probable compressive
        /// resistances cast its value, so it has to be set before either of them.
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

        private double? Getk()
        {
            // Kappa comes from the current force's two end moments, M1r and M2r.
            return GetMember().SeismicDesignKappa(mForce.M1r, mForce.M2r);
        }

        private double? GetLcr()
        {
            // Casts mk.Value, so mk must already hold a result from Getk;
            // CalculateSeismicResultsForMomentFrames keeps that order.
            return GetMember().Lcr((double)mk.Value);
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

        private double? GetMaximumWidthToThicknessRatio()
        {
            // Both limits come from the flexural compression class; the second limit also takes
            // Limit1 as an input.
            var lambda1 = GetMember().MaximumWidthToThicknessRatioLimit1(mBendingCapacities.FlexuralCompressionClass.Limit1);
            var lambda2 = GetMember().MaximumWidthToThicknessRatioLimit2(mBendingCapacities.FlexuralCompressionClass.Limit1, mBendingCapacities.FlexuralCompressionClass.Limit2);

            // The member settles the final ratio from the two limits and from whether the force
            // carries moments.
            return GetMember().MaximumWidthToThicknessRatio(lambda1, lambda2, GetHasMoments());
        }

        private double? GetProbableTensileResistance()
        {
            return GetMember().ProbableTensileResistance();
        }

        private double? GetProbableCompressiveResistance()
        {
            // Reads mCr, which GetCr must have set first; the post-buckling resistance below has
            // the same dependency.
            return GetMember().ProbableCompressiveResistance((double)mCr.Value);
        }

        private double? GetProbablePostbucklingResistance()
        {
            return GetMember().ProbablePostBucklingCompressiveResistance((double)mCr.Value);
        }

        private CIntermediateResult GetCr()
        {
            // A new axial compression calculator is built on each call, sharing this designer's
            // member, design code and result calculator.
            var axialCompressionResistance = new CAxialCompressionCapacitiesCalculator(GetMember(), mDesignCode, mResultCalculator);

            // Runs with the compressive axial force and the member's Kr, Kt and Ks factors, plus
            // whether moments are present.
            axialCompressionResistance.Calculate((double)mForce.PsCompression,
                GetMember().Kr,
                GetMember().Kt,
                GetMember().Ks,
                true, GetHasMoments());

            // Only the factored flexural-torsional buckling resistance is added, and the returned
            // critical capacity is cast to an intermediate result to serve as Cr.
            var criticalCapacity = new CCriticalCapacity();
            criticalCapacity.Add(axialCompressionResistance.FactoredFlexuralTorsionalBucklingResistance);

            return (CIntermediateResult)criticalCapacity.CriticalCapacity;
        }

        private bool IsMemberInUnbracedFrame()
        {
            // True when the r-axis frame type equals the enum's zero value or the t-axis frame
            // type is Unbraced; one axis is enough.
            return GetMember().FrameTyper == 0 ||
                GetMember().FrameTypet == EFrameType.Unbraced;
        }

        private bool IsMemberInBracedFrame()
        {
            // Either axis being Braced is enough, so a member with r Braced and t Unbraced passes
            // both this test and IsMemberInUnbracedFrame.
            return GetMember().FrameTyper == EFrameType.Braced ||
                GetMember().FrameTypet == EFrameType.Braced;
        }

        private void CalculateGeneralParameters()
        {
            // Both yield stresses take no force input and do not depend on the frame type.
            mProbableYieldStress = mResultCalculator.CalculateIntermediateResult(GetProbableYieldStress);
            mMinProbableYieldStress = mResultCalculator.CalculateIntermediateResult(GetMinProbableYieldStress);
        }

        private void CalculateSeismicResultsForMomentFrames()
        {
            if (IsMemberInUnbracedFrame())
            {
                // Stored directly from the member, not through the result calculator.
                mMaximumSectionClassForMomentFrame = GetMember().MemberMaximumClass();
                // k is computed before Lcr because GetLcr reads mk.
                mk = mResultCalculator.CalculateIntermediateResult(Getk);
                mLcr = mResultCalculator.CalculateIntermediateResult(GetLcr);
                mMaximumFactoredAxialLoad = mResultCalculator.CalculateIntermediateResult(GetMaximumFactoredAxialLoad);
            }
        }

        private void CalculateSeismicResultsForBracedFrames()
        {
            // Brace results need a braced frame on either axis and a member whose seismic design
            // criteria mark it as a brace.
            if (IsMemberInBracedFrame() &&
                GetMember().SeismicDesignCriteria.MemberType == EMemberType.Brace)
            {
                // The limits and slenderness ratios come first, since none of them depend on Cr.
                mMaximumWidthToThicknessRatio = mResultCalculator.CalculateIntermediateResult(GetMaximumWidthToThicknessRatio, true);
                mMaximumSlendernessRatio = mResultCalculator.CalculateIntermediateResult(GetMaximumSlendernessRatio);
                mMaximumSlendernessRationOfIndividualPart = mResultCalculator.CalculateIntermediateResult(GetMaximumSlendernessRatioOfIndividualPart, true);
                mSlendernessRationOfIndividualPart = mResultCalculator.CalculateIntermediateResult(GetSlendernessRatioOfIndividualPart, true);
                mProbableTensileResistance = mResultCalculator.CalculateIntermediateResult(GetProbableTensileResistance);

                // Cr is set here, after the tensile resistance and before the two compressive
                // resistances that cast its value.
                mCr = GetCr();

                mProbableCompresiveResistance = mResultCalculator.CalculateIntermediateResult(GetProbableCompressiveResistance);
                mProbablePostbucklingCompressiveResistance = mResultCalculator.CalculateIntermediateResult(GetProbablePostbucklingResistance);
            }
        }

        private void CalculateWarnings()
        {
            // Warning 205 is raised only when the member is found inadequate and it sits in an
            // unbraced frame.
            if (!GetMember().IsMemberAdequateForSeismicDesign() && IsMemberInUnbracedFrame())
            {
                mResultCalculator.AddWarning(205);
            }
            // Warnings 206 and 207 are checked independently, so a braced member can receive both.
            if (IsMemberInBracedFrame())
            {

                if (GetMember().SeismicSlendernessWarningApply(GetHasMoments()))
                {
                    mResultCalculator.AddWarning(206);
                }
                if (GetMember().SeismicIndividualPartSlendernessWarningApply())
                {
                    mResultCalculator.AddWarning(207);
                }
            }
        }

        /// <summary>
        /// The force is handed to the base class and also kept in mForce for the kappa and Cr
        /// calls.
        /// </summary>
        public CDesignerSeismicDesign19(IDesignCode19 DesignCode, CResultCalculator ResultCalculator, CMember19 Member, CForce Force, IBendingCapacitiesForCombinedForces19 BendingCapacities)
    : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mForce = Force;
            mBendingCapacities = BendingCapacities;
        }

        protected override void InternalAssignResults(IMemberDesignResults19 Results, int Index)
        {
            // Each field is written at Index, including fields that stayed unset because the
            // member's frame or type skipped their group.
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
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
    }
}
