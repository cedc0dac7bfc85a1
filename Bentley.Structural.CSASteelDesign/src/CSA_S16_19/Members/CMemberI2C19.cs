/*
 * Specializes member design for a built-up section with two webs and four flange outstands, each
 * outstand classified at the full width bf. Compression slenderness on each axis merges a
 * whole-member ratio (K, length, section radius) with a component-part ratio (connector factor,
 * the section's A value, the built-up Ri) through the built-up equivalent formula. Intermediate
 * connector spacing limits depend on whether the parts are in contact, that is whether s is zero,
 * and the tighter axis governs. Braces in high short-period seismic regions also get an
 * individual-part slenderness limit from the stored seismic code. Class 1 and 2 sections use the
 * I-section interaction formulas.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using SteelSectionsLibrary;
using System;
using System.Linq;
using MathExtensions;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
    class CMemberI2C19 : CMember19
    {
        private readonly IDesignCode19 mDesignCode;
        private readonly ISectionI2C mSection;
        private ISeismicDesignCode19 mSeismicDesignCode;

        /// <summary>
        /// Effective width of a single outstand, not doubled. Each outstand here is classified at
        /// full width bf, so one effective width matches one outstand.
        /// </summary>
        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
        }

        /// <summary>
        /// Whole-member ratio about r from Kr, Lr and RrrP. Lr must hold a value.
        /// </summary>
        private double GetWholeMemberSlendernessRatior(double Kr)
        {
            return mDesignCode.SlendernessRatio(Kr, Lr.Value, mSection.RrrP);
        }

        /// <summary>
        /// Whole-member ratio about t from Kt, Lt and RttP. Lt must hold a value.
        /// </summary>
        private double GetWholeMemberSlendernessRatiot(double Kt)
        {
            return mDesignCode.SlendernessRatio(Kt, Lt.Value, mSection.RttP);
        }

        /// <summary>
        /// Component-part ratio. The factor depends on whether connectors are snug-tight bolted,
        /// the length argument is the section's A value (the same value
        /// IntermediateConnectorSpacing reports), and the radius is the built-up Ri about r.
        /// </summary>
        private double GetComponentPartSlendernessRatior()
        {     
            return mDesignCode.SlendernessRatio(
                mDesignCode.ComponentPartEffectiveSlendernessFactor(mSection.SnugTightBoltedConnectors),
                mSection.A,
                mSection.BuiltUpPropertiesr.Ri);
        }
   
        private double GetComponentPartSlendernessRatiot()
        {
            return mDesignCode.SlendernessRatio(
                mDesignCode.ComponentPartEffectiveSlendernessFactor(mSection.SnugTightBoltedConnectors),
                mSection.A,
                mSection.BuiltUpPropertiest.Ri);
        }

        /// <summary>
        /// Two webs over the full depth. Example: d = 300, tw = 7 gives 4200.
        /// </summary>
        private double GetWebShearArea()
        {
            return mSection.d * 2.0 * mSection.tw;
        }

        /// <summary>
        /// Registers four full-width outstands and two clear-depth webs, one element per compressed
        /// plate.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(
                mSection.bf,
                mSection.tf,
                GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis,
                0.0);
            SectionClassifier.AddElement(
                mSection.bf,
                mSection.tf,
                GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis,
                0.0);

            SectionClassifier.AddElement(
                mSection.bf,
                mSection.tf,
                GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeSymmetricAxis,
                0.0);
            SectionClassifier.AddElement(
                mSection.bf,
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

            SectionClassifier.AddElement(
                mSection.d - 2.0 * mSection.tf,
                mSection.tw,
                GetMaterialFy(),
                EElementType.WebsSupportedOnBothEdges,
                0.0);
        }   

        /// <summary>
        /// In bending one outstand and one web represent the section. ElementInCompression is not
        /// read.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(
                mSection.bf,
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
        /// A single ineffective strip, bf minus one outstand's effective width, placed at d/2 -
        /// tf/2 from the neutral axis.
        /// </summary>
        protected override double GetNonEffectiveInertiarrPos()
        {
            return mDesignCode.SteinerInertiaOfSegment(
                mSection.bf - GetFlangeEffectiveWidth(),
                mSection.tf,
                GetDistanceToNeutralAxistPos() - mSection.tf / 2.0);
        }

        /// <summary>
        /// Negative-side values repeat the positive side because the section is symmetric about
        /// both axes.
        /// </summary>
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

        /// <summary>
        /// Neutral-axis distances are bf/2 for r and d/2 for t.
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
        /// Four outstands carry shear along r. Example: bf = 100, tf = 10 gives 4000.
        /// </summary>
        protected override double GetShearArear()
        {
            // CSA18 clause: M.2.3
            return 4.0 * mSection.bf * mSection.tf;
        }

        protected override double GetShearAreat()
        {
            // CSA18 clause: M.2.3 
            return GetWebShearArea();
        }

        /// <summary>
        /// Uses the full outstand width bf, not half of it.
        /// </summary>
        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            // CSA18 clause: M.2.5 - Eq.20.5
            return mSection.bf / mSection.tf;
        }

        /// <summary>
        /// Uses the full depth d rather than the clear web depth.
        /// </summary>
        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            // CSA18 clause: M.2.5 - Eq.20.4
            return mSection.d / mSection.tw;
        }

        /// <summary>
        /// Stiffener spacing over the full depth. ClearDistanceBetweenStiffeners must hold a value.
        /// </summary>
        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
        {
            return ClearDistanceBetweenStiffeners.Value / mSection.d;
        }

        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            // CSA18 clause: M.2.7

            return mSection.d / 2.0 + mSection.Tgc + mSection.TscP;
        }

        /// <summary>
        /// Stores the seismic code because MaximumSlendernessRatioOfIndividualPart needs it.
        /// </summary>
        public CMemberI2C19(
            IDesignCode19 DesignCode,
            ISeismicDesignCode19 SeismicDesignCode,
            ISectionI2C Section,
            CMaterial Material,
            double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mSeismicDesignCode = SeismicDesignCode;
        }

        /// <summary>
        /// An s within MathEx's zero tolerance selects the in-contact formula, and any other s
        /// selects the not-in-contact one. Both use the smaller built-up Ri. Example: Ri of 30 and
        /// 25 uses 25.
        /// </summary>
        public override double? GetMaximumIntermediateConnectorSpacingForAxialTension()
        {
            if (MathEx.IsZero(mSection.s))
            {
                return mDesignCode.MaximumSpacingForInContactHotRolledShapesInTension(
                    Math.Min(
                        mSection.BuiltUpPropertiesr.Ri,
                        mSection.BuiltUpPropertiest.Ri));
            }
            else
            {
                return mDesignCode.MaximumSpacingForNotInContactHotRolledShapesInTension(
                    Math.Min(
                        mSection.BuiltUpPropertiesr.Ri,
                        mSection.BuiltUpPropertiest.Ri));
            }
        }

        /// <summary>
        /// HasMoments is ignored. Kr affects only the whole-member part; the component-part ratio
        /// is independent of K.
        /// </summary>
        public override double? SlendernessRatiox(double Kr, bool HasMoments)
        {
            // CSA18 clause: B.3.2 - Eq. 26.1

            double WholeMemberSlendernessRatior = GetWholeMemberSlendernessRatior(Kr);
            double ComponentPartSlendernessRatior = GetComponentPartSlendernessRatior();

            return mDesignCode.EquivalentSlendernessRatioForBuiltUpmembers(
                WholeMemberSlendernessRatior,
                ComponentPartSlendernessRatior);
        }

        /// <summary>
        /// Same combination about t, using Kt, Lt and the t-axis built-up Ri.
        /// </summary>
        public override double? SlendernessRatioy(double Kt, bool HasMoments)
        {
            // CSA18 clause: B.3.2 - Eq. 26.1

            double WholeMemberSlendernessRatiot = GetWholeMemberSlendernessRatiot(Kt);
            double ComponentPartSlendernessRatiot = GetComponentPartSlendernessRatiot();

            return mDesignCode.EquivalentSlendernessRatioForBuiltUpmembers(
                WholeMemberSlendernessRatiot,
                ComponentPartSlendernessRatiot);
        }

        /// <summary>
        /// A zero A (within tolerance) yields null, meaning no connector spacing is reported.
        /// </summary>
        public override double? IntermediateConnectorSpacing()
        {
            if (MathEx.IsZero(mSection.A))
                return null;

            return mSection.A;
        }

        /// <summary>
        /// Both slenderness arguments must hold values. The smaller of the two axis spacings
        /// governs.
        /// </summary>
        public override double? GetMaximumIntermediateConnectorSpacingForAxialCompression(double? SlendernessRatior, double? SlendernessRatiot)
        {
            return Math.Min(
                mDesignCode.MaximumSpacingForHotRolledBuiltUpMembers(SlendernessRatior.Value, mSection.BuiltUpPropertiesr.Ri),
                mDesignCode.MaximumSpacingForHotRolledBuiltUpMembers(SlendernessRatiot.Value, mSection.BuiltUpPropertiest.Ri));
        }

        /// <summary>
        /// Passes the two-web shear area 2 × d × tw. The compression flange area comes from the
        /// base implementation.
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
        /// Same routing as the I-section member. The class 1/2 path needs a non-null Beta.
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

        /// <summary>
        /// Returns the braced-frame constant for cross-sectional checks in braced frames, otherwise
        /// computes from Lambday. Returns null outside the class 1/2 rule.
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
        /// Allows web stiffening, so the stiffener spacing ratio above is used.
        /// </summary>
        public override bool CanWebBeStiffened()
        {
            // CSA18 clause: M.2.5

            return true;
        }

        public override bool HasTwoFlanges()
        {
            return true;
        }

        public override bool CombinedBendingAndTorsionApply()
        {
            // Bentley-TS-834
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }

        /// <summary>
        /// The larger of the two component-part ratios governs.
        /// </summary>
        public override double? SlendernessRatioOfIndividualPart()
        {
            return Math.Max(
                 GetComponentPartSlendernessRatior(),
                 GetComponentPartSlendernessRatiot());
        }

        /// <summary>
        /// Kr and Kt must hold values. Only a brace with a short-period ratio of at least 0.35 gets
        /// a limit, computed from the larger whole-member ratio. Example: 80 and 120 pass 120.
        /// Every other case returns null, meaning no limit.
        /// </summary>
        public override double? MaximumSlendernessRatioOfIndividualPart()
        {
            double WholeMemberSlendernessRatior = GetWholeMemberSlendernessRatior(Kr.Value);

            double WholeMemberSlendernessRatiot = GetWholeMemberSlendernessRatiot(Kt.Value);

            double MaximumWholeMemberSlendernessRatio = Math.Max(WholeMemberSlendernessRatior, WholeMemberSlendernessRatiot);

            if (SeismicDesignCriteria.MemberType == EMemberType.Brace &&
                MathEx.IsGreaterOrEqualThan(SeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio, 0.35))
            {
                return mSeismicDesignCode.MaximumSlendernessRatioOfIndividualPart(
                    MaximumWholeMemberSlendernessRatio);
            }

            return null;
        }
    }
}
