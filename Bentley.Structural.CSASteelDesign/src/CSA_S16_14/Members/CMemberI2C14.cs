/*
 * Describes a built-up I2C member to the CMember14 checks, adding built-up rules on top of the
 * plain section data. Classification counts four flange elements at full bf and two webs, and
 * shear areas are 4 bf tf and 2 d tw. Slenderness about each axis is an equivalent value combining
 * the whole-member ratio, from Kr or Kt, Lr or Lt and RrrP or RttP, with the component-part ratio,
 * from the connector spacing and the part's own Ri. Connector spacing limits for tension and
 * compression and a seismic limit on part slenderness for braces also read the per-axis
 * BuiltUpProperties.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode;
using MathExtensions;
using SteelSectionsLibrary;
using ESectionClass = Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
    internal class CMemberI2C14 : CMember14
    {
        private readonly IDesignCode14 mDesignCode;
        private readonly ISectionI2C mSection;
        private ISeismicDesignCode14 mSeismicDesignCode;

        /// <summary>
        /// Effective width of one flange element supported along one edge; unlike the single
        /// I-section it is not doubled, matching flange elements of width bf.
        /// </summary>
        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
        }

        private double GetWholeMemberSlendernessRatior(double Kr)
        {
            // Lr must be set before slenderness is asked for, or .Value throws; Lt likewise below.
            return mDesignCode.SlendernessRatio(Kr, Lr.Value, mSection.RrrP);
        }

        private double GetWholeMemberSlendernessRatiot(double Kt)
        {
            return mDesignCode.SlendernessRatio(Kt, Lt.Value, mSection.RttP);
        }

        private double GetComponentPartSlendernessRatior()
        {
            // The cast picks the A declared on ISectionBuiltUp, which IntermediateConnectorSpacing
            // reports as the connector spacing, so the component ratio is that spacing over Ri
            // with the factor chosen from SnugTightBoltedConnectors.
            return mDesignCode.SlendernessRatio(mDesignCode.ComponentPartEffectiveSlendernessFactor(mSection.SnugTightBoltedConnectors), ((ISectionBuiltUp)mSection).A, mSection.BuiltUpPropertiesr.Ri);
        }

        private double GetComponentPartSlendernessRatiot()
        {
            return mDesignCode.SlendernessRatio(mDesignCode.ComponentPartEffectiveSlendernessFactor(mSection.SnugTightBoltedConnectors), ((ISectionBuiltUp)mSection).A, mSection.BuiltUpPropertiest.Ri);
        }

        private double GetWebShearArea()
        {
            // Both webs carry shear: d = 400 and tw = 10 give 8000.
            return mSection.d * 2.0 * mSection.tw;
        }

        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            // Four flange elements of full width bf and two webs at clear depth d - 2tf are
            // classified in compression.
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d - 2.0 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
            SectionClassifier.AddElement(mSection.d - 2.0 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
        }

        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            // Bending adds one flange element and one web; ElementInCompression is not read.
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d - 2.0 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
        }

        protected override double GetNonEffectiveInertiarrPos()
        {
            // Not doubled, unlike the single I-section: one ineffective strip, bf minus the
            // effective width by tf, at d/2 - tf/2 from the axis.
            return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf, GetDistanceToNeutralAxistPos() - mSection.tf / 2.0);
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

        protected override double GetShearArear()
        {
            // Four flange elements give the shear area about this axis: bf = 100 and tf = 10 give
            // 4000.
            return 4.0 * mSection.bf * mSection.tf;
        }

        protected override double GetShearAreat()
        {
            return GetWebShearArea();
        }

        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            return mSection.bf / mSection.tf;
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            // Unlike the single I-section, the full depth d is used here and in the stiffener
            // ratio, not the clear depth.
            return mSection.d / mSection.tw;
        }

        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
        {
            return ClearDistanceBetweenStiffeners.Value / mSection.d;
        }

        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            return mSection.d / 2.0 + mSection.Tgc + mSection.TscP;
        }

        public override double? GetMaximumIntermediateConnectorSpacingForAxialTension()
        {
            // A zero s selects the limit for parts in contact, any other s the limit for parts not
            // in contact; both take the smaller Ri of the two axes, so the weaker axis governs.
            if (MathEx.IsZero(mSection.s))
            {
                return mDesignCode.MaximumSpacingForInContactHotRolledShapesInTension(Math.Min(mSection.BuiltUpPropertiesr.Ri, mSection.BuiltUpPropertiest.Ri));
            }
            return mDesignCode.MaximumSpacingForNotInContactHotRolledShapesInTension(Math.Min(mSection.BuiltUpPropertiesr.Ri, mSection.BuiltUpPropertiest.Ri));
        }

        public override double? SlendernessRatiox(double Kr, bool HasMoments)
        {
            double wholeMemberSlendernessRatior = GetWholeMemberSlendernessRatior(Kr);
            double componentPartSlendernessRatior = GetComponentPartSlendernessRatior();
            // Combines the whole-member and component ratios for this axis into one equivalent
            // ratio.
            return mDesignCode.EquivalentSlendernessRatioForBuiltUpmembers(wholeMemberSlendernessRatior, componentPartSlendernessRatior);
        }

        public override double? SlendernessRatioy(double Kt, bool HasMoments)
        {
            double wholeMemberSlendernessRatiot = GetWholeMemberSlendernessRatiot(Kt);
            double componentPartSlendernessRatiot = GetComponentPartSlendernessRatiot();
            return mDesignCode.EquivalentSlendernessRatioForBuiltUpmembers(wholeMemberSlendernessRatiot, componentPartSlendernessRatiot);
        }

        public override double? IntermediateConnectorSpacing()
        {
            // A zero spacing is reported as null rather than as zero.
            if (MathEx.IsZero(((ISectionBuiltUp)mSection).A))
                return null;
            return ((ISectionBuiltUp)mSection).A;
        }

        public override double? GetMaximumIntermediateConnectorSpacingForAxialCompression(double? SlendernessRatior, double? SlendernessRatiot)
        {
            // Both slenderness arguments must be non-null; the smaller of the two per-axis spacing
            // limits governs.
            return Math.Min(mDesignCode.MaximumSpacingForHotRolledBuiltUpMembers(SlendernessRatior.Value, mSection.BuiltUpPropertiesr.Ri), mDesignCode.MaximumSpacingForHotRolledBuiltUpMembers(SlendernessRatiot.Value, mSection.BuiltUpPropertiest.Ri));
        }

        public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Mf, double Cf, double PhiCy, double? EffectiveSectionModulus)
        {
            if (GetFlangeFlexuralCompressionClassrr(ElementInCompression).SectionClass == ESectionClass.Class4)
            {
                // A Class 4 compression flange needs a non-null effective section modulus;
                // otherwise the modulus from GetSectionModulusr is used.
                return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), EffectiveSectionModulus.Value, mSection.d, mSection.tw, Cf, PhiCy);
            }
            return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), GetSectionModulusr(ElementInCompression), mSection.d, mSection.tw, Cf, PhiCy);
        }

        public override double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry, double? Beta, ESectionClass SectionClass)
        {
            // Beta.Value is read only on this branch, where Beta below also returns a value for
            // the same SectionClass.
            if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass))
                return mDesignCode.AxialCompressionAndBendingForClass1AndClass2ISection(Cf, Cr, U1x, Mfx, Mrx, Beta.Value, U1y, Mfy, Mry);
            return base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
        }

        public override double? Beta(double? Lambday, ESectionClass SectionClass, bool IsCrossSectionalStrength)
        {
            if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass))
            {
                // A braced frame in a cross-sectional strength check uses a fixed beta; otherwise
                // Lambday must be non-null.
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
            // Combined bending and torsion is checked only for loads at the top flange.
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }

        public override double? SlendernessRatioOfIndividualPart()
        {
            // The larger component-part ratio of the two axes is reported.
            return Math.Max(GetComponentPartSlendernessRatior(), GetComponentPartSlendernessRatiot());
        }

        public override double? MaximumSlendernessRatioOfIndividualPart()
        {
            // Computed before the brace test, so Kr, Kt, Lr and Lt must all be set even when null
            // is returned.
            double maximum = Math.Max(GetWholeMemberSlendernessRatior(Kr.Value), GetWholeMemberSlendernessRatiot(Kt.Value));
            // Only braces with a short-period spectral acceleration ratio of at least 0.35 get a
            // limit, derived from the largest whole-member ratio; any other member returns null.
            if ((SeismicDesignCriteria.MemberType == EMemberType.Brace) && MathEx.IsGreaterOrEqualThan(SeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio, 0.35))
            {
                return mSeismicDesignCode.MaximumSlendernessRatioOfIndividualPart(maximum);
            }
            return null;
        }

        public CMemberI2C14(IDesignCode14 DesignCode, ISeismicDesignCode14 SeismicDesignCode, ISectionI2C Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mSeismicDesignCode = SeismicDesignCode;
        }
    }
}
