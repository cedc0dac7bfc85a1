/*
 * Supplies the rectangular hollow section data that the CMember14 checks ask for: flat element
 * widths for classification, shear areas, distances to the neutral axis, the ineffective flange
 * inertia used for Class 4 sections, and HSS seismic limits. Flat widths and shear depths take
 * four wall thicknesses off the outer dimension, so B = 200 and tw = 8 give 168. Each Neg member
 * returns its Pos counterpart, so both sides of each axis are treated alike. The constructor keeps
 * the design code, seismic code and section under their specific interfaces, and the seismic
 * methods rely on the seismic code stored there.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode;
using MathExtensions;
using SteelSectionsLibrary;
using ESectionClass = Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
    internal class CMemberHollowRectangular14 : CMember14
    {
        private readonly IDesignCode14 mDesignCode;
        private readonly ISectionBox mSection;
        private ISeismicDesignCode14 mSeismicDesignCode;

        /// <summary>
        /// Effective width of one flange supported along two edges, from the flange thickness and
        /// the member yield stress; the non-effective inertia methods use B minus this width.
        /// </summary>
        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongTwoEdges(mSection.tf, GetMaterialFy());
        }

        private double GetFlangesbel()
        {
            return mSection.B - 4.0 * mSection.tw;
        }

        private double GetWebsh()
        {
            return mSection.H - 4.0 * mSection.tf;
        }

        private double GetWebShearArea()
        {
            return 2.0 * mSection.H * mSection.tw;
        }

        /// <summary>
        /// Compression classification lists the whole wall: two flanges and two webs, each at the
        /// flat width from GetFlangesbel or GetWebsh.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(GetFlangesbel(), mSection.tf, GetMaterialFy(), EElementType.FlangesOfRectangularHollow);
            SectionClassifier.AddElement(GetFlangesbel(), mSection.tf, GetMaterialFy(), EElementType.FlangesOfRectangularHollow);
            SectionClassifier.AddElement(GetWebsh(), mSection.tw, GetMaterialFy(), EElementType.WebsOfRectangularHollow);
            SectionClassifier.AddElement(GetWebsh(), mSection.tw, GetMaterialFy(), EElementType.WebsOfRectangularHollow);
        }

        /// <summary>
        /// Bending classification adds one flange and one web; ElementInCompression is not read, so
        /// both bending directions give the same elements.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(GetFlangesbel(), mSection.tf, GetMaterialFy(), EElementType.FlangesOfRectangularHollow);
            SectionClassifier.AddElement(GetWebsh(), mSection.tw, GetMaterialFy(), EElementType.WebsOfRectangularHollow);
        }

        public override bool FlexuralTorsionalBucklingApply()
        {
            return false;
        }

        /// <summary>
        /// Only ClassH members get the hot-rolled parameter; every other manufacturing category
        /// gets the welded one.
        /// </summary>
        public override double ParameterForCompressiveResistance()
        {
            if (ManufacturingCategory == EManufacturingCategory.ClassH)
                return mDesignCode.ParameterForCompressiveResistanceForHotRolled();
            return mDesignCode.ParameterForCompressiveResistanceForWelded();
        }

        protected override double GetNonEffectiveInertiarrPos()
        {
            // Steiner term for the flange strip that is not effective, B minus the effective width
            // by tf, whose centroid lies half a thickness inside the outer face: H = 300 and tf =
            // 10 give a lever arm of 145.
            return mDesignCode.SteinerInertiaOfSegment(mSection.B - GetFlangeEffectiveWidth(), mSection.tf, GetDistanceToNeutralAxistPos() - mSection.tf / 2.0);
        }

        protected override double GetNonEffectiveInertiarrNeg()
        {
            return GetNonEffectiveInertiarrPos();
        }

        protected override double GetNonEffectiveInertiattPos()
        {
            return mDesignCode.InertiaOfSegment(mSection.tf, mSection.B - GetFlangeEffectiveWidth());
        }

        protected override double GetNonEffectiveInertiattNeg()
        {
            return GetNonEffectiveInertiattPos();
        }

        /// <summary>
        /// Distances to the neutral axis are half the outer dimensions, B/2 about one axis and H/2
        /// about the other.
        /// </summary>
        protected override double GetDistanceToNeutralAxisrPos()
        {
            return mSection.B / 2.0;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return GetDistanceToNeutralAxisrPos();
        }

        protected override double GetDistanceToNeutralAxistPos()
        {
            return mSection.H / 2.0;
        }

        protected override double GetDistanceToNeutralAxistNeg()
        {
            return GetDistanceToNeutralAxistPos();
        }

        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return mSection.B * mSection.tf;
        }

        protected override double GetShearAreat()
        {
            return 2.0 * (mSection.H - 4.0 * mSection.tf) * mSection.tw;
        }

        protected override double GetShearArear()
        {
            return 2.0 * (mSection.B - 4.0 * mSection.tf) * mSection.tw;
        }

        public override double MuDoublySymmetricSections(EElementInCompression ElementInCompression, double Omega2)
        {
            return mDesignCode.MuForDoubleSymmetricSections(Omega2, Lb(ElementInCompression), GetMaterialE(), GetMaterialG(), mSection.IttP, mSection.J, 0.0);
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return (mSection.H - 4.0 * mSection.tf) / mSection.tw;
        }

        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            return (mSection.B - 4.0 * mSection.tf) / mSection.tw;
        }

        public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Mf, double Cf, double PhiCy, double? EffectiveSectionModulus)
        {
            // When the compression flange is Class 4 the caller's effective section modulus is
            // used, and it must then be non-null or .Value throws; otherwise the modulus from
            // GetSectionModulusr is used.
            if (GetFlangeFlexuralCompressionClassrr(ElementInCompression).SectionClass == ESectionClass.Class4)
            {
                return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), EffectiveSectionModulus.Value, mSection.H - 4.0 * mSection.tw, mSection.tw, Cf,
                    PhiCy);
            }
            return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), GetSectionModulusr(ElementInCompression), mSection.H - 4.0 * mSection.tw, mSection.tw, Cf, PhiCy);
        }

        public override bool HasTwoFlanges()
        {
            return true;
        }

        public override double? FactoredShearResistancer(double? Cvr)
        {
            return mDesignCode.FactoredShearResistanceForCrossSectionsNotHavingTwoFlanges(2.0 * (mSection.B - 4.0 * mSection.tw) * mSection.tf, GetMaterialFy());
        }

        public override bool LateralTorsionalBucklingApply()
        {
            // Lateral-torsional buckling is checked only when B and H differ; a square tube
            // returns false.
            return !MathEx.IsEqual(mSection.B, mSection.H);
        }

        public override double MinimumProbableYieldStress()
        {
            return mSeismicDesignCode.MaximumProbableYieldStressForHSS();
        }

        public override double MaximumWidthToThicknessRatioLimit1(double ClassLimit1)
        {
            return mSeismicDesignCode.MaxWidthToThicknessRatioForRectangularHSS(GetMaterialFy());
        }

        public override double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
        {
            // Returns the ClassLimit1 argument unchanged, so for this section the second limit
            // equals the first.
            return ClassLimit1;
        }

        public override double? MaximumSlendernessRatio()
        {
            // The HSS slenderness limit applies only when ductility is not Moderately and either
            // spectral acceleration ratio reaches its threshold, 0.75 for short period or 0.3 for
            // one second; every other case uses the base limit.
            if (Ductility() != EDuctility.Moderately)
            {
                if (MathEx.IsGreaterOrEqualThan(SeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio, 0.75) || MathEx.IsGreaterOrEqualThan(SeismicDesignCriteria.OneSecondSpectralAccelerationRatio, 0.3))
                {
                    return mSeismicDesignCode.MaximumSlendernessRatioForHSS();
                }
            }
            return base.MaximumSlendernessRatio();
        }

        public CMemberHollowRectangular14(IDesignCode14 DesignCode, ISeismicDesignCode14 SeismicDesignCode, ISectionBox Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mSeismicDesignCode = SeismicDesignCode;
        }
    }
}
