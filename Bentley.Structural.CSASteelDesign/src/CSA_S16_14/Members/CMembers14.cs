/*
 * Three steel member types for the CSA S16-14 checks derive from CMember14: a tee, a back-to-back
 * double angle and a Z section. Each one feeds CMember14 the data for its own shape: the plate
 * elements used for classification, the flange inertia lost to effective width, distances to the
 * neutral axis, areas in compression and shear, and the shear-centre offset. The formulas
 * themselves stay in IDesignCode14. The double angle also calls ISeismicDesignCode14 for brace and
 * width-to-thickness limits. The constructor keeps the design code and the section in readonly
 * fields, and every override reads from these.
 */
using SteelSectionsLibrary;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SectionClassifier;
using MathExtensions;
using System;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
    #region T Section
    /// <summary>
    /// Tee member. Its flange is a single plate centred on the stem, so each flange outstand is
    /// half of bf. Tgc shifts the centroid away from mid-depth.
    /// </summary>
    internal class CMemberT14 : CMember14
    {
        private readonly IDesignCode14 mDesignCode;
        private readonly ISectionT mSection;

        /// <summary>
        /// The effective width depends only on flange thickness and yield stress. The non-effective
        /// inertia overrides subtract this width from bf to get the strip that does not count.
        /// </summary>
        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
        }

        /// <summary>
        /// The top case passes Tgc and the flange thickness. The bottom case passes -Tgc and a zero
        /// flange thickness, because the stem tip has no flange. Any other value falls back to the
        /// top-element result, so WholeSection and unknown cases behave the same.
        /// </summary>
        private double GetDepthOfWebInCompression(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.TopElement:
                case EElementInCompression.WholeSection:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf) / 2;
                case EElementInCompression.BottomElement:
                    return mDesignCode.hoIShapedSections(mSection.d, -mSection.Tgc, 0d) / 2;
                default:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf) / 2;
            }
        }

        /// <summary>
        /// Under axial compression both flange outstands are added, each bf/2 wide. The stem is
        /// added at full depth d as a Stem_T element.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), 
                EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), 
                EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d, mSection.tw, GetMaterialFy(), EElementType.Stem_T);
        }

        /// <summary>
        /// Bending adds a single flange outstand and the stem. Only one outstand is needed because
        /// both are identical, so classifying one covers both.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d, mSection.tw, GetMaterialFy(), EElementType.Stem_T);
        }

        /// <summary>
        /// The flange width beyond the effective width is taken about the neutral axis through the
        /// Steiner term. The lever arm runs to the flange mid-thickness: tPos minus tf/2. For
        /// example, d=200, Tgc=30, tf=10 gives 70 - 5 = 65.
        /// </summary>
        protected override double GetNonEffectiveInertiarrPos()
        {
            return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf,
                GetDistanceToNeutralAxistPos() - mSection.tf / 2);
        }

        /// <summary>
        /// Returns zero, so no flange width is deducted on this side.
        /// </summary>
        protected override double GetNonEffectiveInertiarrNeg()
        {
            return 0d;
        }

        /// <summary>
        /// This is the same InertiaOfSegment call that CompressionFlangeInertia uses, but applied
        /// only to the ineffective width bf minus the effective width.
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
        /// Both r-axis sides are half the flange width from the axis, because the tee is symmetric
        /// about its stem.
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
        /// The two t-axis distances differ by 2·Tgc. For example, d=200 and Tgc=30 give 70 on the
        /// positive side and 130 on the negative side.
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
        /// When the bottom (stem tip) is in compression there is no flange there, so the flange
        /// area is zero.
        /// </summary>
        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return ElementInCompression == EElementInCompression.BottomElement ? 0d : mSection.tf * mSection.bf;
        }

        /// <summary>
        /// The depth comes from GetDepthOfWebInCompression, so the bottom case uses the stem depth
        /// measured without a flange.
        /// </summary>
        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            return GetDepthOfWebInCompression(ElementInCompression) * mSection.tw;
        }

        /// <summary>
        /// Shear along t acts on the stem: clear depth times stem thickness.
        /// </summary>
        protected override double GetShearAreat()
        {
            return GetClearDepth() * mSection.tw;
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return GetClearDepth() / mSection.tw;
        }

        /// <summary>
        /// The whole flange area carries shear along r. The slenderness below uses only one
        /// outstand, bf/2: bf=200 and tf=10 give an area of 2000 and a ratio of 10.
        /// </summary>
        protected override double GetShearArear()
        {
            return mSection.bf * mSection.tf;
        }

        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            return mSection.bf / 2 / mSection.tf;
        }

        /// <summary>
        /// The distance from the flange to the shear centre adds the half depth, the centroid
        /// offset Tgc and the shear-centre offset TscP.
        /// </summary>
        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            return mSection.d / 2 + mSection.Tgc + mSection.TscP;
        }

        public CMemberT14(IDesignCode14 DesignCode, ISeismicDesignCode14 SeismicDesignCode, ISectionT Section,
            CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// Only Fey and Fez enter. Fex is ignored, and Feyz combines the other two using the
        /// shear-centre offsets and r0.
        /// </summary>
        public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
        {
            return mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
        }

        /// <summary>
        /// Single curvature uses the fixed tee value. Otherwise the design-code result is capped at
        /// 1, so a computed 1.3 becomes 1.0. In that branch CompressionFlangeInertia must have a
        /// value, or .Value throws.
        /// </summary>
        public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia)
        {
            if (IsSingleCurvature)
                return mDesignCode.omega3ForTSection();
            else
                return Math.Min(mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, mSection.IttP), 1d);
        }

        /// <summary>
        /// Returns zero when the bottom is in compression, matching GetCompressionFlangeArea.
        /// Otherwise it gives the inertia of the full flange plate.
        /// </summary>
        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            return ElementInCompression == EElementInCompression.BottomElement
                ? 0d
                : mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
        }

        public override bool YieldAtServiceLoadApply()
        {
            return true;
        }

        /// <summary>
        /// Uses the tee-specific web plate buckling coefficient instead of a coefficient computed
        /// from stiffener spacing.
        /// </summary>
        public override double? kvt()
        {
            return mDesignCode.WebPlateBucklingCoefficientForT();
        }

        /// <summary>
        /// Combined bending and torsion is checked only when the load is applied at the top flange.
        /// </summary>
        public override bool CombinedBendingAndTorsionApply()
        {
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }
    }
    #endregion

    #region T2L Section
    /// <summary>
    /// Double-angle member built from two angles of leg widths b and d and a common thickness t. It
    /// adds built-up member slenderness, connector spacing and seismic brace limits on top of the
    /// tee-like geometry.
    /// </summary>
    internal class CMemberT2L14 : CMember14
    {
        private readonly IDesignCode14 mDesignCode;
        private readonly ISectionDoubleAngle mSection;
        /// <summary>
        /// This field is not readonly, unlike the other two, and only the seismic
        /// width-to-thickness and brace limits use it.
        /// </summary>
        private ISeismicDesignCode14 mSeismicDesignCode;

        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.t, GetMaterialFy());
        }

        /// <summary>
        /// Follows the same case rules as the tee, with the angle thickness t taken as the flange
        /// thickness.
        /// </summary>
        private double GetDepthOfWebInCompression(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.TopElement:
                case EElementInCompression.WholeSection:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.t) / 2;
                case EElementInCompression.BottomElement:
                    return mDesignCode.hoIShapedSections(mSection.d, -mSection.Tgc, 0d) / 2;
                default:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.t) / 2;
            }
        }

        /// <summary>
        /// Lr and Lt must be set, or .Value throws. The whole-member ratio uses the built-up radius
        /// of gyration about each axis.
        /// </summary>
        private double GetWholeMemberSlendernessRatior(double Kr)
        {
            return mDesignCode.SlendernessRatio(Kr, Lr.Value, mSection.RrrP);
        }

        private double GetWholeMemberSlendernessRatiot(double Kt)
        {
            return mDesignCode.SlendernessRatio(Kt, Lt.Value, mSection.RttP);
        }

        /// <summary>
        /// The component-part ratio uses mSection.A as the length between connectors, the same
        /// value IntermediateConnectorSpacing reports. It is divided by the single angle's radius
        /// Ri for that axis.
        /// </summary>
        private double GetComponentPartSlendernessRatior()
        {
            return mDesignCode.SlendernessRatio(
                mDesignCode.ComponentPartEffectiveSlendernessFactor(mSection.SnugTightBoltedConnectors),
                mSection.A, mSection.BuiltUpPropertiesr.Ri);
        }

        private double GetComponentPartSlendernessRatiot()
        {
            return mDesignCode.SlendernessRatio(
                mDesignCode.ComponentPartEffectiveSlendernessFactor(mSection.SnugTightBoltedConnectors),
                mSection.A, mSection.BuiltUpPropertiest.Ri);
        }

        /// <summary>
        /// Compression adds both horizontal legs as symmetric-axis outstands and both vertical legs
        /// as unsymmetric-axis outstands, one element per angle leg.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
            SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
        }

        /// <summary>
        /// Bending adds one leg of each kind, since the two angles are identical.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
        }

        /// <summary>
        /// Same Steiner deduction as the tee, using the leg width b and thickness t.
        /// </summary>
        protected override double GetNonEffectiveInertiarrPos()
        {
            return mDesignCode.SteinerInertiaOfSegment(mSection.b - GetFlangeEffectiveWidth(), mSection.t,
               GetDistanceToNeutralAxistPos() - mSection.t / 2);
        }

        protected override double GetNonEffectiveInertiarrNeg()
        {
            return 0d;
        }

        protected override double GetNonEffectiveInertiattPos()
        {
            return mDesignCode.InertiaOfSegment(mSection.t, mSection.b - GetFlangeEffectiveWidth());
        }

        protected override double GetNonEffectiveInertiattNeg()
        {
            return GetNonEffectiveInertiattPos();
        }

        /// <summary>
        /// The horizontal leg runs its full width b from the axis between the angles. This is not
        /// halved as it is for the tee.
        /// </summary>
        protected override double GetDistanceToNeutralAxisrPos()
        {
            return mSection.b;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return GetDistanceToNeutralAxisrPos();
        }

        protected override double GetDistanceToNeutralAxistPos()
        {
            return mSection.d / 2 - mSection.Tgc;
        }

        protected override double GetDistanceToNeutralAxistNeg()
        {
            return mSection.d / 2 + mSection.Tgc;
        }

        /// <summary>
        /// Two horizontal legs make up the compression flange, so the area is 2·t·b. It is zero
        /// when the bottom is in compression.
        /// </summary>
        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return ElementInCompression == EElementInCompression.BottomElement ? 0d : 2d * mSection.t * mSection.b;
        }

        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            return GetDepthOfWebInCompression(ElementInCompression) * mSection.t;
        }

        /// <summary>
        /// Both vertical legs carry shear along t, which doubles the area. The depth-to-thickness
        /// ratio, however, is per leg.
        /// </summary>
        protected override double GetShearAreat()
        {
            return 2 * GetClearDepth() * mSection.t;
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return GetClearDepth() / mSection.t;
        }

        /// <summary>
        /// Both horizontal legs carry shear along r. The ratio b/t applies to a single leg.
        /// </summary>
        protected override double GetShearArear()
        {
            return 2 * mSection.b * mSection.t;
        }

        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            return mSection.b / mSection.t;
        }

        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            return mSection.d / 2 + mSection.Tgc + mSection.TscP;
        }

        public CMemberT2L14(IDesignCode14 DesignCode, ISeismicDesignCode14 SeismicDesignCode,
            ISectionDoubleAngle Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mSeismicDesignCode = SeismicDesignCode;
        }

        /// <summary>
        /// A zero gap s means the angles are in contact, which selects the in-contact tension
        /// limit. Both branches use the smaller single-angle radius, so Ri of 12 and 9 uses 9.
        /// </summary>
        public override double? GetMaximumIntermediateConnectorSpacingForAxialTension()
        {
            if (MathEx.IsZero(mSection.s))
                return mDesignCode.MaximumSpacingForInContactHotRolledShapesInTension(
                    Math.Min(mSection.BuiltUpPropertiesr.Ri, mSection.BuiltUpPropertiest.Ri));
            else
                return mDesignCode.MaximumSpacingForNotInContactHotRolledShapesInTension(
                    Math.Min(mSection.BuiltUpPropertiesr.Ri, mSection.BuiltUpPropertiest.Ri));
        }

        /// <summary>
        /// HasMoments is not used. The whole-member and component-part ratios are combined into the
        /// equivalent ratio for built-up members.
        /// </summary>
        public override double? SlendernessRatiox(double Kr, bool HasMoments)
        {
            var WholeMemberSlenderenssRatiox = GetWholeMemberSlendernessRatior(Kr);
            var ComponentPartSlenderenssRatiox = GetComponentPartSlendernessRatior();
            return mDesignCode.EquivalentSlendernessRatioForBuiltUpmembers(WholeMemberSlenderenssRatiox, ComponentPartSlenderenssRatiox);
        }

        public override double? SlendernessRatioy(double Kt, bool HasMoments)
        {
            var WholeMemberSlenderenssRatioy = GetWholeMemberSlendernessRatiot(Kt);
            var ComponentPartSlenderenssRatioy = GetComponentPartSlendernessRatiot();
            return mDesignCode.EquivalentSlendernessRatioForBuiltUpmembers(WholeMemberSlenderenssRatioy, ComponentPartSlenderenssRatioy);
        }

        /// <summary>
        /// A zero spacing is reported as null, meaning no connector spacing is given. Any other
        /// value is returned unchanged.
        /// </summary>
        public override double? IntermediateConnectorSpacing()
        {
            if (MathEx.IsZero(mSection.A))
                return null;
            else
                return mSection.A;
        }

        /// <summary>
        /// Both slenderness ratios must have values. The governing spacing is the smaller of the
        /// two axis limits.
        /// </summary>
        public override double? GetMaximumIntermediateConnectorSpacingForAxialCompression(double? SlendernessRatior, double? SlendernessRatiot)
        {
            return Math.Min(
                mDesignCode.MaximumSpacingForHotRolledBuiltUpMembers(SlendernessRatior.Value, mSection.BuiltUpPropertiesr.Ri),
                mDesignCode.MaximumSpacingForHotRolledBuiltUpMembers(SlendernessRatiot.Value, mSection.BuiltUpPropertiest.Ri)
            );
        }

        public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
        {
            return mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
        }

        /// <summary>
        /// Two horizontal legs form the flange, so the inertia is twice that of one leg. It is zero
        /// when the bottom is in compression.
        /// </summary>
        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            return ElementInCompression == EElementInCompression.BottomElement
                ? 0d
                : 2d * mDesignCode.InertiaOfSegment(mSection.t, mSection.b);
        }

        public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia)
        {
            if (IsSingleCurvature)
                return mDesignCode.omega3ForTSection();
            else
                return Math.Min(mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, mSection.IttP), 1d);
        }

        public override bool YieldAtServiceLoadApply()
        {
            return true;
        }

        public override double? kvt()
        {
            return mDesignCode.WebPlateBucklingCoefficientForT();
        }

        public override bool CombinedBendingAndTorsionApply()
        {
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }

        /// <summary>
        /// When the x slenderness exceeds the y slenderness, the seismic minor-axis limit replaces
        /// the class limit and ClassLimit1 is ignored. Kr and Kt must be set. Both ratios are
        /// recomputed on every call.
        /// </summary>
        public override double MaximumWidthToThicknessRatioLimit1(double ClassLimit1)
        {
            if (SlendernessRatiox(Kr.Value, true).Value.IsGreaterThan(SlendernessRatioy(Kt.Value, true).Value))
                return mSeismicDesignCode.MaxWidthToThicknessRatioForT2LInMinorAxis(GetMaterialFy());
            else
                return base.MaximumWidthToThicknessRatioLimit1(ClassLimit1);
        }

        /// <summary>
        /// Uses the same axis test and seismic replacement as MaximumWidthToThicknessRatioLimit1.
        /// Otherwise the base class applies both class limits.
        /// </summary>
        public override double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
        {
            if (SlendernessRatiox(Kr.Value, true).Value.IsGreaterThan(SlendernessRatioy(Kt.Value, true).Value))
                return mSeismicDesignCode.MaxWidthToThicknessRatioForT2LInMinorAxis(GetMaterialFy());
            else
                return base.MaximumWidthToThicknessRatioLimit2(ClassLimit1, ClassLimit2);
        }

        /// <summary>
        /// Reports the larger of the two component-part ratios, so the governing axis controls.
        /// </summary>
        public override double? SlendernessRatioOfIndividualPart()
        {
            return Math.Max(GetComponentPartSlendernessRatior(), GetComponentPartSlendernessRatiot());
        }

        /// <summary>
        /// A limit applies only to braces where the short-period spectral acceleration ratio is at
        /// least 0.35. It is then based on the larger whole-member ratio, and null means no limit.
        /// The casts on Kr and Kt throw if they are unset.
        /// </summary>
        public override double? MaximumSlendernessRatioOfIndividualPart()
        {
            var GlobalSlenderness = Math.Max(GetWholeMemberSlendernessRatior((double)Kr), GetWholeMemberSlendernessRatiot((double)Kt));
            if (SeismicDesignCriteria.MemberType == EMemberType.Brace && SeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio.IsGreaterOrEqualThan(0.35))
                return mSeismicDesignCode.MaximumSlendernessRatioOfIndividualPart(GlobalSlenderness);
            else
                return null;
        }

    }
    #endregion

    #region Z Sections
    /// <summary>
    /// Z-section member. Its two flanges point in opposite directions from the web, so each flange
    /// is one outstand of full width bf.
    /// </summary>
    internal class CMemberZ14 : CMember14
    {
        private readonly IDesignCode14 mDesignCode;
        private readonly ISectionZ mSection;

        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
        }

        /// <summary>
        /// Unlike the other two classes this takes no compression case, because both flanges are
        /// the same and the web depth does not depend on which side is compressed.
        /// </summary>
        private double GetDepthOfWebInCompression()
        {
            return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf) / 2;
        }

        /// <summary>
        /// The web is classified on its clear depth between flanges, d minus 2·tf, so d=200 and
        /// tf=10 give 180. It counts as supported on both edges.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), 
                EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), 
                EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(),
                EElementType.WebsSupportedOnBothEdges);
        }

        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(),
                EElementType.WebsSupportedOnBothEdges);
        }

        /// <summary>
        /// The flange width beyond the effective width is taken with a Steiner term at d/2 minus
        /// tf/2. Both sides use this value because the flanges are identical.
        /// </summary>
        protected override double GetNonEffectiveInertiarrPos()
        {
            return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf,
                GetDistanceToNeutralAxistPos() - mSection.tf / 2);
        }

        protected override double GetNonEffectiveInertiarrNeg()
        {
            return GetNonEffectiveInertiarrPos();
        }

        protected override double GetNonEffectiveInertiattPos()
        {
            return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf - GetFlangeEffectiveWidth());
        }

        protected override double GetNonEffectiveInertiattNeg()
        {
            return GetNonEffectiveInertiattPos();
        }

        protected override double GetDistanceToNeutralAxisrPos()
        {
            // The flange runs its full width from the web; its tip distance is reduced by the
            // centroid offset Rgc.
            return mSection.bf - mSection.Rgc;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return GetDistanceToNeutralAxisrPos();
        }

        /// <summary>
        /// Both t-axis distances are d/2, since the Z is treated as symmetric in depth.
        /// </summary>
        protected override double GetDistanceToNeutralAxistPos()
        {
            return mSection.d / 2;
        }

        protected override double GetDistanceToNeutralAxistNeg()
        {
            return GetDistanceToNeutralAxistPos();
        }

        /// <summary>
        /// Every compression case gets one full flange area, since each side has a flange.
        /// </summary>
        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return mSection.tf * mSection.bf;
        }

        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            return GetDepthOfWebInCompression() * mSection.tw;
        }

        /// <summary>
        /// Both flanges carry shear along r. The ratio bf/tf is per flange.
        /// </summary>
        protected override double GetShearArear()
        {
            return 2 * mSection.bf * mSection.tf;
        }

        /// <summary>
        /// Shear along t uses the full depth d, not the clear depth.
        /// </summary>
        protected override double GetShearAreat()
        {
            return mSection.d * mSection.tw;
        }

        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            return mSection.bf / mSection.tf;
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return mSection.d / mSection.tw;
        }

        /// <summary>
        /// ClearDistanceBetweenStiffeners must be set, or .Value throws. The stiffener spacing is
        /// expressed as a multiple of d.
        /// </summary>
        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
        {
            return ClearDistanceBetweenStiffeners.Value / mSection.d;
        }

        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            return mSection.d / 2 + mSection.Tgc + mSection.TscP;
        }

        public CMemberZ14(IDesignCode14 DesignCode, ISeismicDesignCode14 SeismicDesignCode, ISectionZ Section,
            CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// Unlike the tee and the double angle, a Z has a flange on each side of the depth.
        /// </summary>
        public override bool HasTwoFlanges()
        {
            return true;
        }

        /// <summary>
        /// Returns the full flange inertia in every case, since a flange always sits on the
        /// compressed side.
        /// </summary>
        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
        }

        /// <summary>
        /// As with the other shapes, combined bending and torsion is checked only for loads at the
        /// top flange.
        /// </summary>
        public override bool CombinedBendingAndTorsionApply()
        {
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }
    }
    #endregion
}
