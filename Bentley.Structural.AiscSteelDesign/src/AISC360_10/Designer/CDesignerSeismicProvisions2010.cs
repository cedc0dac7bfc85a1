/*
 * Adds AISC 341-10 seismic width-to-thickness classification to the checks of a wrapped 2005
 * seismic provisions designer. Design runs the 2005 designer first, then asks the member to
 * classify its unstiffened and stiffened elements under the compressive force and the compressed
 * element. The Lambda, Lambdamd and Lambdahd values of each classification become intermediate
 * results only when the member's matching seismic classification has a value. AssignResults must
 * follow Design: it writes the 2005 results, then the two 2010 classifications and six lambda
 * results at the given force index.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Designer
{
    using System;
    using Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode;
    using Bentley.Structural.AiscSteelDesign.AISC341_10.DesignCode;
    using Bentley.Structural.AiscSteelDesign.AISC360_05;
    using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
    using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
    using Bentley.Structural.AiscSteelDesign.SectionClassifier;
    using Bentley.Structural.SteelDesign;

    internal class CDesignerSeismicProvisions2010 : CDesigner<CMember2010, IMemberDesignResults2010>
    {
        readonly IDesignCodeAISC341_10 mDesignCode;
        readonly CResultCalculator mResultCalculator;
        readonly CDesignerSeismicProvisions2005 mDesigner2005;

        //AISC360_10
        ISeismicSegmentClassificationAISC341_10 mUnstiffenedSegmentClassificationAISC341_10;
        ISeismicSegmentClassificationAISC341_10 mStiffenedSegmentClassificationAISC341_10;
        /// <summary>
        /// Each lambda field is set only when the matching classification has a value; otherwise it
        /// keeps what it already held, which is null on a new designer, and AssignResults stores
        /// that.
        /// </summary>
        CIntermediateResult mUnstiffenedSegmentLambda;
        CIntermediateResult mUnstiffenedSegmentLambdamd;
        CIntermediateResult mUnstiffenedSegmentLambdahd;
        CIntermediateResult mStiffenedSegmentLambda;
        CIntermediateResult mStiffenedSegmentLambdamd;
        CIntermediateResult mStiffenedSegmentLambdahd;


        //AISC360_10
        private double? GetUnistiffenedElementLambda()
        {
            // These getters are handed to CalculateIntermediateResult as delegates and read the
            // classification fields, so they rely on CalculateSeimicProvisions having assigned
            // those fields before the calculator calls them.
            return ((ISeismicSegmentClassificationAISC341_10)mUnstiffenedSegmentClassificationAISC341_10).Lambda;
        }
        private double? GetUnistiffenedElementLambdamd()
        {
            return ((ISeismicSegmentClassificationAISC341_10)mUnstiffenedSegmentClassificationAISC341_10).Lambdamd;
        }
        private double? GetUnistiffenedElementLambdahd()
        {
            return ((ISeismicSegmentClassificationAISC341_10)mUnstiffenedSegmentClassificationAISC341_10).Lambdahd;
        }

        private double? GetStiffenedElementLambda()
        {
            return ((ISeismicSegmentClassificationAISC341_10)mStiffenedSegmentClassificationAISC341_10).Lambda;
        }

        private double? GetStiffenedElementLambdamd()
        {
            return ((ISeismicSegmentClassificationAISC341_10)mStiffenedSegmentClassificationAISC341_10).Lambdamd;
        }

        private double? GetStiffenedElementLambdahd()
        {
            return ((ISeismicSegmentClassificationAISC341_10)mStiffenedSegmentClassificationAISC341_10).Lambdahd;
        }
        /// <summary>
        /// Fills the classification and lambda fields; InternalDesign calls it after the 2005
        /// designer has run.
        /// </summary>
        private void CalculateSeimicProvisions()
        {
            // Both classification objects are assigned without a condition because AssignResults
            // reads their SlendernessClassification with no null check.
            mUnstiffenedSegmentClassificationAISC341_10 = GetMember().UnstiffenedElementsSeismicClassificationAISC341_10(GetForcePsCompression(), GetElementUnderCompression());
            mStiffenedSegmentClassificationAISC341_10 = GetMember().StiffenedElementsSeismicClassificationAISC341_10(GetForcePsCompression(), GetElementUnderCompression());

            // The guard asks the member again through a separate classification method with the
            // same arguments instead of inspecting the object fetched above; when it has no value
            // the three unstiffened lambda fields are left as they were.
            if (GetMember().UnstiffenedSeismicClassification(GetForcePsCompression(), GetElementUnderCompression()).HasValue)
            {
                mUnstiffenedSegmentLambda = mResultCalculator.CalculateIntermediateResult(GetUnistiffenedElementLambda);
                mUnstiffenedSegmentLambdamd = mResultCalculator.CalculateIntermediateResult(GetUnistiffenedElementLambdamd);
                mUnstiffenedSegmentLambdahd = mResultCalculator.CalculateIntermediateResult(GetUnistiffenedElementLambdahd);
            }
            if (GetMember().StiffenedSeismicClassification(GetForcePsCompression(), GetElementUnderCompression()).HasValue)
            {
                mStiffenedSegmentLambda = mResultCalculator.CalculateIntermediateResult(GetStiffenedElementLambda);
                mStiffenedSegmentLambdamd = mResultCalculator.CalculateIntermediateResult(GetStiffenedElementLambdamd);
                mStiffenedSegmentLambdahd = mResultCalculator.CalculateIntermediateResult(GetStiffenedElementLambdahd);
            }
        }

        public CDesignerSeismicProvisions2010(IDesignCodeAISC341_10 DesignCode, CResultCalculator ResultCalculator, CMember2010 Member, CForce Force)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            // The 341-10 code is cast with as to the 341-05 interface, so the 2005 designer
            // receives null if the code object does not implement it.
            mDesigner2005 = new CDesignerSeismicProvisions2005(mDesignCode as IDesignCodeAISC341_05, ResultCalculator, Member, Force);
            mResultCalculator = ResultCalculator;
        }

        protected override void InternalDesign()
        {
            mDesigner2005.Design();
            CalculateSeimicProvisions();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, Int32 Index)
        {
            // The 2005 results are written first through the 2005 results view; the 2010 slots
            // below are written afterwards, so any slot reached through both views ends up holding
            // the value written below.
            mDesigner2005.AssignResults(Results as IMemberDesignResults2005, Index);

            // Both classification objects are dereferenced here, so Design must have run before
            // this.
            Results.SeismicProvisionsIntermediateResults.UnstiffenedElementClassificationAISC341_10[Index] = mUnstiffenedSegmentClassificationAISC341_10.SlendernessClassification;
            Results.SeismicProvisionsIntermediateResults.StiffenedElementClassificationAISC341_10[Index] = mStiffenedSegmentClassificationAISC341_10.SlendernessClassification;

            // These entries are null on a new designer when the matching classification had no
            // value during Design.
            Results.SeismicProvisionsIntermediateResults.UnstiffenedElementLambda[Index] = mUnstiffenedSegmentLambda;
            Results.SeismicProvisionsIntermediateResults.UnstiffenedElementLambdamd[Index] = mUnstiffenedSegmentLambdamd;
            Results.SeismicProvisionsIntermediateResults.UnstiffenedElementLambdahd[Index] = mUnstiffenedSegmentLambdahd;
            Results.SeismicProvisionsIntermediateResults.StiffenedElementLambda[Index] = mStiffenedSegmentLambda;
            Results.SeismicProvisionsIntermediateResults.StiffenedElementLambdamd[Index] = mStiffenedSegmentLambdamd;
            Results.SeismicProvisionsIntermediateResults.StiffenedElementLambdahd[Index] = mStiffenedSegmentLambdahd;
        }
    }
}
