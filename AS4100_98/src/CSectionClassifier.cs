/*
 * Classifies a steel cross-section by plate slenderness and totals its local-buckling area change.
 * Callers add segments with AddSegment, set SectionShape, and then read SectionClassification,
 * WebClassification or ReductionArea. Each read recomputes from the stored segments, so results
 * include any segments added since the last read. Each SSegment asks the design code for its
 * slenderness and limits, using the circular hollow section formulas when the shape is
 * CircularTube. SSegmentClassification carries the outcome, plus the ratio used to pick the
 * critical segment.
 */
using ASSteelDesignLibrary;
using MathExtensions;
using System.Collections.Generic;
using SteelSectionsLibrary;
namespace AS4100_98
{
    /// <summary>
    /// Holds the plate segments of one cross-section. It classifies the section by its most slender
    /// segment and sums the area each segment loses to local buckling (for a circular hollow
    /// section, its effective area).
    /// </summary>
    internal class CSectionClassifier
    {
        private readonly IDesignCode mDesignCode;
        private readonly EResidualStressCategory mResidualStressCategory;
        /// <summary>
        /// Segments are kept in insertion order; AddSegment never stores a zero-width or
        /// zero-thickness plate.
        /// </summary>
        private readonly List<SSegment> mSegments = new List<SSegment>();

        /// <summary>
        /// Write-only. Until it is set it holds EShape's default value. It decides between the
        /// plate formulas and the circular hollow section formulas.
        /// </summary>
        private EShape mSectionShape;
        private struct SSegmentClassification : ISegmentClassification
        {
            private readonly ESlendernessClassification mSlendernessClassification;
            private readonly EStressDistribution mStressDistribution;
            private readonly double mLambdasy;
            private readonly double mLambdasp;
            private readonly double mLambdas;
            public SSegmentClassification(ESlendernessClassification SlendernessClassification, EStressDistribution StressDistribution,
                double Lambdasy, double Lambdasp, double Lambdas)
            {
                mSlendernessClassification = SlendernessClassification;
                mStressDistribution = StressDistribution;
                mLambdasy = Lambdasy;
                mLambdasp = Lambdasp;
                mLambdas = Lambdas;
            }
            public ESlendernessClassification SlendernessClassification
            {
                get { return mSlendernessClassification; }
            }
            public EStressDistribution StressDistribution
            {
                get { return mStressDistribution; }
            }

            public double Lambdasy
            {
                get { return mLambdasy; }
            }
            public double Lambdasp
            {
                get { return mLambdasp; }
            }
            public double Lambdas
            {
                get { return mLambdas; }
            }
            /// <summary>
            /// Ranks segments as Lambdas divided by Lambdasy: 30 over 40 gives 0.75. A zero
            /// Lambdasy, as in a default instance, gives 0 instead of dividing.
            /// </summary>
            public double Ratio
            {
                get
                {
                    if (!MathEx.IsZero(Lambdasy))
                    {
                        return Lambdas / Lambdasy;
                    }
                    return 0;
                }
            }
        }
        private struct SSegment
        {
            private readonly IDesignCode mDesignCode;
            private readonly double mWidth;
            private readonly double mThickness;
            private readonly double mFy;
            private readonly EEdgesSupported mEdgesSupported;
            private readonly EStressDistribution mStressDistribution;
            private readonly bool mNeglect;

            private double GetLambdas(EShape SectionShape)
            {
                if (SectionShape == EShape.CircularTube)
                {
                    return mDesignCode.SegmentLambdasCircularHollowSection(mWidth, mThickness, mFy);
                }
                return mDesignCode.SegmentLambdas(mWidth, mThickness, mFy);
            }
            public SSegment(IDesignCode DesignCode, double Width, double Thickness, double Fy, EEdgesSupported EdgesSupported, EStressDistribution StressDistribution, bool Neglect)
            {
                mDesignCode = DesignCode;
                mWidth = Width;
                mThickness = Thickness;
                mFy = Fy;
                mEdgesSupported = EdgesSupported;
                mStressDistribution = StressDistribution;
                mNeglect = Neglect;
            }
            /// <summary>
            /// The limits come from the design code, and the segment's own slenderness is then
            /// compared with them. With Lambdasp 30 and Lambdasy 40, a slenderness of 25 is
            /// Compact, 35 is NonCompact and 45 is Slender.
            /// </summary>
            public SSegmentClassification Classify(EResidualStressCategory ResidualStressCategory, EShape SectionShape)
            {
                ESlendernessClassification Classification = ESlendernessClassification.Slender;
                double Lambdasp, Lambdasy, Lambdas;
                double lambdas = GetLambdas(SectionShape);

                if (SectionShape == EShape.CircularTube)
                {
                    mDesignCode.SlendernessLimitsCircularHollowSection(ResidualStressCategory, out Lambdasp, out Lambdasy, out Lambdas);
                }
                else
                {
                    mDesignCode.SlendernessLimits(mEdgesSupported, StressDistribution, ResidualStressCategory, out Lambdasp, out Lambdasy, out Lambdas);
                }

                if (lambdas <= Lambdasp)
                {
                    Classification = ESlendernessClassification.Compact;
                }
                else if (lambdas > Lambdasp && lambdas <= Lambdasy)
                {
                    Classification = ESlendernessClassification.NonCompact;
                }
                else if (lambdas > Lambdasy)
                {
                    Classification = ESlendernessClassification.Slender;
                }
                return new SSegmentClassification(Classification, mStressDistribution, Lambdasy, Lambdasp, lambdas);
            }
            /// <summary>
            /// Area lost by this segment. For a plate it is (b - be) * t, for example (200 - 150) *
            /// 10 = 500. For a circular hollow section it is not the area lost but the effective
            /// area itself, PI * t * (de - t) (6.2.4).
            /// </summary>
            public double ReductionArea(EResidualStressCategory ResidualStressCategory, EShape SectionShape)
            {
                double lambdasp, lambdasy, lambdas;
                double lambdaSegment = GetLambdas(SectionShape);

                // Of these limits, only lambdasy feeds the result, through be in the plate
                // formula.
                mDesignCode.SlendernessLimits(mEdgesSupported, mStressDistribution, ResidualStressCategory, out lambdasp, out lambdasy, out lambdas);
                if (SectionShape == EShape.CircularTube)
                {
                    // For a circular tube, the effective diameter de uses the design code's
                    // lambdaey for circular hollow sections in place of a plate limit.
                    return System.Math.PI * mThickness * (mDesignCode.de(mWidth, lambdaSegment, mDesignCode.lambdaeyCircularHollowSection()) - mThickness);
                }
                return (mWidth - mDesignCode.be(mWidth, lambdaSegment, lambdasy)) * mThickness;
            }

            public EStressDistribution StressDistribution
            {
                get { return mStressDistribution; }
            }

            public bool Neglect
            {
                get { return mNeglect; }
            }
        }

        public CSectionClassifier(IDesignCode DesignCode, EResidualStressCategory ResidualStressCategory)
        {
            mDesignCode = DesignCode;
            mResidualStressCategory = ResidualStressCategory;
        }

        /// <summary>
        /// Sums over every segment, neglected ones included, and returns 0 when none were added.
        /// For a circular tube this adds effective areas rather than lost areas.
        /// </summary>
        public double ReductionArea()
        {
            double AreaReduction = 0;

            foreach (SSegment Segment in mSegments)
            {
                AreaReduction += Segment.ReductionArea(mResidualStressCategory, mSectionShape);
            }
            return AreaReduction;
        }

        public EShape SectionShape
        {
            set { mSectionShape = value; }
        }

        /// <summary>
        /// Starts from a default classification whose Ratio is 0. With no segments, or with all
        /// segments neglected, that default, with zero slenderness values, is returned. Neglected
        /// segments are skipped.
        /// </summary>
        private ISegmentClassification FindCriticalSegmentClassification()
        {
            SSegmentClassification CriticalClassification = new SSegmentClassification();
            for (int Index = 0; Index < mSegments.Count; Index++)
            {

                if (mSegments[Index].Neglect)
                {
                    continue;
                }

                SSegmentClassification SegmentResult = mSegments[Index].Classify(mResidualStressCategory, mSectionShape);

                // A segment replaces the current pick when the pick's ratio IsLessOrEqualThan the
                // segment's ratio, so among equal ratios the later segment is kept.
                if (CriticalClassification.Ratio.IsLessOrEqualThan(SegmentResult.Ratio))
                {
                    CriticalClassification = SegmentResult;
                }
            }
            return CriticalClassification;
        }

        /// <summary>
        /// Reclassifies all segments on every read.
        /// </summary>
        public ISegmentClassification SectionClassification
        {
            get { return FindCriticalSegmentClassification(); }
        }

        /// <summary>
        /// Unlike FindCriticalSegmentClassification, this ranks every segment, including neglected
        /// ones. It returns null when there are no segments, because the nullable struct is never
        /// assigned.
        /// </summary>
        private ISegmentClassification FindWebSegmentClassification()
        {
            SSegmentClassification? CriticalClassification = null;
            double Ratio = 0;
            foreach (SSegment Segment in mSegments)
            {
                SSegmentClassification SegmentResult = Segment.Classify(mResidualStressCategory, mSectionShape);

                if (Ratio.IsLessOrEqualThan(SegmentResult.Ratio))
                {
                    CriticalClassification = SegmentResult;
                    Ratio = SegmentResult.Ratio;
                }
            }
            return CriticalClassification;
        }

        public ISegmentClassification WebClassification
        {
            get { return FindWebSegmentClassification(); }
        }

        /// <summary>
        /// A zero width or thickness makes this call a no-op, so such a plate adds nothing to
        /// classification or area. For example, a width of 0 with a thickness of 10 is dropped.
        /// </summary>
        public void AddSegment(double Width, double Thickness, double Fy, EEdgesSupported EdgesSupported,
            EStressDistribution StressDistibution, bool Neglect)
        {
            if (MathEx.IsZero(Width) || MathEx.IsZero(Thickness))
            {
                return;
            }

            mSegments.Add(new SSegment(this.mDesignCode, Width, Thickness, Fy, EdgesSupported, StressDistibution, Neglect));
        }
    }
}
