/*
 * Adapts the generic member checks to an I-shaped section with a cover plate on each flange. It
 * feeds the section classifier with the flange outstands, the two plates and the web. It also
 * supplies the geometry the base class turns into resistances: shear areas, compression flange
 * areas and inertias, non-effective flange inertias and neutral-axis distances. Where the result
 * depends on the compressed side, TopElement uses t1/b1, BottomElement uses t2/b2, and
 * WholeSection or any other value takes the smaller plate. The design code object evaluates the
 * formulas, while this class chooses which dimensions to pass.
 */
using System;
using System.Linq;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members
{
    internal class CMemberIWithCoverPlates09 : CMember09
    {
        /// <summary>
        /// Kept with its specific interface so the formula methods can be called; it is the same
        /// object that is handed to the base constructor.
        /// </summary>
        private readonly IDesignCode09 mDesignCode;
        /// <summary>
        /// The same section reference the base receives, kept as ISectionIWithCoverPlates so that
        /// t1, b1, t2, b2, Tgc and TscP are reachable.
        /// </summary>
        private readonly ISectionIWithCoverPlates mSection;

        /// <summary>
        /// Effective width from tf and Fy; the non-effective inertia methods discount the strip bf
        /// minus this width.
        /// </summary>
        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
        }

        /// <summary>
        /// The design code's height is halved to give the web depth in compression, and each case
        /// passes the flange thickness plus the plate on that side.
        /// </summary>
        private double GetDepthOfWebInCompression(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                case EElementInCompression.TopElement:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf + mSection.t1) / 2;
                case EElementInCompression.BottomElement:
                    // The sign of Tgc is flipped so the centroid offset is taken toward the
                    // bottom, paired with tf + t2.
                    return mDesignCode.hoIShapedSections(mSection.d, -mSection.Tgc, mSection.tf + mSection.t2) / 2;
                default:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf + mSection.t1) / 2;
            }
        }

        public CMemberIWithCoverPlates09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionIWithCoverPlates Section,
            CMaterial Material, double Length)
            : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            
        }
        /// <summary>
        /// Clear web height d - 2*tf; for example, d=400 and tf=20 give 360. It feeds the web shear
        /// area, web slenderness, stiffener ratio and thin-web moment resistance, and t1 and t2 are
        /// not subtracted.
        /// </summary>
        private double Geth()
        {
            return mSection.d - 2 * mSection.tf;
        }
        /// <summary>
        /// For example, h=360 and tw=10 give 3600.
        /// </summary>
        private double GetWebShearArea()
        {
            return Geth() * mSection.tw;
        }

        /// <summary>
        /// Driven by the thinner plate; with t1=12 and t2=16, 12 is passed.
        /// </summary>
        public override double? GetMaximumIntermediateConnectorSpacingForAxialTension()
        {
            return mDesignCode.MaximumSpacingForIWithCoverPlatesMemberInTension(Math.Min(mSection.t1, mSection.t2));
        }
        /// <summary>
        /// For axial compression it adds four outstands of width bf/2, both cover plates as box
        /// flanges, and the web of height d - 2*tf.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.b1, mSection.t1, GetMaterialFy(), EElementType.FlangesOfBox);
            SectionClassifier.AddElement(mSection.b2, mSection.t2, GetMaterialFy(), EElementType.FlangesOfBox);
            SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(),
                EElementType.WebsSupportedOnBothEdges);
        }

        /// <summary>
        /// Adds only one flange outstand plus the plates and the web; ElementInCompression is not
        /// read, so the classification is the same for either compressed side.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier,
            EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.b1, mSection.t1, GetMaterialFy(), EElementType.FlangesOfBox);
            SectionClassifier.AddElement(mSection.b2, mSection.t2, GetMaterialFy(), EElementType.FlangesOfBox);
            SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(),
                EElementType.WebsSupportedOnBothEdges);
        }

        /// <summary>
        /// Steiner term of the discounted strip (bf - be by tf), with the lever arm measured from
        /// the positive-side t distance minus t1 + tf/2. For example, d=400, Tgc=0, t1=12 and tf=20
        /// give 200 - 22 = 178.
        /// </summary>
        protected override double GetNonEffectiveInertiarrPos()
        {
            return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf,
                GetDistanceToNeutralAxistPos() - (mSection.t1 + mSection.tf / 2));
        }

        /// <summary>
        /// Mirrors the positive case, using the negative-side distance and t2.
        /// </summary>
        protected override double GetNonEffectiveInertiarrNeg()
        {
            return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf,
                GetDistanceToNeutralAxistNeg() - (mSection.t2 + mSection.tf / 2));
        }

        /// <summary>
        /// Own-axis inertia of the discounted strip; the negative side reuses this value because
        /// both flanges share bf and tf.
        /// </summary>
        protected override double GetNonEffectiveInertiattPos()
        {
            return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf - GetFlangeEffectiveWidth());
        }

        protected override double GetNonEffectiveInertiattNeg()
        {
            return GetNonEffectiveInertiattPos();
        }

        /// <summary>
        /// Half the flange width, the same on both sides.
        /// </summary>
        protected override double GetDistanceToNeutralAxisrPos()
        {
            return mSection.bf / 2;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return GetDistanceToNeutralAxisrPos();
        }

        /// <summary>
        /// The two t distances sum to d; d=400 with Tgc=15 gives 185 here and 215 on the negative
        /// side.
        /// </summary>
        protected override double GetDistanceToNeutralAxistPos()
        {
            return mSection.d / 2 - mSection.Tgc;
        }

        protected override double GetDistanceToNeutralAxistNeg()
        {
            return mSection.d / 2 + mSection.Tgc;
        }

        /// <summary>
        /// Flange area plus the plate on the compressed side. For example, tf=20 and bf=200 give
        /// 4000, and plates of 3000 and 4000 give 7000 (top), 8000 (bottom), or 7000 for the whole
        /// section, which takes the smaller plate.
        /// </summary>
        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            var flangeArea = mSection.tf * mSection.bf;
            var cp1Area = mSection.t1 * mSection.b1;
            var cp2Area = mSection.t2 * mSection.b2;

            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return flangeArea + Math.Min(cp1Area, cp2Area);
                case EElementInCompression.TopElement:
                    return flangeArea + cp1Area;
                case EElementInCompression.BottomElement:
                    return flangeArea + cp2Area;
                default:
                    return flangeArea + Math.Min(cp1Area, cp2Area);
            }
        }

        /// <summary>
        /// Product of the web depth in compression and tw, so the compressed side selects both
        /// Tgc's sign and the plate thickness used.
        /// </summary>
        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            return GetDepthOfWebInCompression(ElementInCompression) * mSection.tw;
        }

        /// <summary>
        /// An Aligned distribution uses the non-staggered limit, and any other value uses the
        /// staggered limit; both take the thinner plate and Fy.
        /// </summary>
        public override double? GetMaximumIntermediateConnectorSpacingForAxialCompression(double? SlendernessRatior, double? SlendernessRatiot)
        {
            if (BuiltUpMemberDesignCriteria.BoltsAndWeldsDistribution == EBoltsAndWeldsDistribution.Aligned)
                return mDesignCode.MaximumSpacingForNonStaggeredConnectorsForIWithCoverPlatesMember(Math.Min(mSection.t1, mSection.t2),GetMaterialFy());

            return mDesignCode.MaximumSpacingForStaggeredConnectorsForIWithCoverPlatesMember(Math.Min(mSection.t1, mSection.t2), GetMaterialFy());

        }

        /// <summary>
        /// Same side selection as the compression flange area, applied to each component's own
        /// inertia; the nullable result always holds a value.
        /// </summary>
        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            var flange = mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
            var coverPlate1 = mDesignCode.InertiaOfSegment(mSection.t1, mSection.b1);
            var coverPlate2 = mDesignCode.InertiaOfSegment(mSection.t2, mSection.b2);

            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return flange + Math.Min(coverPlate1, coverPlate2);
                case EElementInCompression.TopElement:
                    return flange + coverPlate1;
                case EElementInCompression.BottomElement:
                    return flange + coverPlate2;
                default:
                    return flange + Math.Min(coverPlate1, coverPlate2);
            }
        }

        /// <summary>
        /// Both flanges with their plates: 2*bf*tf + b1*t1 + b2*t2. For example, 4000 + 3000 + 4000
        /// + 4000 = 15000.
        /// </summary>
        protected override double GetShearArear()
        {
            double area1 = mSection.bf * mSection.tf + mSection.b1 * mSection.t1;
            double area2 = mSection.bf * mSection.tf + mSection.b2 * mSection.t2;
            return area1 + area2;
        }

        protected override double GetShearAreat()
        {
            return GetWebShearArea();
        }

        /// <summary>
        /// Largest of the half-flange ratio and the full-plate ratios. For example, 200/2/20 = 5,
        /// 250/12 ≈ 20.8 and 250/16 ≈ 15.6 give 20.8.
        /// </summary>
        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            double depthToThicknessFlange = mSection.bf / 2 / mSection.tf;
            double depthToThicknessCp1 = mSection.b1 / mSection.t1;
            double depthToThicknessCp2 = mSection.b2 / mSection.t2;
            return Math.Max(depthToThicknessFlange, Math.Max(depthToThicknessCp1, depthToThicknessCp2));
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return Geth() / mSection.tw;
        }

        /// <summary>
        /// ClearDistanceBetweenStiffeners.Value throws InvalidOperationException when no spacing is
        /// set, so this applies only to stiffened webs.
        /// </summary>
        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()

        {
            return ClearDistanceBetweenStiffeners.Value / Geth();
        }

        /// <summary>
        /// Returns true only when there is no continuous restraint and the compression class is
        /// Class 4.
        /// </summary>
        public override bool FlexuralTorsionalBucklingApply()
        {
            if (ContinuousFlexuralTorsionalRestraint)
                return false;
            return GetCompressionClass().SectionClass == ESectionClass.Class4;
        }
        /// <summary>
        /// Returns null when A is zero within MathEx tolerance; the cast throws if the section does
        /// not implement ISectionBuiltUp.
        /// </summary>
        public override double? IntermediateConnectorSpacing()
        {
            if (MathExtensions.MathEx.IsZero(((ISectionBuiltUp)mSection).A))
                return null;
            return ((ISectionBuiltUp)mSection).A;
        }
        /// <summary>
        /// The single-curvature case needs only Omega2; otherwise CompressionFlangeInertia must be
        /// non-null and is combined with IttP.
        /// </summary>
        public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia)
        {
            return IsSingleCurvature ? mDesignCode.omega3ForTwoFlangesSection(Omega2) :
                mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, mSection.IttP);
        }

        /// <summary>
        /// Measured from the top flange: d/2 - Tgc reaches the centroid, then TscP reaches the
        /// shear centre.
        /// </summary>
        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            return mSection.d / 2 - mSection.Tgc + mSection.TscP;
        }

        /// <summary>
        /// A Class 4 compression flange uses the supplied effective modulus, which must then be
        /// non-null; otherwise it uses the elastic modulus of the compressed side. Both paths pass
        /// the same web area, flange area, h and tw.
        /// </summary>
        public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Mf, double Cf, double PhiCy, double? EffectiveSectionModulus)
        {
            return GetFlangeFlexuralCompressionClass(ElementInCompression).SectionClass == ESectionClass.Class4 ?
                mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), EffectiveSectionModulus.Value, Geth(), mSection.tw, Cf, PhiCy) :
                mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), GetSectionModulusr(ElementInCompression), Geth(), mSection.tw, Cf, PhiCy);
        }

        public override bool CanWebBeStiffened()
        {
            return true;
        }

        public override bool HasTwoFlanges()
        {
            return true;
        }

        /// <summary>
        /// When the Class 1/2 I-section rule applies, Beta must be non-null; the Beta override
        /// below supplies a value in exactly that case.
        /// </summary>
        public override double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry, double? Beta, ESectionClass SectionClass)
        {
            return AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass) ?
                mDesignCode.AxialCompressionAndBendingForClass1AndClass2ISection(Cf, Cr, U1x, Mfx, Mrx, Beta.Value, U1y, Mfy, Mry) :
                base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
        }

        /// <summary>
        /// Braced frames checked for cross-sectional strength take the fixed braced value;
        /// otherwise Lambday must be non-null. It returns null when the Class 1/2 rule does not
        /// apply.
        /// </summary>
        public override double? Beta(double? Lambday, ESectionClass SectionClass, bool IsCrossSectionalStrength)
        {
            if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass))
                return IsCrossSectionalStrength && FrameTyper == EFrameType.Braced ?
                    mDesignCode.BetaForBracedFramesInCrossSectionalStrength() :
                    mDesignCode.Beta(Lambday.Value);
            return null;
        }

        /// <summary>
        /// Applies only when the load acts at the top flange.
        /// </summary>
        public override bool CombinedBendingAndTorsionApply()
        {
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }
    }
}
