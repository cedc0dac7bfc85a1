/*
 * Adapts a channel section to the CMember19 member checks. The protected overrides give the base
 * its classification elements, ineffective-part inertias, neutral-axis distances, shear areas and
 * ratios. The public overrides choose the flexural-torsional buckling and omega3 formulas. Both
 * flanges share one width and thickness, so most results ignore which element is in compression.
 * The design code and section given to the constructor are the only state.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using SteelSectionsLibrary;
using MathExtensions;


namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
    internal class CMemberC19 : CMember19
    {
        private readonly IDesignCode19 mDesignCode = null;
        private readonly ISectionC mSection = null;
        /// <summary>
        /// Half of the code's ho value from d, Tgc and tf; the result does not depend on which side
        /// is in compression.
        /// </summary>
        private double GetDepthOfWebInCompression()
        {
            return mDesignCode.hoIShapedSections(mSection.d,mSection.Tgc, mSection.tf) / 2;
        }
        /// <summary>
        /// Not doubled as it is for the I-section, because each channel flange is entered as a
        /// single element of width bf.
        /// </summary>
        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
        }
        private double GetWebEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongTwoEdges(mSection.tw, GetMaterialFy());
        }
        /// <summary>
        /// Adds both flanges at full width as one-edge elements about an unsymmetric axis, then the
        /// web of clear height d - 2tf, all at the governing Fy.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeUnsymmetricAxis, 0);
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeUnsymmetricAxis, 0);
            SectionClassifier.AddElement((mSection.d - (2 * mSection.tf)), mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges, 0);

        }
        /// <summary>
        /// ElementInCompression is not read here; one flange and the web are always added.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis, 0);

            {
                SectionClassifier.AddElement((mSection.d - (2 * mSection.tf)), mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges,
                    0);
            }
        }

        /// <summary>
        /// Takes the ineffective flange width, bf minus the effective width, at a lever arm of d/2
        /// - tf/2; the negative side reuses this value.
        /// </summary>
        protected override double GetNonEffectiveInertiarrPos()
        {
            return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf,
                (GetDistanceToNeutralAxistPos() - mSection.tf / 2.0));
        }
        protected override double GetNonEffectiveInertiarrNeg()
        {
            return GetNonEffectiveInertiarrPos();
        }
        /// <summary>
        /// The excess is taken only when d exceeds the web effective width, with a lever arm equal
        /// to the r-direction neutral-axis distance less tw/2; otherwise the result is 0.
        /// </summary>
        protected override double GetNonEffectiveInertiattPos()
        {
            if ((MathExtensions.MathEx.IsGreaterThan(mSection.d,GetWebEffectiveWidth())))
            {
                return mDesignCode.SteinerInertiaOfSegment(mSection.d - GetWebEffectiveWidth(), mSection.tw,
                    (GetDistanceToNeutralAxisrPos() - mSection.tw / 2.0));
            }
            return 0;
        }


        protected override double GetNonEffectiveInertiattNeg()
        {
            return mDesignCode.InertiaOfSegment(mSection.tf, (mSection.bf - GetFlangeEffectiveWidth()));
        }


        /// <summary>
        /// For example, bf=100 and Rgc=20 give 30 here and 70 on the negative side.
        /// </summary>
        protected override double GetDistanceToNeutralAxisrPos()
        {
            return (mSection.bf / 2.0) - mSection.Rgc;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return (mSection.bf / 2.0) + mSection.Rgc;
        }

        /// <summary>
        /// Both sides of this axis use d/2, since the negative side returns the same value.
        /// </summary>
        protected override double GetDistanceToNeutralAxistPos()
        {
            return mSection.d/2d;
        }
        protected override double GetDistanceToNeutralAxistNeg()
        {
            return GetDistanceToNeutralAxistPos();
        }


        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return mSection.tf * mSection.bf;
        }

        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            return GetDepthOfWebInCompression() * mSection.tw;
        }

        /// <summary>
        /// Counts both flanges; for example, bf=100 and tf=10 give 2000.
        /// </summary>
        protected override double GetShearArear()
        {
            return (2 * mSection.bf * mSection.tf);
        }

        protected override double GetShearAreat()
        {
            return mSection.d * mSection.tw;
        }
        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            return mSection.bf/mSection.tf;
        }
        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return mSection.d/mSection.tw;
        }
        /// <summary>
        /// ClearDistanceBetweenStiffeners must have a value, and the ratio uses the full depth d
        /// rather than a clear height.
        /// </summary>
        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
        {
            return ClearDistanceBetweenStiffeners.Value / mSection.d;
        }

        /// <summary>
        /// For example, d=300, Tgc=5 and TscP=20 give 175.
        /// </summary>
        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            return (mSection.d / 2.0 + mSection.Tgc + mSection.TscP);
        }
        public CMemberC19(IDesignCode19 DesignCode,ISeismicDesignCode19 SeismicDesignCode,ISectionC Section,CMaterial Material,double Length) : base(DesignCode,SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }
        /// <summary>
        /// Always the lesser of Fex and the combined yz value, using the r0 stored on the section.
        /// </summary>
        public override double FeFlexuralTorsionalBuckling(double Fex,double Fey,double Fez)
        {
            return Math.Min(Fex,mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0));
        }
        public override bool CanWebBeStiffened()
        {
            return true;
        }

        public override bool HasTwoFlanges()
        {
            return true;
        }

        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            return mDesignCode.InertiaOfSegment(mSection.tf,mSection.bf);
        }
        /// <summary>
        /// The top and bottom cases both return the single flange inertia, because the flanges are
        /// identical; whole-section and other values give 0.
        /// </summary>
        public override double? TensionFlangeInertia(EElementInCompression ElementInCompression)
        {
            if (ElementInCompression==EElementInCompression.TopElement)
            {
                return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
            }
            if (ElementInCompression == EElementInCompression.BottomElement)
            {
                 return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
            }
            return 0;
        }
        /// <summary>
        /// Single curvature ignores the inertias. Otherwise both inertias must be non-null for the
        /// casts, and IttP is passed along.
        /// </summary>
        public override double omega3(bool IsSingleCurvature,double Omega2,double? CompressionFlangeInertia,double? TensionFlangeInertia)
        {
            if (IsSingleCurvature == true)
            {
                return mDesignCode.omega3ForTwoFlangesSection(Omega2);
            }
            return mDesignCode.omega3(Omega2, (double)CompressionFlangeInertia, (double)TensionFlangeInertia, mSection.IttP);
        }

        /// <summary>
        /// Applies only for loads at the top flange.
        /// </summary>
        public override bool CombinedBendingAndTorsionApply()
        {
            return (LoadHeightPosition==ELoadHeightPosition.TopFlange);
        }


    }
}
