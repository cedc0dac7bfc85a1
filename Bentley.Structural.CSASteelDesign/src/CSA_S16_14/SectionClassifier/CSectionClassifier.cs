/*
 * Classifies a cross-section for compression from its plate elements. Callers first add each
 * element's width, thickness, yield strength and element type, then ask for the axial or flexural
 * class of the whole section. Each element compares its width-to-thickness ratio with limits
 * supplied by the design code object and produces a small immutable result. The section result is
 * the most critical element result as judged by IsCritical: the higher class wins, then the larger
 * ratio. Flexural classification splits elements by type into an unstiffened (flange) group and a
 * stiffened (web) group, and the axial path can also total the area lost by slender elements.
 */
using MathExtensions;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


// http://stackoverflow.com/a/11366153
[assembly: InternalsVisibleTo("StructuralSteelDesign.UnitTesting")]


namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.SectionClassifier
{
    using SectionClassifier = Bentley.Structural.CSASteelDesign.SectionClassifier;

    /// <summary>
    /// Immutable axial result for one element: the code's ratio limit, the element's ratio, Class1
    /// or Class4, and the area to deduct, which is zero unless the class is Class4.
    /// </summary>
    internal class CAxialCompressionClass : SectionClassifier.IAxialCompressionClass
    {
        private readonly double mLimit;
        private readonly double mRatio;
        private readonly SectionClassifier.ESectionClass mSectionClass;
        private readonly double mReductionArea;

        public CAxialCompressionClass(double Limit, double Ratio, SectionClassifier.ESectionClass SectionClass, double ReductionArea)
        {
            mLimit = Limit;
            mRatio = Ratio;
            mSectionClass = SectionClass;
            mReductionArea = ReductionArea;
        }

        public double Limit { get { return mLimit; } }
        public double Ratio { get { return mRatio; } }
        public SectionClassifier.ESectionClass SectionClass { get { return mSectionClass; } }
        public double ReductionArea { get { return mReductionArea; } }
    }

    /// <summary>
    /// Immutable flexural result holding the three limits checked in turn to pick Class1, 2, 3 or
    /// 4, plus the ratio that was tested against them.
    /// </summary>
    internal class CFlexuralCompressionClass : SectionClassifier.IFlexuralCompressionClass
    {
        private readonly double mLimit1;
        private readonly double mLimit2;
        private readonly double mLimit3;
        private readonly double mRatio;
        private readonly SectionClassifier.ESectionClass mSectionClass;
        public CFlexuralCompressionClass(double Limit1, double Limit2, double Limit3, double Ratio, SectionClassifier.ESectionClass SectionClass)
        {
            mLimit1 = Limit1;
            mLimit2 = Limit2;
            mLimit3 = Limit3;
            mRatio = Ratio;
            mSectionClass = SectionClass;
        }

        public double Limit1 { get { return mLimit1; } }
        public double Limit2 { get { return mLimit2; } }
        public double Limit3 { get { return mLimit3; } }
        public double Ratio { get { return mRatio; } }
        public SectionClassifier.ESectionClass SectionClass { get { return mSectionClass; } }
    }


    /// <summary>
    /// Every element shares the design code object given to the constructor, which supplies all
    /// ratio limits and effective widths.
    /// </summary>
    public class CSectionClassifier
    {
        private readonly CSA_S16_14.DesignCode.IDesignCode14 mDesignCode;

        /// <summary>
        /// Types examined by WebFlexuralCompressionClass. Bars, CircularHollow and FlangesOfBox
        /// also appear in the unstiffened list, so elements of those types are counted in both the
        /// flange group and the web group.
        /// </summary>
        static private CSA_S16_14.DesignCode.EElementType[] STIFFENED_ELEMENTS_TYPES =
            new CSA_S16_14.DesignCode.EElementType[]
                {
                    CSA_S16_14.DesignCode.EElementType.Bars,
                    CSA_S16_14.DesignCode.EElementType.CircularHollow,
                    CSA_S16_14.DesignCode.EElementType.PerforatedCoverPlates,
                    CSA_S16_14.DesignCode.EElementType.Stem_T,
                    CSA_S16_14.DesignCode.EElementType.WebsSupportedOnBothEdges,
                    CSA_S16_14.DesignCode.EElementType.FlangesOfBox,
                    CSA_S16_14.DesignCode.EElementType.WebsOfRectangularHollow
                };

        static private CSA_S16_14.DesignCode.EElementType[] UNSTIFFENED_ELEMENTS_TYPES =
            new CSA_S16_14.DesignCode.EElementType[]
                {
                    CSA_S16_14.DesignCode.EElementType.Bars,
                    CSA_S16_14.DesignCode.EElementType.CircularHollow,
                    CSA_S16_14.DesignCode.EElementType.SupportedAlongOneEdgeSymmetricAxis,
                    CSA_S16_14.DesignCode.EElementType.SupportedAlongOneEdgeUnsymmetricAxis,
                    CSA_S16_14.DesignCode.EElementType.LegsOfAngle,
                    CSA_S16_14.DesignCode.EElementType.FlangesOfRectangularHollow,
                    CSA_S16_14.DesignCode.EElementType.FlangesOfBox
                };

        private bool IsFlangeElement(CSA_S16_14.DesignCode.EElementType ElementType)
        {
            switch (ElementType)
            {
                case CSA_S16_14.DesignCode.EElementType.SupportedAlongOneEdgeSymmetricAxis:
                case CSA_S16_14.DesignCode.EElementType.SupportedAlongOneEdgeUnsymmetricAxis:
                case CSA_S16_14.DesignCode.EElementType.FlangesOfRectangularHollow:
                case CSA_S16_14.DesignCode.EElementType.FlangesOfBox:
                    return true;
                default: return false;
            }
        }

        public CSectionClassifier(CSA_S16_14.DesignCode.IDesignCode14 DesignCode)
        {
            mDesignCode = DesignCode;
        }

        /// <summary>
        /// Element Geometric Data
        /// </summary>
        private class CElement
        {
            private readonly CSA_S16_14.DesignCode.IDesignCode14 mDesignCode;
            private readonly double mWidth;
            private readonly double mThickness;
            private readonly double mFy;
            private readonly CSA_S16_14.DesignCode.EElementType mElementType;

            /// <summary>
            /// Width to thickness ratio
            /// </summary>
            private double GetRatio()
            {
                // Double division: a zero thickness gives infinity, or NaN when the width is also
                // zero, instead of throwing, and that value then goes into the limit comparisons.
                return mWidth / mThickness;
            }

            public CElement(CSA_S16_14.DesignCode.IDesignCode14 DesignCode, double Width, double Thickness, double Fy, CSA_S16_14.DesignCode.EElementType ElementType)
            {
                mDesignCode = DesignCode;
                mWidth = Width;
                mThickness = Thickness;
                mFy = Fy;
                mElementType = ElementType;
            }

            public CSA_S16_14.DesignCode.EElementType ElementType { get { return mElementType; } }

            /// <summary>
            /// Two-way result: a ratio at or below the code limit gives Class1, and anything above
            /// it gives Class4 with an area reduction.
            /// </summary>
            public SectionClassifier.IAxialCompressionClass AxialCompressionClass()
            {
                double limit;
                SectionClassifier.ESectionClass sectionClass;
                double ratio = GetRatio();
                double reductionArea = 0.0;

                mDesignCode.MaximumWidthToThicknessRatioLimitForAxialCompression(mElementType, mFy, out limit);

                if (MathEx.IsLessOrEqualThan(ratio, limit))
                {
                    sectionClass = SectionClassifier.ESectionClass.Class1;
                }
                else
                {
                    sectionClass = SectionClassifier.ESectionClass.Class4;
                    // Area lost is the ineffective width times the thickness. For example, width
                    // 200, effective width 150 and thickness 10 give (200 − 150) × 10 = 500.
                    reductionArea = (mWidth - mDesignCode.EffectiveWidth(mElementType, mFy, mThickness)) * mThickness;
                }

                return new CAxialCompressionClass(limit, ratio, sectionClass, reductionArea);
            }

            /// <summary>
            /// Cf and PhiCy may be null, as on the flange path. They are passed unchanged to the
            /// design code together with the axis.
            /// </summary>
            public SectionClassifier.IFlexuralCompressionClass FlexuralCompressionClass(double? Cf, double? PhiCy, CSA_S16_14.DesignCode.EAxisFlexure FlexClassAxis)
            {
                double limit1, limit2, limit3;
                SectionClassifier.ESectionClass sectionClass;
                double ratio = GetRatio();

                // The cascade below takes the first limit the ratio does not exceed, so it depends
                // on limit1 ≤ limit2 ≤ limit3. With limits 10, 15 and 20, a ratio of 12 fails the
                // first test and passes the second, giving Class2. A ratio above 20 gives Class4.
                mDesignCode.MaximumWidthToThicknessRatioLimitsForFlexuralCompression(mElementType, mFy, Cf, PhiCy, out limit1, out limit2, out limit3, FlexClassAxis);

                // Section classification
                if (MathEx.IsLessOrEqualThan(ratio, limit1))
                {
                    sectionClass = SectionClassifier.ESectionClass.Class1;
                }
                else if (MathEx.IsLessOrEqualThan(ratio, limit2))
                {
                    sectionClass = SectionClassifier.ESectionClass.Class2;
                }
                else if (MathEx.IsLessOrEqualThan(ratio, limit3))
                {
                    sectionClass = SectionClassifier.ESectionClass.Class3;
                }
                else
                {
                    sectionClass = SectionClassifier.ESectionClass.Class4;
                }

                return new CFlexuralCompressionClass(limit1, limit2, limit3, ratio, sectionClass);
            }
        }

        /// <summary>
        /// Elements list
        /// </summary>
        private readonly List<CElement> mElements = new List<CElement>();

        /// <summary>
        /// Compares the classes and detects the critical one.
        /// </summary>
        private bool IsCritical(SectionClassifier.ICompressionClass CurrentClass, SectionClassifier.ICompressionClass CriticalClass)
        {
            // A null current result never wins and a null critical result is always replaced, so
            // callers can start a search from null.
            if (CurrentClass == null)
                return false;
            if (CriticalClass == null)
                return true;
            // Relies on the enum's integer values rising from Class1 to Class4. At equal class the
            // larger ratio wins, so Class3 at 30 beats Class3 at 25. An exact tie keeps the
            // existing result, so the earlier element wins.
            return ((int)CurrentClass.SectionClass > (int)CriticalClass.SectionClass) ||
                    ((CurrentClass.SectionClass == CriticalClass.SectionClass) && (CurrentClass.Ratio > CriticalClass.Ratio));
        }

        /// <summary>
        /// Adds an element data
        /// </summary>
        public void AddElement(double Width, double Thickness, double Fy, CSA_S16_14.DesignCode.EElementType ElementType)
        {
            // Elements are only appended, never removed. Classification reads the list as it
            // stands, so every element must be added before asking for a class.
            mElements.Add(new CElement(mDesignCode, Width, Thickness, Fy, ElementType));
        }

        /// <summary>
        /// Returns the axial compressive section classification of the cross section
        /// </summary>
        public SectionClassifier.IAxialCompressionClass AxialCompressionClass()
        {
            // An empty section yields null rather than a default class.
            if (mElements.Count == 0)
                return null;

            // The first element sets the initial critical result, and each later element replaces
            // it only when IsCritical says the later one governs.
            SectionClassifier.IAxialCompressionClass sectionClassification = mElements[0].AxialCompressionClass();
            for (int i = 1; i < mElements.Count; i++)
            {
                SectionClassifier.IAxialCompressionClass currentClass = mElements[i].AxialCompressionClass();
                if (IsCritical(currentClass, sectionClassification))
                    sectionClassification = currentClass;
            }
            return sectionClassification;
        }

        /// <summary>
        /// Reclassifies every element on each call and sums their ReductionArea. Only Class4
        /// elements add anything, and an empty list gives 0. For example, elements reducing 500 and
        /// 0 give 500.
        /// </summary>
        public double TotalReductionArea()
        {
            double reductionArea = 0.0;
            for (int i = 0; i < mElements.Count; i++)
            {
                reductionArea += mElements[i].AxialCompressionClass().ReductionArea;
            }
            return reductionArea;
        }

        public SectionClassifier.IFlexuralCompressionClass FlexuralCompressionClass(double Cf, double PhiCy, CSA_S16_14.DesignCode.EAxisFlexure FlexClassAxis)
        {
            if (mElements.Count == 0)
                return null;

            SectionClassifier.IFlexuralCompressionClass flexClassification = null;
            flexClassification = GetFlexuralCompressionCriticalClass(UNSTIFFENED_ELEMENTS_TYPES, Cf, PhiCy, FlexClassAxis);

            SectionClassifier.IFlexuralCompressionClass flexClassification2 = null;
            flexClassification2 = GetFlexuralCompressionCriticalClass(STIFFENED_ELEMENTS_TYPES, Cf, PhiCy, FlexClassAxis);

            // Either group result is null when no element of its types exists. IsCritical then
            // returns the non-null one, and the method returns null only if both are null.
            if (IsCritical(flexClassification2, flexClassification))
            {
                return flexClassification2;
            }

            return flexClassification;
        }

        public SectionClassifier.IFlexuralCompressionClass FlangeFlexuralCompressionClass(CSA_S16_14.DesignCode.EAxisFlexure FlexClassAxis)
        {
            // Flange group only, with no axial force data, so Cf and PhiCy are passed as null.
            return GetFlexuralCompressionCriticalClass(UNSTIFFENED_ELEMENTS_TYPES, null, null, FlexClassAxis);
        }

        public SectionClassifier.IFlexuralCompressionClass WebFlexuralCompressionClass(double Cf, double PhiCy)
        {
            // Web group only; the axis is passed as Undefined, and classification relies on Cf and
            // PhiCy.
            return GetFlexuralCompressionCriticalClass(STIFFENED_ELEMENTS_TYPES, Cf, PhiCy, CSA_S16_14.DesignCode.EAxisFlexure.Undefined);
        }

        private SectionClassifier.IFlexuralCompressionClass GetFlexuralCompressionCriticalClass(CSA_S16_14.DesignCode.EElementType[] ElementTypes, double? Cf,
            double? PhiCy, CSA_S16_14.DesignCode.EAxisFlexure FlexClassAxis)
        {
            if (mElements.Count == 0)
                return null;

            SectionClassifier.IFlexuralCompressionClass flexClassification = null;

            int index;

            // Initialize critical flexural class
            for (index = 0; index < mElements.Count; ++index)
            {
                // A null type array matches every element; otherwise Array.IndexOf searches the
                // type array linearly. The first match becomes the starting result and this loop
                // stops there.
                if (ElementTypes == null || Array.IndexOf(ElementTypes, mElements[index].ElementType) != -1)
                {
                    flexClassification = mElements[index].FlexuralCompressionClass(Cf, PhiCy, FlexClassAxis);
                    break;
                }
            }

            // compare next flexural classes with the initial critical class
            for (int i = index + 1; i < mElements.Count; ++i)
            {
                // Scanning resumes after that first match. If nothing matched, index equals the
                // element count, this loop never runs, and the method returns null.
                if (ElementTypes == null || Array.IndexOf(ElementTypes, mElements[i].ElementType) != -1)
                {
                    SectionClassifier.IFlexuralCompressionClass currentClass = mElements[i].FlexuralCompressionClass(Cf, PhiCy, FlexClassAxis);
                    if (IsCritical(currentClass, flexClassification))
                        flexClassification = currentClass;
                }
            }

            return flexClassification;
        }
    }
}
