/*
 * Computes AISC 341-05 seismic intermediate results for one member under one force. These cover
 * the classification of its unstiffened and stiffened elements with their lambda and lambda-ps
 * values, the expected flexural strength, and the required strength, stiffness and maximum spacing
 * of bracing. InternalDesign runs CalculateSeismicProvisions, which stores each value in a field
 * by passing a private getter to the shared result calculator. InternalAssignResults then copies
 * those fields into slot Index of the results object. The getters ask the member for each value,
 * passing the compression force and element-under-compression data from the base class.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
    internal class CDesignerSeismicProvisions2005 : CDesigner<Member.CMember2005, IMemberDesignResults2005>
    {
        private readonly IDesignCodeAISC341_05 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        /// <summary>
        /// These fields carry values from InternalDesign to InternalAssignResults, so assigning
        /// results before designing copies whatever the fields hold at that time.
        /// </summary>
        private ESeismicClassificationAISC341_05 mUnstiffenedElementSeismicClassification;
        private ESeismicClassificationAISC341_05 mStiffenedElementSeismicClassification;
        /// <summary>
        /// The lambda and lambda-ps pairs are set only when the matching classification has a value
        /// for the current compression force.
        /// </summary>
        private CIntermediateResult mUnstiffenedSegmentLamda;
        private CIntermediateResult mUnstiffenedSegmentLamdaps;
        private CIntermediateResult mStiffenedSegmentLamda;
        private CIntermediateResult mStiffenedSegmentLamdaps;
        /// <summary>
        /// Both brace requirements read this value, so it has to be calculated before them.
        /// </summary>
        private CIntermediateResult mExpectedFlexuralStrength;
        private CIntermediateResult mRequiredBraceStrength;
        private CIntermediateResult mRequiredBraceStiffness;
        private CIntermediateResult mBraceMaximumSpacing;

        private double? GetUnistiffenedElementLambda()
        {
            return GetMember().UnstiffnedSeismicClassificationLambda(GetForcePsCompression(),
                GetElementUnderCompression());
        }

        private double? GetUnistiffenedElementLambdaps()
        {
            return GetMember().UnstiffnedSeismicClassificationLambdap(GetForcePsCompression(),
                GetElementUnderCompression());
        }

        private double? GetStiffenedElementLambda()
        {
            return GetMember().StiffnedSeismicClassificationLambda(GetForcePsCompression(),
                GetElementUnderCompression());
        }

        private double? GetStiffenedElementLambdaps()
        {
            return GetMember().StiffnedSeismicClassificationLambdap(GetForcePsCompression(),
                GetElementUnderCompression());
        }

        private double? GetExpectedFlexuralStrength()
        {
            return GetMember().ExpectedFlexuralStrength(GetForceMr());
        }

        /// <summary>
        /// This reads mExpectedFlexuralStrength.Value directly, so CalculateSeismicProvisions must
        /// set that field before this getter runs.
        /// </summary>
        private double? GetRequiredBraceStrength()
        {
            return GetMember()
                .RequiredBraceStrength(GetForcePsCompression(), mExpectedFlexuralStrength.Value,
                    GetIsReverseCurvature());
        }

        /// <summary>
        /// This has the same dependency on the expected flexural strength, and it also takes the
        /// positive moment and curvature sense from the base class.
        /// </summary>
        private double? GetRequiredBraceStiffness()
        {
            return GetMember().RequiredBraceStiffness(GetForcePsCompression(), mExpectedFlexuralStrength.Value,
                GetPositiveMomentr(), GetIsReverseCurvature());
        }

        /// <summary>
        /// Unlike the other getters, this one passes no force data and depends only on the member.
        /// </summary>
        private double? GetBraceMaximumSpacing()
        {
            return GetMember().BraceMaximumSpacing();
        }

        private void CalculateSeismicProvisions()
        {
            // The classifier is initialized before any classification query, on every pass through
            // this method.
            GetMember().InitializeSeimicClassifier();
            // When a classification has no value, its field and its two lambda fields are not
            // assigned in this pass, so they keep what they held before.
            if (GetMember().UnstiffenedSeismicClassification(GetForcePsCompression(), GetElementUnderCompression())
                .HasValue)
            {
                // The classification is requested again with the same arguments, this time to read
                // its value.
                mUnstiffenedElementSeismicClassification =
                    GetMember().UnstiffenedSeismicClassification(GetForcePsCompression(),
                        GetElementUnderCompression()).Value;
                mUnstiffenedSegmentLamda =
                    mResultCalculator.CalculateIntermediateResult(GetUnistiffenedElementLambda);
                mUnstiffenedSegmentLamdaps =
                    mResultCalculator.CalculateIntermediateResult(GetUnistiffenedElementLambdaps);
            }

            if (GetMember()
                .StiffenedSeismicClassification(GetForcePsCompression(), GetElementUnderCompression()).HasValue)
            {
                mStiffenedElementSeismicClassification =
                    GetMember().StiffenedSeismicClassification(GetForcePsCompression(),
                        GetElementUnderCompression()).Value;
                mStiffenedSegmentLamda =
                    mResultCalculator.CalculateIntermediateResult(GetStiffenedElementLambda);
                mStiffenedSegmentLamdaps =
                    mResultCalculator.CalculateIntermediateResult(GetStiffenedElementLambdaps);
            }

            // Expected flexural strength comes before brace strength and stiffness because their
            // getters read its value; calculating it later would hand them an unset or earlier
            // value.
            mExpectedFlexuralStrength = mResultCalculator.CalculateIntermediateResult(GetExpectedFlexuralStrength);
            mRequiredBraceStrength = mResultCalculator.CalculateIntermediateResult(GetRequiredBraceStrength);
            mRequiredBraceStiffness = mResultCalculator.CalculateIntermediateResult(GetRequiredBraceStiffness);
            mBraceMaximumSpacing = mResultCalculator.CalculateIntermediateResult(GetBraceMaximumSpacing);
        }

        public CDesignerSeismicProvisions2005(IDesignCodeAISC341_05 DesignCode, CResultCalculator ResultCalculator,
            Member.CMember2005 Member, CForce Force) : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
        }

        /// <summary>
        /// This fills position Index of every seismic result array from the fields, so
        /// InternalDesign must already have run for this member and force.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
        {
            Results.SeismicProvisionsIntermediateResults.UnstiffenedElementClassificationAISC341_05[Index] =
                mUnstiffenedElementSeismicClassification;
            Results.SeismicProvisionsIntermediateResults.StiffenedElementClassificationAISC341_05[Index] =
                mStiffenedElementSeismicClassification;
            Results.SeismicProvisionsIntermediateResults.UnstiffenedElementLambda[Index] = mUnstiffenedSegmentLamda;
            Results.SeismicProvisionsIntermediateResults.UnstiffenedElementLambdaps[Index] =
                mUnstiffenedSegmentLamdaps;
            Results.SeismicProvisionsIntermediateResults.StiffenedElementLambda[Index] = mStiffenedSegmentLamda;
            Results.SeismicProvisionsIntermediateResults.StiffenedElementLambdaps[Index] = mStiffenedSegmentLamdaps;
            Results.SeismicProvisionsIntermediateResults.ExpectedFlexuralStrength[Index] = mExpectedFlexuralStrength;
            Results.SeismicProvisionsIntermediateResults.RequiredBraceStrength[Index] = mRequiredBraceStrength;
            Results.SeismicProvisionsIntermediateResults.RequiredBraceStiffness[Index] = mRequiredBraceStiffness;
            Results.SeismicProvisionsIntermediateResults.BraceMaximumSpacing[Index] = mBraceMaximumSpacing;
        }

        protected override void InternalDesign()
        {
            CalculateSeismicProvisions();
        }
    }
}
