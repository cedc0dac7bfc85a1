/*
 * Describes an I-section to the CMember14 design checks: flange outstands and web for
 * classification, shear areas and ratios, the ineffective flange inertia used for Class 4
 * sections, and the distance to the shear centre. Each Neg member returns its Pos counterpart, so
 * both sides of each axis are treated alike. AxialCompressionAndBendingStrength and Beta share the
 * same applicability test, so Beta yields a value exactly when the Class 1 and 2 I-section
 * interaction formula is used and needs it.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode;
using SteelSectionsLibrary;
using ESectionClass = Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
    internal class CMemberI14 : CMember14
    {
        private readonly IDesignCode14 mDesignCode;
        private readonly ISectionI mSection;

        /// <summary>
        /// Both outstands of one flange count, so the one-edge effective width is doubled to give
        /// the effective width of the whole flange.
        /// </summary>
        private double GetFlangeEffectiveWidth()
        {
            return 2.0 * mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
        }

        private double GetWebShearArea()
        {
            return mSection.d * mSection.tw;
        }

        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            // Compression classification adds four flange outstands of width bf/2 and the web at
            // its clear depth d - 2tf; d = 400 and tf = 15 give 370.
            SectionClassifier.AddElement(mSection.bf / 2.0, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bf / 2.0, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bf / 2.0, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bf / 2.0, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d - 2.0 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
        }

        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            // Bending adds one outstand and the web; the compression direction argument is not
            // read.
            SectionClassifier.AddElement(mSection.bf / 2.0, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d - 2.0 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
        }

        public override bool FlexuralTorsionalBucklingApply()
        {
            // Continuous restraint turns flexural-torsional buckling off; otherwise it applies
            // only to a section that is Class 4 in compression.
            if (ContinuousFlexuralTorsionalRestraint)
                return false;
            return GetCompressionClass().SectionClass == ESectionClass.Class4;
        }

        protected override double GetNonEffectiveInertiarrPos()
        {
            // Doubled so the ineffective parts of the top and bottom flanges both count; each
            // strip is bf minus the flange effective width by tf, at d/2 - tf/2 from the axis.
            return 2.0 * mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf, GetDistanceToNeutralAxistPos() - mSection.tf / 2.0);
        }

        protected override double GetNonEffectiveInertiarrNeg()
        {
            return GetNonEffectiveInertiarrPos();
        }

        protected override double GetNonEffectiveInertiattPos()
        {
            // Also doubled for the two flanges.
            return 2.0 * mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf - GetFlangeEffectiveWidth());
        }

        protected override double GetNonEffectiveInertiattNeg()
        {
            return GetNonEffectiveInertiattPos();
        }

        protected override double GetDistanceToNeutralAxisrPos()
        {
            return mSection.bf / 2.0;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return GetDistanceToNeutralAxisrPos();
        }

        protected override double GetDistanceToNeutralAxistPos()
        {
            return mSection.d / 2.0;
        }

        protected override double GetDistanceToNeutralAxistNeg()
        {
            return GetDistanceToNeutralAxistPos();
        }

        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return mSection.bf * mSection.tf;
        }

        protected override double GetShearArear()
        {
            // Shear area about this axis comes from the two flanges, 2 bf tf, while the other axis
            // uses the web area d tw.
            return 2.0 * mSection.bf * mSection.tf;
        }

        protected override double GetShearAreat()
        {
            return GetWebShearArea();
        }

        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            // Ratio for one outstand: bf = 200 and tf = 10 give 10.
            return mSection.bf / 2.0 / mSection.tf;
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return (mSection.d - 2.0 * mSection.tf) / mSection.tw;
        }

        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
        {
            // ClearDistanceBetweenStiffeners must be set when this is called, or .Value throws;
            // the ratio is taken over the web clear depth.
            return ClearDistanceBetweenStiffeners.Value / (mSection.d - 2.0 * mSection.tf);
        }

        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            return mSection.d / 2.0 + mSection.Tgc + mSection.TscP;
        }

        public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Mf, double Cf, double PhiCy, double? EffectiveSectionModulus)
        {
            if (GetFlangeFlexuralCompressionClassrr(ElementInCompression).SectionClass == ESectionClass.Class4)
            {
                // A Class 4 compression flange needs the effective section modulus passed in to be
                // non-null; otherwise the modulus from GetSectionModulusr is used.
                return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), EffectiveSectionModulus.Value, mSection.d, mSection.tw, Cf, PhiCy);
            }
            return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), GetSectionModulusr(ElementInCompression), mSection.d, mSection.tw, Cf, PhiCy);
        }

        public override double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry, double? Beta, ESectionClass SectionClass)
        {
            // Beta.Value is read only on this branch, which is the case in which Beta below
            // returns a value.
            if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass))
                return mDesignCode.AxialCompressionAndBendingForClass1AndClass2ISection(Cf, Cr, U1x, Mfx, Mrx, Beta.Value, U1y, Mfy, Mry);
            return base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
        }

        public override double? Beta(double? Lambday, ESectionClass SectionClass, bool IsCrossSectionalStrength)
        {
            if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass))
            {
                // A braced frame checked for cross-sectional strength uses a fixed beta; every
                // other case computes it from Lambday, which must then be non-null.
                if (IsCrossSectionalStrength && FrameTyper == EFrameType.Braced)
                {
                    return mDesignCode.BetaForBracedFramesInCrossSectionalStrength();
                }
                return mDesignCode.Beta(Lambday.Value);
            }
            return null;
        }

        public override bool CanWebBeStiffened()
        {
            return true;
        }

        public override bool HasTwoFlanges()
        {
            return true;
        }

        public override bool CombinedBendingAndTorsionApply()
        {
            // Combined bending and torsion is checked only for loads applied at the top flange.
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }

        public CMemberI14(IDesignCode14 DesignCode, ISeismicDesignCode14 SeismicDesignCode, ISectionI Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }
    }
}
