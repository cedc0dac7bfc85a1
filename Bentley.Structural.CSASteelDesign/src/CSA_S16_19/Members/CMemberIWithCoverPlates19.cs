/*
 * Specializes the CSA S16-19 member checks for an I-section whose flanges carry cover plates (b1 ×
 * t1 on top, b2 × t2 on the bottom) and whose web may be stiffened. Each override feeds section
 * dimensions into an IDesignCode19 formula and returns the value the CMember19 base asks for.
 * EElementInCompression picks the side: top cases use t1, b1 and +Tgc, and bottom cases use t2, b2
 * and −Tgc. Beta and AxialCompressionAndBendingStrength use the same class 1 and 2 test, so Beta
 * computed for the same section class is non-null exactly when the interaction formula reads it.
 */
using System;
using System.Linq;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
    /// <summary>
    /// Section with flange having coverplates and the web have Stiffeners
    /// </summary>
    class CMemberIWithCoverPlates19 : CMember19
    {
        /// <summary>
        /// Held with their specific interface types so cover-plate members such as t1, b1, Tgc and
        /// TscP are reachable; both are set once, in the constructor.
        /// </summary>
        private readonly IDesignCode19 mDesignCode;
        private readonly ISectionIWithCoverPlates mSection;

        #region private methods

        /// <summary>
        /// Depends only on tf and the yield stress, not on bf; the non-effective inertia methods
        /// subtract it from bf to get the ineffective strip width.
        /// </summary>
        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf,
                GetMaterialFy());
        }

        private double GetDepthOfWebInCompression(EElementInCompression ElementInCompression)
        {
            // WholeSection and TopElement both pass +Tgc and the top thickness tf + t1;
            // BottomElement passes −Tgc and tf + t2. Every branch halves the code value, and
            // unlisted values fall through to the top case.
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf + mSection.t1) / 2;
                case EElementInCompression.TopElement:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf + mSection.t1) / 2;
                case EElementInCompression.BottomElement:
                    return mDesignCode.hoIShapedSections(mSection.d, -mSection.Tgc, mSection.tf + mSection.t2) / 2;
            }

            return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf + mSection.t1) / 2;

        }

        /// <summary>
        /// Clear web depth between flanges: d = 400 and tf = 20 give h = 360. It feeds the web
        /// shear area, the web slenderness, the stiffener spacing ratio and the thin-web moment
        /// resistance.
        /// </summary>
        private double Geth()
        {
            return mSection.d - 2 * mSection.tf;
        }

        private double GetWebShearArea()
        {
            return Geth() * mSection.tw;
        }

        #endregion

        /// <summary>
        /// Until the base constructor returns, mDesignCode and mSection are still null, so any
        /// override reached from that constructor would see them unset.
        /// </summary>
        public CMemberIWithCoverPlates19(IDesignCode19 DesignCode, ISeismicDesignCode19 SeismicDesignCode, ISectionIWithCoverPlates Section,
            CMaterial Material, double Length)
            : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// Registers seven elements: four half-flange outstands bf/2 × tf (two per flange), the two
        /// cover plates as box flanges b1 × t1 and b2 × t2, and the clear web (d − 2tf) × tw, all
        /// with the same yield stress.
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
            SectionClassifier.AddElement(mSection.b1, mSection.t1, GetMaterialFy(),
                EElementType.FlangesOfBox);
            SectionClassifier.AddElement(mSection.b2, mSection.t2, GetMaterialFy(),
                EElementType.FlangesOfBox);

            SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(),
                EElementType.WebsSupportedOnBothEdges);
        }

        /// <summary>
        /// Bending registers one half-flange outstand instead of four, alongside both cover plates
        /// and the clear web.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.b1, mSection.t1, GetMaterialFy(),
                EElementType.FlangesOfBox);
            SectionClassifier.AddElement(mSection.b2, mSection.t2, GetMaterialFy(),
                EElementType.FlangesOfBox);

            SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(),
                EElementType.WebsSupportedOnBothEdges);
        }

        //Perpendicular to the neutral axis - Non Effective
        protected override double GetNonEffectiveInertiarrPos()
        {
            // Steiner term for the ineffective strip of width bf minus the effective width and
            // thickness tf, offset by the positive-side distance less t1 + tf/2. With d/2 − Tgc =
            // 190, t1 = 10 and tf = 20, the offset is 190 − 20 = 170.
            return
                mDesignCode.SteinerInertiaOfSegment(
                    mSection.bf - GetFlangeEffectiveWidth(),
                    mSection.tf, GetDistanceToNeutralAxistPos() - (mSection.t1 + mSection.tf / 2));
        }

        protected override double GetNonEffectiveInertiarrNeg()
        {
            // Bottom counterpart, using the negative-side distance d/2 + Tgc and t2 in the offset.
            return
                mDesignCode.SteinerInertiaOfSegment(
                    mSection.bf - GetFlangeEffectiveWidth(), mSection.tf,
                    GetDistanceToNeutralAxistNeg() - (mSection.t2 + mSection.tf / 2));
        }

        protected override double GetNonEffectiveInertiattPos()
        {
            // The same strip passed to InertiaOfSegment with tf first and the strip width second,
            // with no distance term.
            return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf - GetFlangeEffectiveWidth());
        }

        protected override double GetNonEffectiveInertiattNeg()
        {
            // The strip's width and thickness do not change with the side, so the positive value
            // is reused.
            return GetNonEffectiveInertiattPos();
        }

        protected override double GetDistanceToNeutralAxisrPos()
        {
            return mSection.bf / 2;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return GetDistanceToNeutralAxisrPos();
        }


        protected override double GetDistanceToNeutralAxistPos()
        {
            // d = 400 and Tgc = 10 give 190 here and 210 on the negative side.
            return mSection.d / 2 - mSection.Tgc;
        }

        protected override double GetDistanceToNeutralAxistNeg()
        {
            return mSection.d / 2 + mSection.Tgc;
        }


        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            // Each total adds tf × bf to one plate area. With tf = 20 and bf = 200 that term is
            // 4000; b1 × t1 = 2500 and b2 × t2 = 2400 give 6500 for top and 6400 for bottom, and
            // whole section or unlisted values take the smaller plate, 6400.
            double TensionFlange = mSection.tf * mSection.bf;
            double CompressionFlangeTop = mSection.t1 * mSection.b1;
            double CompressionFlangeBottom = mSection.t2 * mSection.b2;
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return TensionFlange + Math.Min(CompressionFlangeTop, CompressionFlangeBottom);
                case EElementInCompression.TopElement:
                    return TensionFlange + CompressionFlangeTop;
                case EElementInCompression.BottomElement:
                    return TensionFlange + CompressionFlangeBottom;
                default:
                    return TensionFlange + Math.Min(CompressionFlangeTop, CompressionFlangeBottom);
            }
        }

        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            // The halved depth from GetDepthOfWebInCompression times tw, so the same side choice
            // governs both compression areas.
            return GetDepthOfWebInCompression(ElementInCompression) * mSection.tw;
        }

        protected override double GetShearArear()
        {
            // Adds both flanges and both plates, 2·bf·tf + b1·t1 + b2·t2; with the figures above
            // this is 6500 + 6400 = 12900.
            double T = mSection.bf * mSection.tf + mSection.b1 * mSection.t1;
            double C = mSection.bf * mSection.tf + mSection.b2 * mSection.t2;
            return T + C;
        }

        protected override double GetShearAreat()
        {
            return GetWebShearArea();
        }


        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            // Largest slenderness among the half-flange and both plates: 200/2/20 = 5, 250/10 = 25
            // and 200/12 ≈ 16.7, so 25 is returned.
            double Flange = mSection.bf / 2 / mSection.tf;
            double CoverPlateTop = mSection.b1 / mSection.t1;
            double CoverPlateBottom = mSection.b2 / mSection.t2;
            return Math.Max(Flange, Math.Max(CoverPlateTop, CoverPlateBottom));
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return Geth() / mSection.tw;
        }

        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
        {
            // ClearDistanceBetweenStiffeners must be set before this is called; a spacing of 720
            // over h = 360 gives 2.
            return ClearDistanceBetweenStiffeners.Value / Geth();
        }

        /// <summary>
        /// Half depth minus the centroid offset Tgc, plus the shear-centre offset TscP.
        /// </summary>
        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            // d = 400, Tgc = 10 and TscP = 5 give 195.
            return mSection.d / 2 - mSection.Tgc + mSection.TscP;
        }


        #region Builtup

        public override double? GetMaximumIntermediateConnectorSpacingForAxialTension()
        {
            // The tension spacing limit takes the thinner cover plate, min(t1, t2).
            return mDesignCode.MaximumSpacingForIWithCoverPlatesMemberInTension(Math.Min(mSection.t1, mSection.t2));
        }

        public override double? IntermediateConnectorSpacing()
        {
            // Returns the section's A as the spacing, or null when IsZero reports it as zero.
            if (mSection.A.IsZero())
                return null;
            return mSection.A;
        }

        public override double? GetMaximumIntermediateConnectorSpacingForAxialCompression(double? SlendernessRatior,
            double? SlendernessRatiot)
        {
            // Aligned connectors get the non-staggered limit and every other distribution the
            // staggered one; both take min(t1, t2) and Fy.
            if (BuiltUpMemberDesignCriteria.BoltsAndWeldsDistribution == EBoltsAndWeldsDistribution.Aligned)
                return
                    mDesignCode.MaximumSpacingForNonStaggeredConnectorsForIWithCoverPlatesMember(
                        Math.Min(mSection.t1, mSection.t2), GetMaterialFy());
            else
                return
                    mDesignCode.MaximumSpacingForStaggeredConnectorsForIWithCoverPlatesMember(
                        Math.Min(mSection.t1, mSection.t2), GetMaterialFy());
        }

        #endregion

        public override bool FlexuralTorsionalBucklingApply()
        {
            // Only continuous flexural-torsional restraint turns this check off.
            if (ContinuousFlexuralTorsionalRestraint)
                return false;
            return true;
        }

        public override bool CantileverNotMemberApply()
        {
            // The cantilever check applies to every symmetry except doubly symmetric.
            if (GetSectionSymmetry() == ESymmetry.DoublySymmetric)
                return false;
            return true;
        }

        #region Compression Flange Inertia
        /// <summary>
        /// Is the inertia to yield or to rotation - _Wa Wb or Wd
        /// </summary>
        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            // Uses plate inertias t × b³ / 12. Whole section and any unlisted value pair the
            // tension flange with the smaller plate.
            double TensionFlange = mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
            double CompressionFlangeTop = mDesignCode.InertiaOfSegment(mSection.t1, mSection.b1);
            double CompressionFlangeBottom = mDesignCode.InertiaOfSegment(mSection.t2, mSection.b2);
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return TensionFlange + Math.Min(CompressionFlangeTop, CompressionFlangeBottom);
                case EElementInCompression.TopElement:
                    return TensionFlange + CompressionFlangeTop;
                case EElementInCompression.BottomElement:
                    return TensionFlange + CompressionFlangeBottom;
                default:
                    return TensionFlange + Math.Min(CompressionFlangeTop, CompressionFlangeBottom);
            }
        }
        #endregion

        #region Tension Flange Inertia
        public override double? TensionFlangeInertia(EElementInCompression ElementInCompression)
        {
            // Whole section returns 0. Top in compression pairs tf × bf with the bottom plate and
            // bottom in compression pairs it with the top plate, the reverse of
            // CompressionFlangeInertia; unlisted values use the smaller plate.
            double TensionFlange = mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
            double CompressionFlangeTop = mDesignCode.InertiaOfSegment(mSection.t1, mSection.b1);
            double CompressionFlangeBottom = mDesignCode.InertiaOfSegment(mSection.t2, mSection.b2);
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return 0;
                case EElementInCompression.TopElement:
                    return TensionFlange + CompressionFlangeBottom;
                case EElementInCompression.BottomElement:
                    return TensionFlange + CompressionFlangeTop;
                default:
                    return TensionFlange + Math.Min(CompressionFlangeTop, CompressionFlangeBottom);
            }
        }
        #endregion
        public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia, double? TensionFlangeInertia)
        {
            // Single curvature ignores both inertias; otherwise .Value is read on both, so a null
            // inertia throws InvalidOperationException.
            if (IsSingleCurvature)
                return mDesignCode.omega3ForTwoFlangesSection(Omega2);
            return mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, TensionFlangeInertia.Value, mSection.IttP);
        }

        #region Cross-Sectional Strength, Major Axis Bending
        public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr,
            double Cf, double PhiCy)
        {
            // Passes the web area h × tw, the compression flange area for the chosen side, h, tw
            // and Fy along with the incoming Mr, Cf and PhiCy.
            return mDesignCode.ThinWebMomentResistance(Mr, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), Geth(), mSection.tw, Cf, PhiCy, GetMaterialFy());
        }

        public override bool CanWebBeStiffened()
        {
            return true;
        }



        #endregion


        public override bool HasTwoFlanges()
        {
            return true;
        }

        public override double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx,
            double U1y, double Mfy, double Mry, double? Beta, ESectionClass SectionClass)
        {
            // Beta.Value is read only on the class 1 and 2 branch, where Beta returns a value for
            // the same section class; other cases go to the base formula.
            if (AxialCompressionAndBendingClass1And2ForIAndHSSSectionApply(SectionClass))
                return mDesignCode.AxialCompressionAndBendingForClass1AndClass2ISection(Cf, Cr, U1x, Mfx, Mrx, Beta.Value,
                    U1y, Mfy, Mry);
            return base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
        }


        public override double? Beta(double? Lambday, ESectionClass SectionClass, bool IsCrossSectionalStrength)
        {
            if (AxialCompressionAndBendingClass1And2ForIAndHSSSectionApply(SectionClass))
            {
                // A cross-sectional strength check in a braced frame uses the fixed braced beta;
                // every other case needs Lambday to have a value.
                if (IsCrossSectionalStrength && FrameTyper == EFrameType.Braced)
                    return mDesignCode.BetaForBracedFramesInCrossSectionalStrength();
                else
                    return mDesignCode.Beta(Lambday.Value);
            }

            return null;
        }

        public override bool CombinedBendingAndTorsionApply()
        {
            // Applies only when the load is placed at the top flange.
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }

    }
}
