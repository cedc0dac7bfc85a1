/*
 * Classifies a steel section for local buckling by collecting its plate segments and finding the
 * one that governs. Callers add segments through AddSegment and set SectionShape. Each query then
 * classifies every segment afresh from IDesignCode97 slenderness values and limits, so nothing is
 * cached and segments added later change later answers. SectionClassification and
 * SectionClassificationTable_8_1 pick the worst non-neglected segment by class and then by ratio.
 * WebClassification picks the largest ratio over all segments, and ReductionArea sums each
 * segment's area reduction.
 */
using System;
using System.Collections.Generic;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier
{
    internal class CSectionClassifier97
    {
        #region Member variables
        /// <summary>
        /// Holds only segments with non-zero width and thickness. Neglected segments are kept here
        /// but skipped by the critical-segment searches.
        /// </summary>
        private readonly List<SSegment> mSegments = new List<SSegment>();
        private readonly IDesignCode97 mDesignCode;
        private readonly EResidualStressCategory mResidualStressCategory;
        private ESectionSymmetry mSectionSymmetry = ESectionSymmetry.Unsymmetric;
        private SteelSectionsLibrary.EShape mSectionShape;
        #endregion

        public CSectionClassifier97(IDesignCode97 DesignCode, EResidualStressCategory ResidualStressCategory,
                                    ESectionSymmetry SectionSymmetry)
        {
            mDesignCode = DesignCode;
            mResidualStressCategory = ResidualStressCategory;
            mSectionSymmetry = SectionSymmetry;
        }

        /// <summary>
        /// Sums over every stored segment, neglected ones included, using the shape and symmetry
        /// current at call time. Returns 0.0 when no segment was added.
        /// </summary>
        public double ReductionArea()
        {
            double RA = 0.0;
            foreach (SSegment item in mSegments)
            {
                RA += item.ReductionArea(mResidualStressCategory, mSectionShape, mSectionSymmetry);
            }
            return RA;
        }

        public SteelSectionsLibrary.EShape SectionShape
        {
            set { mSectionShape = value; }
        }

        public void AddSegment(double Width, double Thickness, double Fy, EEdgesSupported EdgesSupported, 
            EStressDistribution StressDistibution, Boolean Neglect, SteelSectionsLibrary.ESegmentType SegmentType)
        {
            // check segment almost zero width
            if (MathExtensions.MathEx.IsZero(Width) || MathExtensions.MathEx.IsZero(Thickness))
                return;
            mSegments.Add(new SSegment(mDesignCode, Width, Thickness, Fy, EdgesSupported, StressDistibution, Neglect, SegmentType));
        }
        public ISegmentClassification97 SectionClassification
        {
            get { return FindCriticalSegmentClassification(); }
        }

        public ISegmentClassification97 WebClassification
        {
            get { return FindWebSegmentClassification(); }
        }

        public ISegmentClassification97 SectionClassificationTable_8_1
        {
            get { return FindCriticalSegmentClassificationTable_8_1(); }
        }

        /// <summary>
        /// Starts from a default struct whose class is the enum's default value and whose Ratio is
        /// 0. A candidate replaces the current pick only when its class value is at least as high
        /// and its Ratio is no lower, so ties go to the later segment. For example, if the current
        /// pick has Ratio 0.9, a same-class candidate at 0.9 replaces it and one at 0.8 does not.
        /// With no usable segment the default struct is returned.
        /// </summary>
        private ISegmentClassification97 FindCriticalSegmentClassification()
        {
            SSegmentClassification97 criticalSegment = new SSegmentClassification97();
            // find segment with worst slenderness classification
            for (int i = 0; i < mSegments.Count; i++)
            {
                if (!mSegments[i].Neglect)
                {
                    SSegmentClassification97 thisSegment = mSegments[i].Classify(mResidualStressCategory, mSectionShape, mSectionSymmetry);
                    if (thisSegment.SlendernessClassification >= criticalSegment.SlendernessClassification)
                    {
                        if (MathExtensions.MathEx.IsLessOrEqualThan(criticalSegment.Ratio, thisSegment.Ratio))
                        {
                            criticalSegment = thisSegment;
                        }
                    }
                }
            }
            return criticalSegment;
        }
        /// <summary>
        /// Looks at every segment, neglected ones too, and keeps the one with the largest Ratio
        /// whatever its class; on equal ratios the later segment wins. The search starts at ratio 0
        /// and uses less-or-equal, so any segment with a non-negative Ratio is picked. With no
        /// segments, the null nullable is returned, which converts to a null interface reference.
        /// </summary>
        private ISegmentClassification97 FindWebSegmentClassification()
        {
            SSegmentClassification97? criticalSegment = null;
            double ratio = 0.0;
            foreach (SSegment item in mSegments)
            {
                SSegmentClassification97 thisSegment = item.Classify(mResidualStressCategory, mSectionShape, mSectionSymmetry);
                if (MathExtensions.MathEx.IsLessOrEqualThan(ratio, thisSegment.Ratio))
                {
                    criticalSegment = thisSegment;
                    ratio = thisSegment.Ratio;
                }
            }
            return criticalSegment;
        }

        /// <summary>
        /// Uses the same selection rule as FindCriticalSegmentClassification, but classifies each
        /// segment with Classify_Table_8_1. That yields only NonCompact or Slender, with a Ratio of
        /// lambdas over lambdaer.
        /// </summary>
        private ISegmentClassification97 FindCriticalSegmentClassificationTable_8_1()
        {
            SSegmentClassification97 criticalSegment = new SSegmentClassification97();
            // find segment with worst slenderness classification
            for (int i = 0; i < mSegments.Count; i++)
            {
                if (!mSegments[i].Neglect)
                {
                    SSegmentClassification97 thisSegment = mSegments[i].Classify_Table_8_1(mResidualStressCategory, mSectionShape);
                    if (thisSegment.SlendernessClassification >= criticalSegment.SlendernessClassification)
                    {
                        if (MathExtensions.MathEx.IsLessOrEqualThan(criticalSegment.Ratio, thisSegment.Ratio))
                        {
                            criticalSegment = thisSegment;
                        }
                    }
                }
            }
            return criticalSegment;
        }

        #region Nested Type: SSegment
        /// <summary>
        /// Immutable record of one plate segment. It keeps the design code so that it can compute
        /// its own slenderness and limits on demand.
        /// </summary>
        private struct SSegment
        {
            private readonly IDesignCode97 mDesignCode;
            private readonly Boolean mNeglect;
            private readonly double mWidth;
            private readonly double mThickness;
            private readonly double mFy;
            private readonly EEdgesSupported mEdgesSupported;
            private readonly EStressDistribution mStressDistribution;
            private readonly SteelSectionsLibrary.ESegmentType mSegmentType;

            public SSegment(IDesignCode97 DesignCode, double Width, double Thickness, double Fy,
                            EEdgesSupported EdgesSupported, EStressDistribution StressDistribution, Boolean Neglect,
                            SteelSectionsLibrary.ESegmentType SegmentType)
            {
                mDesignCode = DesignCode;
                mWidth = Width;
                mThickness = Thickness;
                mFy = Fy;
                mEdgesSupported = EdgesSupported;
                mStressDistribution = StressDistribution;
                mNeglect = Neglect;
                mSegmentType = SegmentType;
            }

            /// <summary>
            /// Circular tubes use the hollow-section slenderness and every other shape uses the
            /// plate formula; both work from width, thickness and Fy.
            /// </summary>
            private double GetLambdas(SteelSectionsLibrary.EShape SectionShape)
            {
                if (SectionShape == SteelSectionsLibrary.EShape.CircularTube) 
                    return mDesignCode.SegmentLambdasCircularHollowSection(mWidth, mThickness, mFy);
                return mDesignCode.SegmentLambdas(mWidth, mThickness, mFy);
            }

            public SSegmentClassification97 Classify(EResidualStressCategory ResidualStressCategory,
                                                     SteelSectionsLibrary.EShape SectionShape, ESectionSymmetry SecSymmetry)
            {
                ESlendernessClassification eSlenderness = ESlendernessClassification.Slender;
                double lambdaey;
                double lambdaep;
                double lambdaer;
                double lambdas = GetLambdas(SectionShape);
                
                if (SectionShape == SteelSectionsLibrary.EShape.CircularTube)
                {
                    mDesignCode.SlendernessLimitsCircularHollowSection(ResidualStressCategory, out lambdaey, out lambdaep, out lambdaer);
                }
                else
                {
                    if ((SectionShape == SteelSectionsLibrary.EShape.I || SectionShape == SteelSectionsLibrary.EShape.BuiltUpI)
                        && SecSymmetry == ESectionSymmetry.DoublySymmetric )
                        mDesignCode.SlendernessLimits(mEdgesSupported, mStressDistribution, ResidualStressCategory, mSegmentType,
                                                      true, out lambdaey, out lambdaep, out lambdaer);
                    else
                        mDesignCode.SlendernessLimits(mEdgesSupported, mStressDistribution, ResidualStressCategory, mSegmentType,
                                                      false, out lambdaey, out lambdaep, out lambdaer);
                }

                // The segment is Compact at or below lambdaey, NonCompact up to lambdaep, and
                // Slender above that. For example, with lambdaey 8 and lambdaep 15, lambdas 10
                // gives NonCompact and 16 gives Slender. If no branch matches, the initial Slender
                // stays.
                if (lambdas <= lambdaey)
                {
                    eSlenderness = ESlendernessClassification.Compact;
                }
                else if (lambdas > lambdaey && lambdas <= lambdaep)
                {
                    eSlenderness = ESlendernessClassification.NonCompact;
                }
                else if (lambdas > lambdaep)
                {
                    eSlenderness = ESlendernessClassification.Slender;
                }
                // lambdaep fills the constructor's Lambdasy parameter and lambdaey fills its
                // Lambdasp parameter, so the result's Ratio is lambdas / lambdaep. With lambdas 12
                // and lambdaep 15 it is 0.8.
                return new SSegmentClassification97(eSlenderness, mStressDistribution, lambdaep, lambdaey, lambdas);
            }

            /// <summary>
            /// Uses only lambdaer from SlendernessLimitsTable8_1, so the result is NonCompact when
            /// lambdas is at or below it and Slender above it, never Compact.
            /// </summary>
            public SSegmentClassification97 Classify_Table_8_1(EResidualStressCategory ResidualStressCategory,
                                                                SteelSectionsLibrary.EShape SectionShape)
            {
                ESlendernessClassification eSlenderness = ESlendernessClassification.Slender;
                double lambdaer;
                double lambdaey = 0;
                double lambdas = GetLambdas(SectionShape);
                mDesignCode.SlendernessLimitsTable8_1(mEdgesSupported, mStressDistribution, ResidualStressCategory, out lambdaer);

                if (lambdas <= lambdaer)
                {
                    eSlenderness = ESlendernessClassification.NonCompact;
                }
                else if (lambdas > lambdaer)
                {
                    eSlenderness = ESlendernessClassification.Slender;
                }
                // lambdaer fills the Lambdasy slot and 0 fills the Lambdasp slot, so Ratio is
                // lambdas / lambdaer.
                return new SSegmentClassification97(eSlenderness, mStressDistribution, lambdaer, lambdaey, lambdas);
            }

            /// <summary>
            /// Computes the limits the same way as Classify, then returns the area lost from the
            /// segment. For circular tubes this is pi times thickness times (de − thickness), where
            /// de comes from the tube's slenderness and lambdaeyCircularHollowSection. For other
            /// shapes it is (width − be) times thickness, with be taken against lambdaep; for
            /// example, width 200, be 150 and thickness 10 give 500.
            /// </summary>
            public double ReductionArea(EResidualStressCategory ResidualStressCategory,
                                                     SteelSectionsLibrary.EShape SectionShape, ESectionSymmetry SecSymmetry)
            {
                double lambdaey;
                double lambdaep;
                double lambdaer;

                if (SectionShape == SteelSectionsLibrary.EShape.CircularTube)
                {
                    mDesignCode.SlendernessLimitsCircularHollowSection(ResidualStressCategory, out lambdaey, out lambdaep, out lambdaer);
                }
                else
                {
                    if ((SectionShape == SteelSectionsLibrary.EShape.I || SectionShape == SteelSectionsLibrary.EShape.BuiltUpI)
                        && SecSymmetry == ESectionSymmetry.DoublySymmetric)
                        mDesignCode.SlendernessLimits(mEdgesSupported, mStressDistribution, ResidualStressCategory, mSegmentType,
                                                      true, out lambdaey, out lambdaep, out lambdaer);
                    else
                        mDesignCode.SlendernessLimits(mEdgesSupported, mStressDistribution, ResidualStressCategory, mSegmentType,
                                                      false, out lambdaey, out lambdaep, out lambdaer);
                }
                if(SectionShape == SteelSectionsLibrary.EShape.CircularTube)
                    return Math.PI * mThickness * (mDesignCode.de(mWidth, GetLambdas(SectionShape), mDesignCode.lambdaeyCircularHollowSection()) - mThickness);
                else
                    return (mWidth - mDesignCode.be(mWidth, GetLambdas(SectionShape), lambdaep))* mThickness;
            }

            public EStressDistribution StressDistribution
            {
                get { return mStressDistribution; }
            }

            public Boolean Neglect
            {
                get { return mNeglect; }
            }
        }
        #endregion

        #region Nested type: SSegmentClassification97
        /// <summary>
        /// Result of classifying one segment, held as a value so the critical-segment searches can
        /// copy and compare candidates.
        /// </summary>
        private struct SSegmentClassification97 : ISegmentClassification97
        {
            private readonly ESlendernessClassification mSlendernessClassification;
            private readonly EStressDistribution mStressDistribution;
            private readonly double mLambdasy;
            private readonly double mLambdasp;
            private readonly double mLambdas;

            public SSegmentClassification97(ESlendernessClassification SlendernessClassification,
                                            EStressDistribution StressDistribution, double Lambdasy,
                                            double Lambdasp, double Lambdas)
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
            /// Returns lambdas over the Lambdasy value, or 0 when that value is zero, which avoids
            /// dividing by zero; a default instance therefore has Ratio 0.
            /// </summary>
            public double Ratio
            {
                get
                {
                    if (!MathExtensions.MathEx.IsZero(Lambdasy))
                        return Lambdas / Lambdasy;
                    return 0;
                }
            }
        }
        #endregion
    }
}
