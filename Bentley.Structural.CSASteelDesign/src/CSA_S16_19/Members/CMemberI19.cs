/*
 * Specializes member design for doubly symmetric I-sections. For classification, each flange is
 * split into two outstands of width bf/2, and the web is taken as the clear depth d - 2tf between
 * flanges. Effective-section corrections remove an ineffective strip from both flanges, sized with
 * the one-edge effective width doubled for the two outstands. Shear along r uses the flanges and
 * along t uses the web. Class 1 or 2 sections use I-section formulas for combined axial and
 * bending and for tension and bending, and all other classes defer to the base member.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
    class CMemberI19 : CMember19
    {
        private readonly IDesignCode19 mDesignCode;
        private readonly ISectionI mSection;

        /// <summary>
        /// Doubled because each flange has two outstands, one on each side of the web, and each
        /// contributes its one-edge effective width.
        /// </summary>
        private double GetFlangeEffectiveWidth()
        {
            return 2.0 * mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
        }

        /// <summary>
        /// Web shear area uses the full depth d rather than the clear depth. Example: d = 400, tw =
        /// 8 gives 3200.
        /// </summary>
        private double GetWebShearArea()
        {
            return mSection.d * mSection.tw;
        }

        /// <summary>
        /// Registers four identical outstands (two per flange) plus the web, so the classifier sees
        /// every compressed plate.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(
                mSection.bf / 2.0,
                mSection.tf,
                GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis,
                0.0);
            SectionClassifier.AddElement(
                mSection.bf / 2.0,
                mSection.tf,
                GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis,
                0.0);

            SectionClassifier.AddElement(
                mSection.bf / 2.0,
                mSection.tf,
                GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis,
                0.0);
            SectionClassifier.AddElement(
                mSection.bf / 2.0,
                mSection.tf,
                GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis,
                0.0);

            SectionClassifier.AddElement(
                mSection.d - 2.0 * mSection.tf,
                mSection.tw,
                GetMaterialFy(),
                EElementType.WebsSupportedOnBothEdges,
                0.0);
        }

        /// <summary>
        /// In bending one outstand represents the compression flange, together with the web.
        /// ElementInCompression is not read.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(
                mSection.bf / 2.0,
                mSection.tf,
                GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis,
                0.0);

            SectionClassifier.AddElement(
                mSection.d - 2.0 * mSection.tf,
                mSection.tw,
                GetMaterialFy(),
                EElementType.WebsSupportedOnBothEdges,
                0.0);
        }

        /// <summary>
        /// The factor 2 covers the ineffective strip on both flanges, each centred at d/2 - tf/2.
        /// Example: d = 400, tf = 15 gives 192.5.
        /// </summary>
        protected override double GetNonEffectiveInertiarrPos()
        {
            return 2.0 * mDesignCode.SteinerInertiaOfSegment(
                mSection.bf - GetFlangeEffectiveWidth(),
                mSection.tf,
                GetDistanceToNeutralAxistPos() - mSection.tf / 2.0);
        }

        protected override double GetNonEffectiveInertiarrNeg()
        {
            return GetNonEffectiveInertiarrPos();
        }

        /// <summary>
        /// The factor 2 counts the ineffective strip on two flanges, as in the r-axis value above.
        /// </summary>
        protected override double GetNonEffectiveInertiattPos()
        {
            return 2.0 * mDesignCode.InertiaOfSegment(
                mSection.tf,
                mSection.bf - GetFlangeEffectiveWidth());
        }

        protected override double GetNonEffectiveInertiattNeg()
        {
            return GetNonEffectiveInertiattPos();
        }

        /// <summary>
        /// Neutral-axis distances are half the flange width for r and half the depth for t.
        /// </summary>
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

        /// <summary>
        /// Area of one flange, bf × tf, regardless of which side is compressed.
        /// </summary>
        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return mSection.bf * mSection.tf;
        }
        /// <summary>
        /// Shear along r is carried by both flanges. Example: bf = 200, tf = 10 gives 4000.
        /// </summary>
        protected override double GetShearArear()
        {
            // CSA18 clause: M.2.3

            return 2.0 * mSection.bf * mSection.tf;
        }
        protected override double GetShearAreat()
        {
            // CSA18 clause: M.2.3 

            return GetWebShearArea();
        }

        /// <summary>
        /// Outstand ratio. Example: bf = 200, tf = 10 gives 100 / 10 = 10.
        /// </summary>
        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            // CSA18 clause: M.2.5 

            return mSection.bf / 2.0 / mSection.tf;
        }

        /// <summary>
        /// Clear-web ratio. Example: d = 400, tf = 15, tw = 8 gives 370 / 8 = 46.25.
        /// </summary>
        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            // CSA18 clause: M.2.5 

            return (mSection.d - 2.0 * mSection.tf) / mSection.tw;
        }

        /// <summary>
        /// Stiffener spacing over the clear web depth. ClearDistanceBetweenStiffeners must hold a
        /// value, because .Value on an empty nullable throws.
        /// </summary>
        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
        {
            return ClearDistanceBetweenStiffeners.Value / (mSection.d - 2.0 * mSection.tf);
        }

        /// <summary>
        /// Sums half the depth with the section's Tgc and TscP values.
        /// </summary>
        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            // CSA18 clause: M.2.7

            return mSection.d / 2.0 + mSection.Tgc + mSection.TscP;
        }

        /// <summary>
        /// Unlike the other member classes in this document, the seismic code is passed to the base
        /// but not stored here.
        /// </summary>
        public CMemberI19(
            IDesignCode19 DesignCode,
            ISeismicDesignCode19 SeismicDesignCode,
            ISectionI Section,
            CMaterial Material,
            double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// A continuous flexural-torsional restraint is the only thing that switches this check
        /// off.
        /// </summary>
        public override bool FlexuralTorsionalBucklingApply()
        {
            if (ContinuousFlexuralTorsionalRestraint)
                return false;

            return true;
        }

        public override bool CantileverNotMemberApply()
        {
            return false;
        }

        /// <summary>
        /// Supplies the full-depth web area d × tw, the flange area bf × tf, d, tw and Fy to the
        /// design code's thin-web reduction of Mr.
        /// </summary>
        public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Cf, double PhiCy)
        {
            // CSA18 clause: M.4.5.3.2

            return mDesignCode.ThinWebMomentResistance(
                Mr,
                GetWebShearArea(),
                GetCompressionFlangeArea(ElementInCompression),
                mSection.d,
                mSection.tw,
                Cf,
                PhiCy,
                GetMaterialFy());
        }

        /// <summary>
        /// The class 1/2 path reads Beta.Value, so callers must pass the non-null value that Beta
        /// returns for the same class. Other classes use the base formula.
        /// </summary>
        public override double AxialCompressionAndBendingStrength(
            double Cf,
            double Cr,
            double U1x,
            double Mfx,
            double Mrx,
            double U1y,
            double Mfy,
            double Mry,
            double? Beta,
            ESectionClass SectionClass)
        {
            // Bentley-TS-825 clause 4.1.2.2

            if (AxialCompressionAndBendingClass1And2ForIAndHSSSectionApply(SectionClass))
            {
                return mDesignCode.AxialCompressionAndBendingForClass1AndClass2ISection(
                    Cf,
                    Cr,
                    U1x,
                    Mfx,
                    Mrx,
                    Beta.Value,
                    U1y,
                    Mfy,
                    Mry);
            }
            else
                return base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
        }

        /// <summary>
        /// Braced frames in a cross-sectional check get the fixed braced-frame value; otherwise
        /// Beta is computed from Lambday, which must then have a value. Returns null whenever the
        /// class 1/2 I/HSS rule does not apply.
        /// </summary>
        public override double? Beta(double? Lambday, ESectionClass SectionClass, bool IsCrossSectionalStrength)
        {
            if (AxialCompressionAndBendingClass1And2ForIAndHSSSectionApply(SectionClass))
            {
                if (IsCrossSectionalStrength && FrameTyper == EFrameType.Braced)
                {
                    return mDesignCode.BetaForBracedFramesInCrossSectionalStrength();
                }
                else
                    return mDesignCode.Beta(Lambday.Value);
            }
            return null;
        }

        /// <summary>
        /// This class test compares the section class directly instead of using the helper from the
        /// compression check.
        /// </summary>
        public override double GetAxialTensionAndBendingCrossSection(
            double Tf,
            double Tr,
            double Mfx,
            double Mrx,
            double Mfy,
            double Mry,
            ESectionClass SectionClass)
        {
            // Bentley-TS-825 clause 4.1.3.2

            if (SectionClass == ESectionClass.Class1 || SectionClass == ESectionClass.Class2)
            {
                return mDesignCode.AxialTensionAndBendingForClass1AndClass2ISection(
                    Tf,
                    Tr,
                    Mfx,
                    Mrx,
                    Mfy,
                    Mry);
            }
            else
                return base.GetAxialTensionAndBendingCrossSection(Tf, Tr, Mfx, Mrx, Mfy, Mry, SectionClass);
        }

        public override bool CanWebBeStiffened()
        {
            // CSA18 clause: M.2.5

            return true;
        }

        public override bool HasTwoFlanges()
        {
            return true;
        }

        /// <summary>
        /// Combined bending and torsion is considered only when the load acts at the top flange.
        /// </summary>
        public override bool CombinedBendingAndTorsionApply()
        {
            // Bentley-TS-834
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }
    }
}
