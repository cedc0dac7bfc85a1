/*
 * Classifies the plates of one steel section against seismic width-to-thickness limits. The
 * constructor fixes the design code, shape, member type, E, Fy, Pu, Ag and the combined-loading
 * flag. AddSectionSegment adds one CSegment per plate carrying that shared data. A CSegment takes
 * width over thickness as lambda, asks the design code for one limit and passes both to
 * GetClassification. Each classification property groups segments as unstiffened or stiffened,
 * keeps the highest lambda-to-limit ratio in each group, and reports the larger of the two groups.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.AiscSteelDesign.SectionClassifier
{
    internal class CSeismicSectionClassifierAISC341_05
    {
        /// <summary>
        /// Types ranked as unstiffened elements. A segment whose type is in neither list is stored
        /// but never classified, because both lookups pass a non-null list.
        /// </summary>
        private static SteelSectionsLibrary.ESegmentType[] UNSTIFENED_SEGMENT_TYPES_COMPRESSION = new SteelSectionsLibrary.ESegmentType[] {
             SteelSectionsLibrary.ESegmentType.Flange_I_C,
             SteelSectionsLibrary.ESegmentType.Flange_BuiltUpI,
             SteelSectionsLibrary.ESegmentType.Flange_RectangularHSS,
             SteelSectionsLibrary.ESegmentType.Wall_CircularHSS,
             SteelSectionsLibrary.ESegmentType.Flange_Tee,
             SteelSectionsLibrary.ESegmentType.Long_Leg_Angle,
             SteelSectionsLibrary.ESegmentType.Short_Leg_Angle
        };

        /// <summary>
        /// Types ranked as stiffened elements. No type appears in both lists, so each segment
        /// counts toward at most one group.
        /// </summary>
        private static SteelSectionsLibrary.ESegmentType[] STIFENED_SEGMENT_TYPES_COMPRESSION = new SteelSectionsLibrary.ESegmentType[] {
             SteelSectionsLibrary.ESegmentType.Web_I_C,
             SteelSectionsLibrary.ESegmentType.Stem_Tee,
             SteelSectionsLibrary.ESegmentType.Web_RectangularHSS,
             SteelSectionsLibrary.ESegmentType.Cover_Plate
        };

        /// <summary>
        /// Read-only result for one segment: the chosen class, its lambda, and the single limit it
        /// was compared with.
        /// </summary>
        private struct SSeismicSegmentClassificaction : ISeismicSegmentClassificationAISC341_05
        {
            public SSeismicSegmentClassificaction(ESeismicClassificationAISC341_05 SeismicClassifiaction, double Lambda, double Lambdaps)
            {
                mSlendernessClassification = SeismicClassifiaction;
                mLambda = Lambda;
                mLambdaps = Lambdaps;
            }
            #region ISeismicSegmentClassificationAISC341_05 Members
            private readonly ESeismicClassificationAISC341_05 mSlendernessClassification;
            public ESeismicClassificationAISC341_05 SlendernessClassification { get { return mSlendernessClassification; } }
            private readonly double mLambda;
            public double Lambda { get { return mLambda; } }
            private readonly double mLambdaps;
            public double Lambdaps { get { return mLambdaps; } }
            /// <summary>
            /// Lambda over the limit, used to rank segments; for example, lambda 12 against a limit
            /// of 8 gives 1.5. A limit that MathEx.IsZero treats as zero gives 0.0 instead of a
            /// division, so such a segment loses to any segment with a positive ratio.
            /// </summary>
            public double Ratio
            {
                get
                {
                    if (!MathExtensions.MathEx.IsZero(mLambdaps))
                    {
                        return mLambda / mLambdaps;
                    }
                    return 0.0;
                }
            }
            #endregion
        }

        /// <summary>
        /// Keeps one plate together with copies of the classifier's shared data, so it can call the
        /// design code without reaching back to the classifier.
        /// </summary>
        private class CSegment : Structural.AiscSteelDesign.SectionClassifier.CSegment<ESeismicClassificationAISC341_05>
        {
            private readonly AISC341_05.DesignCode.IDesignCodeAISC341_05 mDesignCode;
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

            public CSegment(AISC341_05.DesignCode.IDesignCodeAISC341_05 DesignCode, SteelSectionsLibrary.ESegmentType SegmentType, SteelSectionsLibrary.EShape SectionShape,
                Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMemberType MemberType, double Width, double Thickness, double Fy, double E, double Pu, double Ag, bool IsCombinedFlexureAndAxial)
            : base(SegmentType, Width, Thickness, Fy, E)
            {
                mDesignCode = DesignCode;
                mSectionShape = SectionShape;
                mSegmentType = SegmentType;
                mWidth = Width;
                mThickness = Thickness;
                mIsCombinedFlexureAndAxial = IsCombinedFlexureAndAxial;
                mE = E;
                mFy = Fy;
                mPu = Pu;
                mAg = Ag;
                mMemberType = MemberType;
            }

            /// <summary>
            /// Takes no section shape and leaves mSectionShape and mSegmentType unassigned, so both
            /// keep their enum default values. AddSectionSegment uses the overload above.
            /// </summary>
            public CSegment(AISC341_05.DesignCode.IDesignCodeAISC341_05 DesignCode, SteelSectionsLibrary.ESegmentType SegmentType, 
                Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMemberType MemberType, double Width, double Thickness, double Fy, double E, double Pu, double Ag, bool IsCombinedFlexureAndAxial)
            : base(SegmentType, Width, Thickness, Fy, E)
            {

                mDesignCode = DesignCode;
                mWidth = Width;
                mThickness = Thickness;
                mIsCombinedFlexureAndAxial = IsCombinedFlexureAndAxial;
                mE = E;
                mFy = Fy;
                mPu = Pu;
                mAg = Ag;
                mMemberType = MemberType;
            }

            /// <summary>
            /// Computes lambda as width over thickness, for example 10 / 0.5 = 20. It receives the
            /// single limit p0_2009 through the out argument of
            /// LimitingWidthToThicknessRatiosAISC341_05 and passes GetClassification a one-element
            /// limit array. A thickness of zero gives an infinite or NaN lambda, and nothing here
            /// traps it.
            /// </summary>
            public ISeismicSegmentClassificationAISC341_05 GetSeismicClassification()
            {
                double p0_2009 = 0.0;
                double lambda = mWidth / mThickness;

                mDesignCode.LimitingWidthToThicknessRatiosAISC341_05(mSegmentType, mSectionShape, mMemberType, mIsCombinedFlexureAndAxial, mE, mFy, mPu, mAg, out p0_2009);

                double[] lambda_ps = { p0_2009 };
                return new SSeismicSegmentClassificaction(GetClassification(lambda, lambda_ps), lambda, p0_2009);
            }
        }


        private readonly SteelSectionsLibrary.EShape mSectionShape;
        private readonly AISC360_05.Member.EMemberType mMemberType;
        private readonly AISC341_05.DesignCode.IDesignCodeAISC341_05 mDesignCode;
        private readonly double mFy;
        private readonly double mE;
        private readonly double mPu;
        private readonly double mAg;
        private readonly bool mIsCombinedFlexureAndAxial;
        /// <summary>
        /// Filled in call order by AddSectionSegment; that order decides ties in
        /// GetClassificationBySegmentType.
        /// </summary>
        private readonly List<CSegment> mSegments = new List<CSegment>();

        public CSeismicSectionClassifierAISC341_05(Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode.IDesignCodeAISC341_05 DesignCode,
            SteelSectionsLibrary.EShape SectionShape, Bentley.Structural.AiscSteelDesign.AISC360_05.Member.EMemberType MemberType, double E, double Fy, double Pu, double Ag, bool IsCombinedFlexureAndAxial)
        {
            mDesignCode = DesignCode;
            mSectionShape = SectionShape;
            mFy = Fy;
            mE = E;
            mPu = Pu;
            mAg = Ag;
            mIsCombinedFlexureAndAxial = IsCombinedFlexureAndAxial;
            mMemberType = MemberType;
        }

        /// <summary>
        /// Every segment receives the same shape, member type, Fy, E, Pu, Ag and loading flag, so
        /// only the type, width and thickness differ between segments.
        /// </summary>
        public void AddSectionSegment(SteelSectionsLibrary.ESegmentType SegmentType, double Width, double Thickness)
        {
            mSegments.Add(new CSegment(mDesignCode, SegmentType, mSectionShape, mMemberType, Width, Thickness, mFy, mE, mPu, mAg, mIsCombinedFlexureAndAxial));
        }

        /// <summary>
        /// Takes the first segment whose type is in SegmentTypes, or any segment when SegmentTypes
        /// is null, then compares each later match against the current pick. Because
        /// IsLessOrEqualThan lets an equal ratio replace the pick, the last of tied segments wins;
        /// ratios 0.8, 1.2, 1.2 return the third segment. Returns null when nothing matches. The
        /// design code is called once for each matching segment on every call.
        /// </summary>
        private ISeismicSegmentClassificationAISC341_05 GetClassificationBySegmentType(SteelSectionsLibrary.ESegmentType[] SegmentTypes)
        {
            ISeismicSegmentClassificationAISC341_05 ClassificationRatio = null;
            int i = 0;
            for (; i < mSegments.Count; ++i)
            {
                if ((SegmentTypes == null) || (Array.IndexOf(SegmentTypes, mSegments[i].SegmentType) != -1))
                {
                    ClassificationRatio = mSegments[i].GetSeismicClassification();
                    break;
                }
            }
            // Starts after the first match. When nothing matched, i equals the count and this loop
            // is skipped, so ClassificationRatio is never read while null.
            for (int k = i + 1; k < mSegments.Count; ++k)
            {
                if ((SegmentTypes == null) || (Array.IndexOf(SegmentTypes, mSegments[k].SegmentType) != -1))
                {
                    ISeismicSegmentClassificationAISC341_05 temp = mSegments[k].GetSeismicClassification();
                    if (MathExtensions.MathEx.IsLessOrEqualThan(ClassificationRatio.Ratio, temp.Ratio))
                    {
                        ClassificationRatio = temp;
                    }
                }
            }
            return ClassificationRatio;
        }

        private ISeismicSegmentClassificationAISC341_05 GetUnistiffnedElementClassification()
        {
             return GetClassificationBySegmentType(UNSTIFENED_SEGMENT_TYPES_COMPRESSION);
        }

        private ISeismicSegmentClassificationAISC341_05 GetStiffenedElementClassification()
        {
            return GetClassificationBySegmentType(STIFENED_SEGMENT_TYPES_COMPRESSION);
        }

        /// <summary>
        /// A group that is null, or whose chosen lambda is zero, is ignored; otherwise the larger
        /// ratio governs, and equal ratios go to the stiffened result. When both groups are empty,
        /// the null unstiffened result is returned.
        /// </summary>
        private ISeismicSegmentClassificationAISC341_05 GetSectionClassification()
        {
            ISeismicSegmentClassificationAISC341_05 UniStifClassification = GetUnistiffnedElementClassification();
            ISeismicSegmentClassificationAISC341_05 StifClassification = GetStiffenedElementClassification();
            if((StifClassification == null) || MathExtensions.MathEx.IsZero(StifClassification.Lambda))
            {
                return UniStifClassification;
            }
            if((UniStifClassification == null) || MathExtensions.MathEx.IsZero(UniStifClassification.Lambda))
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
        /// Recomputed on every read and never cached, so each read calls the design code again, and
        /// segments added later change the answer.
        /// </summary>
        public ISeismicSegmentClassificationAISC341_05 SectionClassification
        {
            get
            {
                return GetSectionClassification();
            }
        }

        public ISeismicSegmentClassificationAISC341_05 UnstiffenedElementClassification
        {
            get
            {
                return GetUnistiffnedElementClassification();
            }
        }

        public ISeismicSegmentClassificationAISC341_05 StiffenedElementClassification
        {
            get
            {
                return GetStiffenedElementClassification();
            }
        }
    }
}
