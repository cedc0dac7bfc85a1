/*
 * Specializes member checks for single angles. Both legs are classified as elements supported
 * along one edge, and effective section moduli come from a reduced angle built from effective leg
 * widths. A simplified truss-angle procedure applies when eccentricity is not considered, d/b is
 * below 1.7 and the modified effective slenderness is at most 200. In that case only the axis tied
 * to the connected leg gets a slenderness, from the planar or space truss formulas, and
 * flexural-torsional buckling is skipped. Every branch reads one criteria object that is created
 * with the member and returned by SingleAngleMemberDesignCriteria.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members
{
    internal class CMemberL09 : CMember09
    {
        private readonly IDesignCode09 mDesignCode;
        private readonly ISectionL mSection;
        /// <summary>
        /// Used only for the seismic width-to-thickness limit.
        /// </summary>
        private ISeismicDesignCode09 mSeismicDesignCode;
        /// <summary>
        /// One instance per member; it is read both directly and through the property, which
        /// returns this same object.
        /// </summary>
        private readonly ISingleAngleMemberDesignCriteria09 mSingleAngleMemberDesignCriteria = new CSingleAngleMemberDesignCriteria();

        public CMemberL09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionL Section, CMaterial Material, double Length)
            : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mSeismicDesignCode = SeismicDesignCode;
        }

        /// <summary>
        /// Builds a fresh angle from both effective leg widths and the unchanged t, then computes
        /// its properties; each EffectiveSection method rebuilds it.
        /// </summary>
        private ISectionCustom GetEffectiveSection()
        {
            var effectiveSection = CustomSections.CreateLU("Effective Section", GetEffectiveWidth(mSection.d), GetEffectiveWidth(mSection.b), mSection.t);
            effectiveSection.CalculateBasicProperties();
            return effectiveSection;
        }

        /// <summary>
        /// Caps a leg at the effective width. With an effective width of 180, a leg of 150 stays
        /// 150 and a leg of 200 becomes 180.
        /// </summary>
        private double GetEffectiveWidth(double Width)
        {
            return Math.Min(Width, mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.t, GetMaterialFy()));
        }

        /// <summary>
        /// Returns 0 unless the short leg is connected; otherwise the truss formula is chosen by
        /// the planar flag and uses d and b.
        /// </summary>
        private double GetShortLegFactor()
        {
            if (mSingleAngleMemberDesignCriteria.IsShortLegConnected)
            {
                if(SingleAngleMemberDesignCriteria.IsPlanarTruss)
                    return mDesignCode.ShortLegFactorForPlanarTrusses(mSection.d, mSection.b);
                return mDesignCode.ShortLegFactorForSpaceTrusses(mSection.d, mSection.b);
            }

            return 0;
        }
        /// <summary>
        /// Uses Lr when the short leg is connected and Lt otherwise, and .Value throws if that
        /// length is unset. RttP is used in both cases.
        /// </summary>
        private double GetMinimumSlendernessRatioLimit()
        {
            double unsupportedLength;
            if (SingleAngleMemberDesignCriteria.IsShortLegConnected)
                unsupportedLength = Lr.Value;
            else
                unsupportedLength = Lt.Value;

            if (SingleAngleMemberDesignCriteria.IsPlanarTruss)
                return mDesignCode.MinimumEffectiveSlendernessRatioForPlanarTrusses(unsupportedLength, GetSectionRttP());
            return mDesignCode.MinimumEffectiveSlendernessRatioForSpaceTrusses(unsupportedLength, GetSectionRttP());
        }

        /// <summary>
        /// Kr or Kt must be set. For example, d=150 and b=100 give 1.5 and can pass, while d=200
        /// and b=100 give 2.0 and fail.
        /// </summary>
        private bool GetSimplifiedProcedureApply()
        {
            double effectiveSlendernessRatio;
            if (SingleAngleMemberDesignCriteria.IsShortLegConnected)
                effectiveSlendernessRatio = GetModifiedEffectiveSlendernessx(Kr.Value);
            else
                effectiveSlendernessRatio = GetModifiedEffectiveSlendernesst(Kt.Value);

            return !SingleAngleMemberDesignCriteria.ConsiderEccentricity && mSection.d / mSection.b < 1.7 && MathExtensions.MathEx.IsLessOrEqualThan(effectiveSlendernessRatio, 200);
        }

        /// <summary>
        /// The r-axis form passes Rrr and Lr, along with the leg factor and the minimum limit
        /// computed above.
        /// </summary>
        private double GetModifiedEffectiveSlendernessx(double Kr)
        {
            if (SingleAngleMemberDesignCriteria.IsPlanarTruss)
                return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(Kr, GetSectionRrr(), Lr.Value,
                GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
            return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(Kr, GetSectionRrr(), Lr.Value,
               GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
        }

        /// <summary>
        /// The t-axis counterpart, passing Rtt and Lt.
        /// </summary>
        private double GetModifiedEffectiveSlendernesst(double Kt)
        {
            if (SingleAngleMemberDesignCriteria.IsPlanarTruss)
                return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(Kt, GetSectionRtt(), Lt.Value,
                    GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
            return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(Kt, GetSectionRtt(), Lt.Value,
                    GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
        }

        /// <summary>
        /// Both full legs, b and d, each with thickness t.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
            SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
        }

        /// <summary>
        /// Same two elements as for compression; the compressed side is not read.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
            SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
        }

        /// <summary>
        /// Continuous lateral-torsional restraint selects the Srr moduli, and otherwise the
        /// P-suffixed ones; the same switch is used by the three methods below.
        /// </summary>
        protected override double EffectiveSectionSrrPos()
        {
            return ContinuousLateralTorsionalRestraint ? GetEffectiveSection().SrrPos : GetEffectiveSection().SrrPPos;
        }

        protected override double EffectiveSectionSrrNeg()
        {
            return ContinuousLateralTorsionalRestraint ? GetEffectiveSection().SrrNeg : GetEffectiveSection().SrrPNeg;
        }

        protected override double EffectiveSectionSttPos()
        {
            return ContinuousLateralTorsionalRestraint ? GetEffectiveSection().SttPos : GetEffectiveSection().SttPPos;
        }

        protected override double EffectiveSectionSttNeg()
        {
            return ContinuousLateralTorsionalRestraint ? GetEffectiveSection().SttNeg : GetEffectiveSection().SttPNeg;
        }

        /// <summary>
        /// The t direction is based on leg d, and the r direction on leg b.
        /// </summary>
        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return mSection.d / mSection.t;
        }

        protected override double GetShearAreat()
        {
            return mSection.d * mSection.t;
        }
        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            return mSection.b / mSection.t;
        }

        protected override double GetShearArear()
        {
            return mSection.b * mSection.t;
        }

        /// <summary>
        /// Combines Omega3, the unbraced length of the compressed side, E, IttP, RttP, t and Betax.
        /// </summary>
        public override double MuSinglySymmetricSections(EElementInCompression ElementInCompression, double Omega3, double Betax)
        {
            return mDesignCode.MuForSingleAngles(Omega3, Lb(ElementInCompression), GetMaterialE(), mSection.IttP, mSection.RttP, mSection.t, Betax);
        }

        /// <summary>
        /// Only Mu, Mp and My are used, and My must be non-null.
        /// </summary>
        public override double MrSinglySymmetricSections(EElementInCompression ElementInCompression, double Mp, double Mu, double Myr, double? Lu, double? Lyr, double? My)
        {
            return mDesignCode.MrForSingleAngles(Mu, Mp, My.Value);
        }

        /// <summary>
        /// Equal legs give 0. Otherwise the Betaw value from JttP is negated when the whole section
        /// or the top is compressed, and kept positive for the bottom or any other value.
        /// </summary>
        public override double betax(EElementInCompression ElementInCompression, double? CompressionFlangeInertia)
        {
            if (IsEqualFlangeSingleAngle())
                return 0;
            var betax = mDesignCode.Betaw(mSection.JttP);
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                case EElementInCompression.TopElement:
                    return -betax;
                case EElementInCompression.BottomElement:
                    return betax;
                default:
                    return betax;
            }
        }

        private bool IsEqualFlangeSingleAngle()
        {
            return MathExtensions.MathEx.IsEqual(mSection.b, mSection.d);
        }

        /// <summary>
        /// The two-flange form is used whatever the curvature.
        /// </summary>
        public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia)
        {
            return mDesignCode.omega3ForTwoFlangesSection(Omega2);
        }

        /// <summary>
        /// Falls back to the base when simplified rules do not apply or moments act. Otherwise only
        /// the short-leg-connected case gets a value here, and the other returns null. Since |
        /// evaluates both sides, Kr, Kt, Lr and Lt must be set even when HasMoments is true.
        /// </summary>
        public override double? SlendernessRatiox(double Kr, bool HasMoments)
        {
            if (!GetSimplifiedProcedureApply() | HasMoments)
                return base.SlendernessRatiox(Kr, HasMoments);
            if (!SingleAngleMemberDesignCriteria.IsShortLegConnected)
                return null;
            return GetModifiedEffectiveSlendernessx(Kr);
        }

        /// <summary>
        /// Mirror of the r axis: a value comes back only when the long leg is connected.
        /// </summary>
        public override double? SlendernessRatioy(double Kt, bool HasMoments)
        {
            if (!GetSimplifiedProcedureApply() | HasMoments)
                return base.SlendernessRatioy(Kt, HasMoments);
            if (SingleAngleMemberDesignCriteria.IsShortLegConnected)
                return null;
            return GetModifiedEffectiveSlendernesst(Kt);
        }

        /// <summary>
        /// Needed only when the simplified procedure does not apply and there is no continuous
        /// restraint.
        /// </summary>
        public override bool FlexuralTorsionalBucklingApply()
        {
            if (ContinuousFlexuralTorsionalRestraint)
                return false;
            return !GetSimplifiedProcedureApply();
        }

        /// <summary>
        /// An unsymmetric section uses the three-term form; otherwise Feyz is used and Fex is
        /// ignored.
        /// </summary>
        public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
        {
            return GetSectionSymmetry() == ESymmetry.UnSymmetric ? 
                mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0) : mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
        }

        public override double? kvt()
        {
            return mDesignCode.WebPlateBucklingCoefficientForL();
        }

        /// <summary>
        /// Both class limits are ignored, and the seismic angle limit depends only on Fy.
        /// </summary>
        public override double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
        {
            return mSeismicDesignCode.MaxWidthToThicknessRatioForAngles(GetMaterialFy());
        }
        public override ISingleAngleMemberDesignCriteria09 SingleAngleMemberDesignCriteria => mSingleAngleMemberDesignCriteria;
    }
}
