/*
 * Adapts the CMember09 design hooks to a double-angle section in the T2L arrangement, where every
 * element has thickness t, the outstand is b and the depth is d. The geometry overrides follow the
 * same pattern as CMemberT09, with counts doubled where both angles contribute. It also covers
 * built-up behaviour: the whole-member slenderness from Lr or Lt and RrrP or RttP is combined with
 * the slenderness of one component part over the connector spacing A into an equivalent ratio, and
 * the connector spacing limits use the built-up radii Ri. The kept seismic design code sets
 * width-to-thickness limits when the r ratio governs, and it limits individual-part slenderness
 * for braces above a spectral acceleration ratio of 0.35.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using MathExtensions;
using SteelSectionsLibrary;
using System;
using System.Linq;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members
{
    class CMemberT2L09 : CMember09
    {
        private readonly ISectionDoubleAngle mSection;
        private readonly IDesignCode09 mDesignCode;
        /// <summary>
        /// Used for the T2L seismic width-to-thickness limit and the brace individual-part
        /// slenderness limit; the base receives the same object.
        /// </summary>
        private ISeismicDesignCode09 mSeismicDesignCode;

        /// <summary>
        /// Effective width from the angle thickness t and Fy; the non-effective strip is b less
        /// this width.
        /// </summary>
        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.t, GetMaterialFy());
        }

        /// <summary>
        /// Same choice as for the T: BottomElement negates Tgc and passes zero thickness, while
        /// TopElement, WholeSection and any other value use Tgc and t.
        /// </summary>
        private double GetDepthOfWebInCompression(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.TopElement:
                case EElementInCompression.WholeSection:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.t) / 2;
                case EElementInCompression.BottomElement:
                    return mDesignCode.hoIShapedSections(mSection.d, -mSection.Tgc, 0) / 2;
            }

            return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.t) / 2;
        }

        /// <summary>
        /// Whole-member slenderness about r from the given factor, the base Lr and RrrP; Lr must
        /// have a value or .Value throws. The t version below uses Lt and RttP.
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
        /// Slenderness of one component between connectors: the code's factor, chosen by whether
        /// the connectors are snug-tight bolted, with the spacing A as length and the r built-up
        /// radius Ri. The t version differs only in using BuiltUpPropertiest.
        /// </summary>
        private double GetComponentPartSlendernessRatior()
        {
            return mDesignCode.SlendernessRatio(mDesignCode.ComponentPartEffectiveSlendernessFactor(mSection.SnugTightBoltedConnectors), mSection.A, mSection.BuiltUpPropertiesr.Ri);
        }

        private double GetComponentPartSlendernessRatiot()
        {
            return mDesignCode.SlendernessRatio(mDesignCode.ComponentPartEffectiveSlendernessFactor(mSection.SnugTightBoltedConnectors), mSection.A, mSection.BuiltUpPropertiest.Ri);
        }

        /// <summary>
        /// Registers four elements, all at thickness t: both b outstands as symmetric-axis elements
        /// and both d elements as unsymmetric-axis elements.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);//Portion of flange above stem
            SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);//Portion of flange below stem
            SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);            
            SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis); 
        }

        /// <summary>
        /// Bending registers one b element and one d element; ElementInCompression is not used.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
        }

        protected override double GetNonEffectiveInertiarrPos()//Rectangle added to the effective area of the built up I shaped section for the position of the neutral axis
        {
            // Same strip correction as the T, but with width b less the effective width, thickness
            // t and an offset of GetDistanceToNeutralAxistPos less t/2.
            return mDesignCode.SteinerInertiaOfSegment(mSection.b - GetFlangeEffectiveWidth(), mSection.t, GetDistanceToNeutralAxistPos() - mSection.t / 2);
        }

        protected override double GetNonEffectiveInertiarrNeg()//Rectangle removed from the effective area of the built up I shaped section for the position of the neutral axis
        {
            return 0;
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
        /// The extreme fibre along r is a full b from the axis, where the T uses half its flange
        /// width.
        /// </summary>
        protected override double GetDistanceToNeutralAxisrPos()
        {
            return mSection.b;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return GetDistanceToNeutralAxisrPos();
        }

        /// <summary>
        /// d = 150 and Tgc = 40 give 75 - 40 = 35 here and 115 for the Neg variant.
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
        /// Two outstands of b by t give 2·t·b, unless the bottom element is in compression, which
        /// gives 0.
        /// </summary>
        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return ElementInCompression != EElementInCompression.BottomElement ? 2 * mSection.t * mSection.b : 0;
        }

        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            return GetDepthOfWebInCompression(ElementInCompression) * mSection.t;
        }

        /// <summary>
        /// Both angles carry shear along t, hence twice the clear depth times t, while the ratio
        /// below uses a single thickness.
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
        /// Both b outstands count for shear along r; the ratio is b/t, so b = 100 and t = 10 give
        /// 10.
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

        public CMemberT2L09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionDoubleAngle Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mSeismicDesignCode = SeismicDesignCode;
        }

        /// <summary>
        /// Picks the in-contact or the not-in-contact tension spacing rule by whether s is zero
        /// under MathEx.IsZero, and passes the smaller of the two built-up radii Ri in either case.
        /// </summary>
        public override double? GetMaximumIntermediateConnectorSpacingForAxialTension()
        {
            if(MathEx.IsZero(mSection.s))
                return mDesignCode.MaximumSpacingForInContactHotRolledShapesInTension(Math.Min(mSection.BuiltUpPropertiesr.Ri, mSection.BuiltUpPropertiest.Ri));
            else
                return mDesignCode.MaximumSpacingForNotInContactHotRolledShapesInTension(Math.Min(mSection.BuiltUpPropertiesr.Ri, mSection.BuiltUpPropertiest.Ri));
        }

        /// <summary>
        /// Feeds the whole-member ratio and the component-part ratio to
        /// EquivalentSlendernessRatioForBuiltUpmembers; HasMoments is not used. SlendernessRatioy
        /// does the same with Kt, Lt and the t radii.
        /// </summary>
        public override double? SlendernessRatiox(double Kr, bool HasMoments)
        {
            double ri = GetWholeMemberSlendernessRatior(Kr);
            double rib = GetComponentPartSlendernessRatior();

            return mDesignCode.EquivalentSlendernessRatioForBuiltUpmembers(ri, rib);
        }

        public override double? SlendernessRatioy(double Kt, bool HasMoments)
        {
            double ri = GetWholeMemberSlendernessRatiot(Kt);
            double rib = GetComponentPartSlendernessRatiot();

            return mDesignCode.EquivalentSlendernessRatioForBuiltUpmembers(ri, rib);
        }

        /// <summary>
        /// Null when A is zero under MathEx.IsZero, otherwise A itself.
        /// </summary>
        public override double? IntermediateConnectorSpacing()
        {
            return MathEx.IsZero(mSection.A)? default(double?): mSection.A;
        }

        /// <summary>
        /// The tighter of the two axis limits governs; both ratios must be non-null, since .Value
        /// is read on each.
        /// </summary>
        public override double? GetMaximumIntermediateConnectorSpacingForAxialCompression(double? SlendernessRatior, double? SlendernessRatiot)
        {
            return Math.Min(mDesignCode.MaximumSpacingForHotRolledBuiltUpMembers(SlendernessRatior.Value, mSection.BuiltUpPropertiesr.Ri), mDesignCode.MaximumSpacingForHotRolledBuiltUpMembers(SlendernessRatiot.Value, mSection.BuiltUpPropertiest.Ri));
        }

        public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
        {
            return mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
        }

        /// <summary>
        /// Twice one outstand's inertia for the two angles, or 0 when only the bottom element is in
        /// compression.
        /// </summary>
        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            return ElementInCompression != EElementInCompression.BottomElement ? 2 * mDesignCode.InertiaOfSegment(mSection.t, mSection.b) : 0;
        }

        /// <summary>
        /// Same rule as the T member: the fixed value in single curvature, otherwise the formula
        /// capped at 1.
        /// </summary>
        public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia)
        {
            if (IsSingleCurvature)
                return mDesignCode.omega3ForTSection();

            return Math.Min(mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, mSection.IttP), 1);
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
        /// Recomputes both equivalent ratios from the base Kr and Kt, which must have values. If
        /// the r ratio is strictly greater, for example 90 against 80, the seismic T2L minor-axis
        /// limit from Fy replaces the base class limit; a tie or a smaller r ratio keeps the base
        /// limit. Limit2 below applies the same rule.
        /// </summary>
        public override double MaximumWidthToThicknessRatioLimit1(double ClassLimit1)
        {
            double _Kr = SlendernessRatiox(Kr.Value, true).Value;
            double _Kt = SlendernessRatioy(Kt.Value, true).Value;

            if(MathEx.IsGreaterThan(_Kr, _Kt))
                return mSeismicDesignCode.MaxWidthToThicknessRatioForT2LInMinorAxis(GetMaterialFy());

            return base.MaximumWidthToThicknessRatioLimit1(ClassLimit1);
        }

        public override double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
        {
            double _Kr = SlendernessRatiox(Kr.Value, true).Value;
            double _Kt = SlendernessRatioy(Kt.Value, true).Value;

            if (MathEx.IsGreaterThan(_Kr, _Kt))
                return mSeismicDesignCode.MaxWidthToThicknessRatioForT2LInMinorAxis(GetMaterialFy());

            return base.MaximumWidthToThicknessRatioLimit2(ClassLimit1, ClassLimit2);
        }

        /// <summary>
        /// Reports the larger of the two component-part ratios, so the more slender axis governs.
        /// </summary>
        public override double? SlendernessRatioOfIndividualPart()
        {
            return Math.Max(GetComponentPartSlendernessRatior(), GetComponentPartSlendernessRatiot());
        }

        /// <summary>
        /// Kr and Kt are read before the seismic test, so both need values even when the result is
        /// null. The larger whole-member ratio goes to the seismic code only for braces whose
        /// ShortPeriodSpectralAccelerationRatio is 0.35 or more; any other member type or a lower
        /// ratio gives null.
        /// </summary>
        public override double? MaximumSlendernessRatioOfIndividualPart()
        {
            double _Kr = Kr.Value;
            double _Kt = Kt.Value;

            double sr = Math.Max(GetWholeMemberSlendernessRatior(_Kr), GetWholeMemberSlendernessRatiot(_Kt));

            if (SeismicDesignCriteria.MemberType == EMemberType.Brace && MathEx.IsGreaterOrEqualThan(SeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio, 0.35))
            {
                return mSeismicDesignCode.MaximumSlendernessRatioOfIndividualPart(sr);
            }

            return default(double?);
        }

    }
}
