/*
 * Computes the seismic intermediate results of one member for one force case and raises the
 * seismic warnings. InternalDesign runs four steps in a fixed order: probable yield stresses for
 * every member, then moment-frame values when either axis is unbraced, then brace values when
 * either axis is braced and the member type is Brace, then warnings. Each value comes from passing
 * a small getter to the shared result calculator. Some getters read fields set earlier in the same
 * run, so the order inside each step matters. InternalAssignResults then copies every field into
 * slot Index of the seismic result arrays.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
    internal class CDesignerSeismicDesign09 : CDesigner<CMember09, IMemberDesignResults09>
    {
        #region Private Fields

        private IDesignCode09 mDesignCode;
        private CResultCalculator mResultCalculator;
        /// <summary>
        /// The force case being designed; it supplies M1r and M2r for kappa and the compression
        /// force used to find Cr.
        /// </summary>
        private CForce mForce;
        /// <summary>
        /// Bending results calculated elsewhere; their flexural compression class limits feed the
        /// width-to-thickness check, so they must exist before the brace step runs.
        /// </summary>
        private IBendingCapacitiesForCombinedForces09 mBendingCapacities;
        private CIntermediateResult mProbableYieldStress;
        private CIntermediateResult mMinProbableYieldStress;
        /// <summary>
        /// Set only for members in an unbraced frame; otherwise it keeps its earlier value, the
        /// enum default on a fresh instance, and that value is still copied to the results.
        /// </summary>
        private ESectionClass mMaximumSectionClassForMomentFrame;
        /// <summary>
        /// Kappa; it must be calculated before mLcr because GetLcr reads its Value.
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
        /// Critical compressive resistance; it is set directly from GetCr, not through the result
        /// calculator, and both probable compressive resistance getters read it.
        /// </summary>
        private CIntermediateResult mCr;
        private CIntermediateResult mMaximumWidthToThicknessRatio;


        #endregion Private Fields

        #region Private Methods

        // Returns the probable yield stress.
        private double? GetProbableYieldStress()
        {
            return GetMember().ProbableYieldStress();
        }

        // Returns the minimum probable yield stress - Fy.
        private double? GetMinProbableYieldStress()
        {
            return GetMember().MinimumProbableYieldStress();
        }

        // Returns the seismic design kappa value.
        private double? Getk()
        {
            // Kappa depends on the two end moments M1r and M2r of the current force.
            return GetMember().SeismicDesignKappa(mForce.M1r, mForce.M2r);
        }

        // Returns the Lcr value.
        private double? GetLcr()
        {
            // Reads mk.Value, so it is valid only after mk has been calculated in the moment-frame
            // step.
            return GetMember().Lcr(mk.Value);
        }

        // Returns the maximum of the slenderness ratio of the main member (Kt * Lt / rt, Kr * Lr / rr;Ks * Ls / rs).
        private double? GetMaximumSlendernessRatio()
        {
            return GetMember().MaximumSlendernessRatio();
        }

        // Returns the slenderness ratio for the buckling of each of the individual parts between braced points.
        private double? GetSlendernessRatioOfIndividualPart()
        {
            return GetMember().SlendernessRatioOfIndividualPart();
        }

        // Returns the maximum slenderness ratio for individual part of the main member.
        private double? GetMaximumSlendernessRatioOfIndividualPart()
        {
            return GetMember().MaximumSlendernessRatioOfIndividualPart();
        }

        // Returns the maximum factored axial load.
        private double? GetMaximumFactoredAxialLoad()
        {
            return GetMember().MaximumFactoredAxialLoad();
        }

        // Returns the maximum WidthToThicknessRatio.
        private double? GetMaximumWidthToThicknessRatio()
        {
            // The first limit is built from Limit1 alone and the second from Limit1 and Limit2 of
            // the flexural compression class. The member receives both limits together with
            // whether it carries moments, and it returns the ratio.
            return GetMember().MaximumWidthToThicknessRatio(
                GetMember().MaximumWidthToThicknessRatioLimit1(mBendingCapacities.FlexuralCompressionClass.Limit1),
                GetMember().MaximumWidthToThicknessRatioLimit2(mBendingCapacities.FlexuralCompressionClass.Limit1, mBendingCapacities.FlexuralCompressionClass.Limit2),
                GetHasMoments());
        }

        // Returns the Probable Tensile Resistance.
        private double? GetProbableTensileResistance()
        {
            return GetMember().ProbableTensileResistance();
        }

        // Returns the Probable Compressive Resistance.
        private double? GetProbableCompressiveResistance()
        {
            // Uses mCr, so GetCr must run first.
            return GetMember().ProbableCompressiveResistance(mCr.Value);
        }

        // Returns the Probable Post-Buckling Resistance.
        private double? GetProbablePostbucklingResistance()
        {
            return GetMember().ProbablePostBucklingCompressiveResistance(mCr.Value);
        }

        // Returns the Critical Compressive strength of the member Cr
        private CIntermediateResult GetCr()
        {
            // A new axial compression calculator is run for the compression part of the force with
            // the member's Kr, Kt and Ks; its results are used here only to find Cr.
            CAxialCompressionCapacitiesCalculator axialCapacitiesCalc = new CAxialCompressionCapacitiesCalculator(GetMember(), mDesignCode, mResultCalculator);
            axialCapacitiesCalc.Calculate(mForce.PsCompression, GetMember().Kr, GetMember().Kt, GetMember().Ks, true, GetHasMoments());

            // Collects the x, y and flexural-torsional buckling resistances and returns the one
            // that CCriticalCapacity reports as critical.
            CCriticalCapacity cr = new CCriticalCapacity();

            cr.Add(axialCapacitiesCalc.FactoredFlexuralBucklingResistancex);
            cr.Add(axialCapacitiesCalc.FactoredFlexuralBucklingResistancey);
            cr.Add(axialCapacitiesCalc.FactoredFlexuralTorsionalBucklingResistance);

            return cr.CriticalCapacity;
        }

        // Verifies whether the member is in the Unbraced Frame.
        private bool IsMemberInUnbracedFrame()
        {
            // True if either axis is unbraced, so a member unbraced in one direction and braced in
            // the other satisfies both this test and IsMemberInBracedFrame.
            return (GetMember().FrameTyper == EFrameType.Unbraced || GetMember().FrameTypet == EFrameType.Unbraced);
        }

        // Verifies whether the member is in the Braced Frame.
        private bool IsMemberInBracedFrame()
        {
            return (GetMember().FrameTyper == EFrameType.Braced || GetMember().FrameTypet == EFrameType.Braced);
        }

        /// <summary>
        /// Probable yield stresses are calculated for every member, whatever its frame type.
        /// </summary>
        private void CalculateGeneralParameters()
        {
            mProbableYieldStress = mResultCalculator.CalculateIntermediateResult(GetProbableYieldStress);
            mMinProbableYieldStress = mResultCalculator.CalculateIntermediateResult(GetMinProbableYieldStress);
        }

        private void CalculateSeismicResultsForMomentFrames()
        {
            // When neither axis is unbraced, every field in this block keeps its earlier value.
            if (IsMemberInUnbracedFrame())
            {
                mMaximumSectionClassForMomentFrame = GetMember().MemberMaximumClass();
                mk = mResultCalculator.CalculateIntermediateResult(Getk);
                mLcr = mResultCalculator.CalculateIntermediateResult(GetLcr);
                mMaximumFactoredAxialLoad = mResultCalculator.CalculateIntermediateResult(GetMaximumFactoredAxialLoad);
            }
        }

        private void CalculateSeismicResultsForBracedFrames()
        {
            // Brace results need both a braced axis and member type Brace; a member of any other
            // type in a braced frame gets none of them.
            if (IsMemberInBracedFrame() && GetMember().SeismicDesignCriteria.MemberType == EMemberType.Brace)
            {
                mMaximumWidthToThicknessRatio = mResultCalculator.CalculateIntermediateResult(GetMaximumWidthToThicknessRatio, true);
                mMaximumSlendernessRatio = mResultCalculator.CalculateIntermediateResult(GetMaximumSlendernessRatio);
                mMaximumSlendernessRationOfIndividualPart = mResultCalculator.CalculateIntermediateResult(GetMaximumSlendernessRatioOfIndividualPart, true);
                mSlendernessRationOfIndividualPart = mResultCalculator.CalculateIntermediateResult(GetSlendernessRatioOfIndividualPart, true);
                mProbableTensileResistance = mResultCalculator.CalculateIntermediateResult(GetProbableTensileResistance);
                // Cr must be set before the two probable compressive resistances, because both
                // read mCr.Value.
                mCr = GetCr();
                mProbableCompresiveResistance = mResultCalculator.CalculateIntermediateResult(GetProbableCompressiveResistance);
                mProbablePostbucklingCompressiveResistance = mResultCalculator.CalculateIntermediateResult(GetProbablePostbucklingResistance);
            }
        }

        private void CalculateWarnings()
        {
          

            // The ductility warning is raised only for members in an unbraced frame that the
            // member reports as inadequate for seismic design.
            if (GetMember().IsMemberAdequateForSeismicDesign() == false && IsMemberInUnbracedFrame())
            {
                mResultCalculator.AddWarning(WarningsConstants09.WNG_COLUMNS_LIMITED_DUCTILITY_MUST_BE_I_SHAPED);
            }

            // Unlike the brace calculations, these slenderness checks need only a braced axis and
            // do not test for member type Brace.
            if (IsMemberInBracedFrame())
            {
                
                if (GetMember().SeismicSlendernessWarningApply(GetHasMoments()))
                {
                    mResultCalculator.AddWarning(WarningsConstants09.WNG_BRACE_SLENDERNESS_EXCEED_MAXIMUM_VALUE);
                }

                if(GetMember().SeismicIndividualPartSlendernessWarningApply())
                {
                    mResultCalculator.AddWarning(WarningsConstants09.WNG_BRACE_INDIVIDUAL_PART_SLENDERNESS_EXCEED_MAXIMUM_VALUE);
                }
            }

            
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Keeps references to the shared design code, result calculator, force and bending
        /// results; nothing is calculated until InternalDesign runs.
        /// </summary>
        public CDesignerSeismicDesign09(IDesignCode09 DesignCode, CResultCalculator ResultCalculator, CMember09 Member, CForce Force, IBendingCapacitiesForCombinedForces09 BendingCapacities)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mForce = Force;
            mBendingCapacities = BendingCapacities;
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Each field goes into position Index of its result array, including fields that the frame
        /// type left uncalculated in this run.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults09 Results, int Index)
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

        /// <summary>
        /// Warnings are checked last, but they query the member directly rather than the fields set
        /// by the steps above.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateGeneralParameters();
            CalculateSeismicResultsForMomentFrames();
            CalculateSeismicResultsForBracedFrames();
            CalculateWarnings();
        }

        #endregion Protected Methods
    }
}
