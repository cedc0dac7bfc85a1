/*
 * Classifies each plate of a steel section against two seismic width-to-thickness limits supplied
 * by LimitingWidthToThicknessRatiosAISC341_10. The constructor fixes the design code, shape,
 * member type, E, Fy, Pu, Ag and the combined-loading flag, and AddSectionSegment adds one
 * CSegment per plate. Each classification property reevaluates every matching segment when read.
 * Within the unstiffened and stiffened type lists, the segment with the largest lambda-to-Lambdamd
 * ratio governs. The section result is the larger of the two groups, skipping a group that is
 * empty or whose lambda is zero.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.AiscSteelDesign.SectionClassifier
{
    internal class CSeismicSectionClassifierAISC341_10
    {
        /// <summary>
        /// Unstiffened element types. A segment type that appears in neither list is stored but
        /// never enters any classification.
        /// </summary>
        private static SteelSectionsLibrary.ESegmentType[] UNSTIFENED_SEGMENT_TYPES_COMPRESSION = new SteelSectionsLibrary.ESegmentType[]
        {
             SteelSectionsLibrary.ESegmentType.Flange_I_C,
             SteelSectionsLibrary.ESegmentType.Flange_BuiltUpI,
             SteelSectionsLibrary.ESegmentType.Flange_RectangularHSS,
             SteelSectionsLibrary.ESegmentType.Wall_CircularHSS,
             SteelSectionsLibrary.ESegmentType.Flange_Tee,
             SteelSectionsLibrary.ESegmentType.Long_Leg_Angle,
             SteelSectionsLibrary.ESegmentType.Short_Leg_Angle
        };

        /// <summary>
        /// Stiffened element types; no entry is shared with the unstiffened list.
        /// </summary>
        private static SteelSectionsLibrary.ESegmentType[] STIFENED_SEGMENT_TYPES_COMPRESSION = new SteelSectionsLibrary.ESegmentType[]
        {
             SteelSectionsLibrary.ESegmentType.Web_I_C,
             SteelSectionsLibrary.ESegmentType.Stem_Tee,
             SteelSectionsLibrary.ESegmentType.Web_RectangularHSS,
             SteelSectionsLibrary.ESegmentType.Cover_Plate
        };

        /// <summary>
        /// Read-only result holding the class, lambda and both limits, so callers can see each
        /// limit while only one of them drives the ranking.
        /// </summary>
        private struct SSeismicSegmentClassificaction : ISeismicSegmentClassificationAISC341_10
        {
            public SSeismicSegmentClassificaction(ESeismicClassificationAISC341_10 SeismicClassifiaction, double Lambda, double Lambdamd, double Lambdahd)
            {
                mSlendernessClassification = SeismicClassifiaction;
                mLambda = Lambda;
                mLambdamd = Lambdamd;
                mLambdahd = Lambdahd;
            }
            #region ISeismicSegmentClassificationAISC341_10 Members
            private readonly ESeismicClassificationAISC341_10 mSlendernessClassification;
            public ESeismicClassificationAISC341_10 SlendernessClassification { get { return mSlendernessClassification; } }
            private readonly double mLambda;
            public double Lambda { get { return mLambda; } }
            private readonly double mLambdamd;
            public double Lambdamd { get { return mLambdamd; } }  
            private readonly double mLambdahd;
            public double Lambdahd { get { return mLambdahd; } }
            /// <summary>
            /// Divides by Lambdamd only; Lambdahd plays no part in the ranking. For example, lambda
            /// 10 with Lambdamd 8 and Lambdahd 5 gives 1.25. A Lambdamd that MathEx.IsZero treats
            /// as zero yields 0.0.
            /// </summary>
            public double Ratio
            {
                get
                {
                    if (!MathExtensions.MathEx.IsZero(mLambdamd))
                    {
                        return mLambda / mLambdamd;
                    }
                    return 0.0;
                }
            }
            #endregion
        }

        /// <summary>
        /// Has a single constructor, which sets both the shape and the segment type passed to the
        /// design code.
        /// </summary>
        private class CSegment : Structural.AiscSteelDesign.SectionClassifier.CSegment<ESeismicClassificationAISC341_10>
        {
            private readonly AISC341_10.DesignCode.IDesignCodeAISC341_10 mDesignCode;
            private readonly SteelSectionsLibrary.EShape mSectionShape;
            private readonly Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMemberType mMemberType;
            private readonly SteelSectionsLibrary.ESegmentType mSegmentType;
            private readonly double mWidth;
            private readonly double mThickness;
            private readonly double mE;
            private readonly double mFy;
            private readonly bool mIsCombinedFlexureAndAxial;
            private readonly double mPu;
            private readonly double mAg;

            public CSegment(AISC341_10.DesignCode.IDesignCodeAISC341_10 DesignCode, SteelSectionsLibrary.ESegmentType SegmentType, SteelSectionsLibrary.EShape SectionShape,
                Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMemberType MemberType, double Width, double Thickness, double Fy, double E, double Pu, double Ag, bool IsCombinedFlexureAndAxial)
            : base(SegmentType, Width, Thickness, Fy, E)
            {
                mDesignCode = DesignCode;
                mSectionShape = SectionShape;
                mSegmentType = SegmentType;
                mMemberType = MemberType;
                mWidth = Width;
                mThickness = Thickness;
                mIsCombinedFlexureAndAxial = IsCombinedFlexureAndAxial;
                mE = E;
                mFy = Fy;
                mPu = Pu;
                mAg = Ag;
            }

            /// <summary>
            /// Gets both limits in one call, with p0_2009 before p0_2016 in the argument list.
            /// GetClassification receives them as {p0_2016, p0_2009}, the reverse order, while the
            /// result stores p0_2009 as Lambdamd and p0_2016 as Lambdahd. Reordering either step
            /// changes what GetClassification and Ratio see.
            /// </summary>
            public ISeismicSegmentClassificationAISC341_10 GetSeismicClassification()
            {
                double p0_2016 = 0.0;
                double p0_2009 = 0.0;
                // Width over thickness, for example 12 / 0.75 = 16; a zero thickness is not
                // trapped and gives an infinite or NaN lambda.
                double lambda = mWidth / mThickness;
                
                mDesignCode.LimitingWidthToThicknessRatiosAISC341_10(
                    mSegmentType,
                    mSectionShape,
                    mMemberType,
                    mIsCombinedFlexureAndAxial,
                    mE,
                    mFy,
                    mPu,
                    mAg,
                    out p0_2009,
                    out p0_2016
                );

                double[] lambda_ps = { p0_2016, p0_2009 };
                return new SSeismicSegmentClassificaction(GetClassification(lambda, lambda_ps), lambda, p0_2009, p0_2016);
            }
        }

        private readonly SteelSectionsLibrary.EShape mSectionShape;
        private readonly Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMemberType mMemberType;
        private readonly AISC341_10.DesignCode.IDesignCodeAISC341_10 mDesignCode;
        private readonly double mFy;
        private readonly double mE;
        private readonly double mPu;
        private readonly double mAg;
        private readonly bool mIsCombinedFlexureAndAxial;
        /// <summary>
        /// Picks the first matching segment, then lets each later match replace it when its ratio
        /// is greater or equal, so the last of tied segments wins. A null SegmentTypes matches
        /// every segment. Returns null when no segment matches.
        /// </summary>
        private ISeismicSegmentClassificationAISC341_10 GetClassificationBySegmentType(SteelSectionsLibrary.ESegmentType[] SegmentTypes)
        {
            ISeismicSegmentClassificationAISC341_10 ClassificationRatio = null;
            int i = 0;
            for (; i < mSegments.Count; ++i)
            {
                if ((SegmentTypes == null) || (Array.IndexOf(SegmentTypes, mSegments[i].SegmentType) != -1))
                {
                    ClassificationRatio = mSegments[i].GetSeismicClassification();
                    break;
                }
            }
            // Skipped when nothing matched, because i then equals the count, so the null
            // ClassificationRatio is never dereferenced.
            for (int k = i + 1; k < mSegments.Count; ++k)
            {
                if ((SegmentTypes == null) || (Array.IndexOf(SegmentTypes, mSegments[k].SegmentType) != -1))
                {
                    ISeismicSegmentClassificationAISC341_10 temp = mSegments[k].GetSeismicClassification();
                    if (MathExtensions.MathEx.IsLessOrEqualThan(ClassificationRatio.Ratio, temp.Ratio))
                    {
                        ClassificationRatio = temp;
                    }
                }
            }
            return ClassificationRatio;
        }

        private ISeismicSegmentClassificationAISC341_10 GetUnistiffnedElementClassification()
        {
             return GetClassificationBySegmentType(UNSTIFENED_SEGMENT_TYPES_COMPRESSION);
        }

        private ISeismicSegmentClassificationAISC341_10 GetStiffenedElementClassification()
        {
            return GetClassificationBySegmentType(STIFENED_SEGMENT_TYPES_COMPRESSION);
        }

        /// <summary>
        /// Ignores a group that is null or whose chosen lambda is zero, and otherwise returns the
        /// group with the larger ratio. A tie goes to the stiffened result, and two empty groups
        /// give null.
        /// </summary>
        private ISeismicSegmentClassificationAISC341_10 GetSectionClassification()
        {
            ISeismicSegmentClassificationAISC341_10 UniStifClassification = GetUnistiffnedElementClassification();
            ISeismicSegmentClassificationAISC341_10 StifClassification = GetStiffenedElementClassification();
            if(StifClassification == null || MathExtensions.MathEx.IsZero(StifClassification.Lambda))
            {
                return UniStifClassification;
            }
            if(UniStifClassification == null || MathExtensions.MathEx.IsZero(UniStifClassification.Lambda))
            {
                return StifClassification;
            }
            if(MathExtensions.MathEx.IsGreaterThan(UniStifClassification.Ratio, StifClassification.Ratio))
            {
                return UniStifClassification;
            }
            return StifClassification;
        }

        /// <summary>
        /// Declared after the methods that use it. Field initialisers run before the constructor
        /// body wherever they appear, so the list exists before AddSectionSegment is called.
        /// </summary>
        private readonly List<CSegment> mSegments = new List<CSegment>();

        public CSeismicSectionClassifierAISC341_10(Bentley.Structural.AiscSteelDesign.AISC341_10.DesignCode.IDesignCodeAISC341_10 DesignCode,
            SteelSectionsLibrary.EShape SectionShape, Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMemberType MemberType, double E, double Fy, double Pu, double Ag, bool IsCombinedFlexureAndAxial)
        {
            mDesignCode = DesignCode;
            mSectionShape = SectionShape;
            mMemberType = MemberType;
            mFy = Fy;
            mE = E;
            mPu = Pu;
            mAg = Ag;
            mIsCombinedFlexureAndAxial = IsCombinedFlexureAndAxial;
        }

        /// <summary>
        /// Only the type, width and thickness vary per segment; every other input comes from the
        /// classifier's constructor.
        /// </summary>
        public void AddSectionSegment(SteelSectionsLibrary.ESegmentType SegmentType, double Width, double Thickness)
        {
            mSegments.Add(new CSegment(mDesignCode, SegmentType, mSectionShape, mMemberType, Width, Thickness, mFy, mE, mPu, mAg, mIsCombinedFlexureAndAxial));
        }

        /// <summary>
        /// Not cached: each read reruns the design-code lookups for all matching segments and
        /// reflects any segment added since the last read.
        /// </summary>
        public ISeismicSegmentClassificationAISC341_10 SectionClassification
        {
            get
            {
                return GetSectionClassification();
            }
        }

        public ISeismicSegmentClassificationAISC341_10 UnstiffenedElementClassification
        {
            get
            {
                return GetUnistiffnedElementClassification();
            }
        }

        public ISeismicSegmentClassificationAISC341_10 StiffenedElementClassification
        {
            get
            {
                return GetStiffenedElementClassification();
            }
        }
    }
}
