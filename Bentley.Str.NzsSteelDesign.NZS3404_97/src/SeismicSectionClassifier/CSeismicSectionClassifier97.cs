/*
 * Classifies a section under the seismic provisions by collecting plate segments and finding the
 * governing one against a single seismic slenderness limit. Segments go in through AddSegment, and
 * SectionShape must be set before SectionClassification is read. Each read classifies every
 * non-neglected segment afresh with the residual stress and member ductile categories given to the
 * constructor. A segment is Nonslender at or below its limit and Slender above it, and the
 * critical one is chosen by class and then by lambdas over limit.
 */
using System;
using System.Collections.Generic;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier
{
    internal class CSeismicSectionClassifier97
    {
        #region Member variables
        private readonly List<SSeismicSegment> mSegments = new List<SSeismicSegment>();
        private readonly IDesignCode97 mDesignCode;
        private readonly EResidualStressCategory mResidualStressCategory;
        private EMemberDuctileCategory mMemberDuctileCategory = EMemberDuctileCategory.Category4;
        /// <summary>
        /// Not set by the constructor, so it keeps the enum's default value until SectionShape is
        /// assigned; that value decides between the tube and plate formulas.
        /// </summary>
        private SteelSectionsLibrary.EShape mSectionShape;
        #endregion

        public CSeismicSectionClassifier97(IDesignCode97 DesignCode, EResidualStressCategory ResidualStressCategory,
                                           EMemberDuctileCategory MemberDuctileCategory)
        {
            mDesignCode = DesignCode;
            mResidualStressCategory = ResidualStressCategory;
            mMemberDuctileCategory = MemberDuctileCategory;
        }

        public SteelSectionsLibrary.EShape SectionShape
        {
            set { mSectionShape = value; }
        }

        public void AddSegment(double Width, double Thickness, double Fy, EEdgesSupported EdgesSupported,
                               EStressDistribution StressDistibution, Boolean Neglect)
        {
            // check segment almost zero width
            if (MathExtensions.MathEx.IsZero(Width) || MathExtensions.MathEx.IsZero(Thickness))
                return;
            mSegments.Add(new SSeismicSegment(mDesignCode, Width, Thickness, Fy, EdgesSupported, StressDistibution, Neglect));
        }

        public ISeismicSegmentClassification97 SectionClassification
        {
            get { return FindCriticalSegmentClassification(); }
        }

        /// <summary>
        /// Starts from a default struct with Ratio 0. A candidate replaces the pick only when its
        /// class value is at least as high and its Ratio is no lower, so on ties the later segment
        /// wins. For example, a pick at Ratio 1.2 keeps its place against a same-class candidate at
        /// 1.1. With no usable segments the default struct is returned.
        /// </summary>
        private ISeismicSegmentClassification97 FindCriticalSegmentClassification()
        {
            SSeismicSegmentClassification97 criticalSegment = new SSeismicSegmentClassification97();
            // find segment with worst slenderness classification
            for (int i = 0; i < mSegments.Count; i++)
            {
                if (!mSegments[i].Neglect)
                {
                    SSeismicSegmentClassification97 thisSegment = mSegments[i].Classify(mResidualStressCategory, mSectionShape,
                                                                        mMemberDuctileCategory);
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

        #region Nested Type: SSeismicSegment
        /// <summary>
        /// Unlike the non-seismic segment, it carries no segment type, and the limits it asks for
        /// depend on the member ductile category instead.
        /// </summary>
        private struct SSeismicSegment
        {
            private readonly IDesignCode97 mDesignCode;
            private readonly Boolean mNeglect;
            private readonly double mWidth;
            private readonly double mThickness;
            private readonly double mFy;
            private readonly EEdgesSupported mEdgesSupported;
            private readonly EStressDistribution mStressDistribution;

            public SSeismicSegment(IDesignCode97 DesignCode, double Width, double Thickness, double Fy,
                            EEdgesSupported EdgesSupported, EStressDistribution StressDistribution,
                            Boolean Neglect)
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
            /// Circular tubes use the hollow-section slenderness and all other shapes use the plate
            /// formula from width, thickness and Fy.
            /// </summary>
            private double GetLambdas(SteelSectionsLibrary.EShape SectionShape)
            {
                if (SectionShape == SteelSectionsLibrary.EShape.CircularTube)
                    return mDesignCode.SegmentLambdasCircularHollowSection(mWidth, mThickness, mFy);
                return mDesignCode.SegmentLambdas(mWidth, mThickness, mFy);
            }

            public EStressDistribution StressDistribution
            {
                get { return mStressDistribution; }
            }

            public Boolean Neglect
            {
                get { return mNeglect; }
            }

            public SSeismicSegmentClassification97 Classify(EResidualStressCategory ResidualStressCategory,
                                                            SteelSectionsLibrary.EShape SectionShape,
                                                            EMemberDuctileCategory MemberDuctileCategory)
            {
                ESeismicSlendernessClassification eSlenderness = ESeismicSlendernessClassification.Slender;
                double lambdaeLimit;
                double lambdas = GetLambdas(SectionShape);

                // Tubes get their limit from the circular-hollow-section seismic call, which uses
                // only the two categories; other shapes also pass edge support and stress
                // distribution.
                if (SectionShape == SteelSectionsLibrary.EShape.CircularTube)
                {
                    mDesignCode.SlendernessLimitsCircularHollowSection_Seismic(ResidualStressCategory, MemberDuctileCategory,
                                                                               out lambdaeLimit);
                }
                else
                {
                    mDesignCode.SlendernessLimits_Seismic(mEdgesSupported, mStressDistribution,
                                                          ResidualStressCategory, MemberDuctileCategory,
                                                          out lambdaeLimit);
                }

                // For example, with a limit of 10, lambdas 9.5 is Nonslender and 10.5 is Slender.
                // If neither test holds, the initial Slender stays.
                if (lambdas <= lambdaeLimit)
                {
                    eSlenderness = ESeismicSlendernessClassification.Nonslender;
                }
                else if (lambdas > lambdaeLimit)
                {
                    eSlenderness = ESeismicSlendernessClassification.Slender;
                }

                // The limit is stored so that the result's Ratio is lambdas / limit, which is 9.5
                // / 10 = 0.95 in the example above.
                return new SSeismicSegmentClassification97(eSlenderness, mStressDistribution, lambdaeLimit, lambdas);
            }
        }
        #endregion

        #region Nested type: SSeismicSegmentClassification97
        /// <summary>
        /// Result for one segment, held as a value so the critical-segment search can copy and
        /// compare it.
        /// </summary>
        private struct SSeismicSegmentClassification97 : ISeismicSegmentClassification97
        {
            private readonly ESeismicSlendernessClassification mSlendernessClassification;
            private readonly EStressDistribution mStressDistribution;
            private readonly double mLambdaeLimit;
            private readonly double mLambdas;

            public SSeismicSegmentClassification97(ESeismicSlendernessClassification SlendernessClassification,
                                            EStressDistribution StressDistribution, double LambdaeLimit,
                                            double Lambdas)
            {
                mSlendernessClassification = SlendernessClassification;
                mStressDistribution = StressDistribution;
                mLambdaeLimit = LambdaeLimit;
                mLambdas = Lambdas;
            }

            public ESeismicSlendernessClassification SlendernessClassification
            {
                get { return mSlendernessClassification; }
            }

            public EStressDistribution StressDistribution
            {
                get { return mStressDistribution; }
            }

            public double LambdaeLimit
            {
                get { return mLambdaeLimit; }
            }

            public double Lambdas
            {
                get { return mLambdas; }
            }

            /// <summary>
            /// Returns 0 instead of dividing when the limit is zero. A default instance therefore
            /// has Ratio 0, and any candidate with a non-negative ratio passes the ratio test
            /// against it.
            /// </summary>
            public double Ratio
            {
                get
                {
                    if (!MathExtensions.MathEx.IsZero(LambdaeLimit))
                        return Lambdas / LambdaeLimit;
                    return 0;
                }
            }
        }
        #endregion
    }
}
