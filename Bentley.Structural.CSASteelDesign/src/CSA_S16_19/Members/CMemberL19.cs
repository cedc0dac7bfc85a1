/*
 * Specializes the member checks for a single angle with legs d and b and thickness t.
 * Classification, shear and yield-moment methods read the leg dimensions directly, while effective
 * section moduli come from a freshly built custom angle whose legs are cut to the code's effective
 * width. For truss members, GetSimplifiedProcedureApply decides whether a modified effective
 * slenderness replaces the base ratio, and whether the short leg is connected decides which axis
 * gets it. The settings behind that choice live in a criteria object created with each member and
 * exposed through SingleAngleMemberDesignCriteria.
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
    /// Section: L
    /// </summary>
    class CMemberL19 : CMember19
    {
        private readonly IDesignCode19 mDesignCode;
        private readonly ISectionL mSection;
        /// <summary>
        /// This instance is what the SingleAngleMemberDesignCriteria property returns, so changes
        /// made through the property also reach GetShortLegFactor, which reads the field directly.
        /// </summary>
        private readonly ISingleAngleMemberDesignCriteria19 mSingleAngleMemberDesignCriteria = new CSingleAngleMemberDesignCriteria();
        private ISeismicDesignCode19 mSeismicDesignCode;

        public CMemberL19(IDesignCode19 DesignCode, ISeismicDesignCode19 SeismicDesignCode, ISectionL Section,
            CMaterial Material, double Length)
            : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mSeismicDesignCode = SeismicDesignCode;
        }

        #region Classification

        #region Effective Section

        /// <summary>
        /// Builds a new custom angle on every call, with each leg clipped by GetEffectiveWidth and
        /// the original thickness, and computes its basic properties before returning it; each
        /// EffectiveSection method below triggers one such build.
        /// </summary>
        private ISectionCustom GetEffectiveSection()
        {
            ISectionCustom EffectiveSection = CustomSections.CreateLU("Effective Section",
                GetEffectiveWidth(mSection.d), GetEffectiveWidth(mSection.b), mSection.t);
            EffectiveSection.CalculateBasicProperties();
            return EffectiveSection;
        }

        /// <summary>
        /// Caps a leg at the one-edge-supported effective width, which depends only on t and Fy.
        /// With an effective width of 120, a 150 leg becomes 120 and a 100 leg stays 100.
        /// </summary>
        private double GetEffectiveWidth(double Width)
        {
            return Math.Min(Width,
                mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.t, GetMaterialFy()));
        }

        #endregion

        #endregion

        #region Single Angles

        #region Single Angles MyMu for truss


        #region LRFD-19.8.8.3

        public override double MYieldingr()
        {
            // Takes the smaller of the two r-axis moduli, so the weaker side governs; MYieldingt
            // does the same with the t-axis moduli.
            return mDesignCode.YieldMomentResistanceForSingleAngles(Math.Min(mSection.SrrPPos, mSection.SrrPNeg),
                GetMaterialFy());
        }

        public override double MYieldingt()
        {
            return mDesignCode.YieldMomentResistanceForSingleAngles(Math.Min(mSection.SttPPos, mSection.SttPNeg), GetMaterialFy());
        }

        public override double MyerForSingleAngles()
        {
            // Passes the shorter leg, min(b, d), and t with the smaller r-axis modulus; the t-axis
            // version below matches it.
            return mDesignCode.EffectiveYieldMomentResistanceForSingleAngles(Math.Min(mSection.SrrPPos,
                        mSection.SrrPNeg),
                    GetMaterialFy(),
                    Math.Min(mSection.b, mSection.d),
                    mSection.t);
        }

        public override double MyetForSingleAngles()
        {
            return mDesignCode.EffectiveYieldMomentResistanceForSingleAngles(Math.Min(mSection.SttPPos, mSection.SttPNeg),
                GetMaterialFy(), Math.Min(mSection.b, mSection.d), mSection.t);
        }

        public override double MuForAngleSections(EElementInCompression ElementInCompression, double Omega3,
            double Betax)
        {
            // Equal legs use the equal-leg formula, which also receives b; unequal legs use the
            // general one. Both take Lb for the compression case, E, IttP, RttP, t and Betax.
            if (IsEqualFlangeSingleAngle())
                return
                    mDesignCode.MuForSingleAnglesWithEqualLegs(Omega3, Lb(ElementInCompression), GetMaterialE(),
                        mSection.IttP, mSection.RttP, mSection.t, Betax, mSection.b);
            else
                return
                    mDesignCode.MuForSingleAngles(Omega3, Lb(ElementInCompression), GetMaterialE(),
                        mSection.IttP,
                        mSection.RttP, mSection.t, Betax);
        }

        public override double MrAngleSections(EElementInCompression ElementInCompression, double Mu, double Myr,
            double? Lu, double? Lyr, double? My)
        {
            // Only Mu and My feed the result, so My must hold a value.
            return mDesignCode.MrForSingleAngles(Mu, My.Value);
        }

        #endregion

        #endregion

        #region Warping Constant
        public override double Cw(double? CompressionFlangeInertia, double? TensionFlangeInertia)
        {
            // The warping constant is zero for any inertia input.
            return 0;
        }
        #endregion


        public override double betax(EElementInCompression ElementInCompression, double? CompressionFlangeInertia,
            double? TensionFlangeInertia = 0)
        {
            // Equal legs give 0. Otherwise Betaw(JrrP) supplies the magnitude and the case
            // supplies the sign: negative for WholeSection and TopElement, positive for
            // BottomElement and unlisted values.
            if (IsEqualFlangeSingleAngle())
                return 0;
            double betax = mDesignCode.Betaw(mSection.JrrP);
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return -betax;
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
            return mSection.b.IsEqual(mSection.d);
        }
        #endregion

        #region Two Flanged Section Formulas Compression and Tension Flanges

        public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia, double? TensionFlangeInertia = 0)
        {
            // Always uses the two-flange formula, whatever the curvature or inertias.
            return mDesignCode.omega3ForTwoFlangesSection(Omega2);
        }

        public override double? SlendernessRatiox(double Kr, bool HasMoments)
        {
            // Non-truss members, and trusses where the simplified procedure fails, keep the base
            // ratio. Otherwise x is modified only when the short leg is connected and is null when
            // it is not; SlendernessRatioy does the reverse, so exactly one axis gets a value.
            if (TrussType == ETrussType.NonTruss ||
                !GetSimplifiedProcedureApply()) return base.SlendernessRatiox(Kr, HasMoments);
            else
            {
                if (!SingleAngleMemberDesignCriteria.IsShortLegConnected)
                    return null;
                else
                    return GetModifiedEffectiveSlendernessx(Kr);
            }
        }

        public override double? SlendernessRatioy(double Kt, bool HasMoments)
        {
            if (TrussType == ETrussType.NonTruss || !GetSimplifiedProcedureApply())
                return base.SlendernessRatioy(Kt, HasMoments);
            else
            {
                if (SingleAngleMemberDesignCriteria.IsShortLegConnected)
                    return null;
                else
                    return GetModifiedEffectiveSlendernesst(Kt);
            }
        }

        private double GetModifiedEffectiveSlendernessx(double Kr)
        {
            // PlanarTruss takes the planar formula. SpaceTruss and any other value take the space
            // formula, including NonTruss when this is reached through
            // FlexuralTorsionalBucklingApply; Lr must hold a value.
            switch (TrussType)
            {
                case ETrussType.PlanarTruss:
                    return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(Kr, GetSectionRrr(),
                        Lr.Value,
                        GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
                case ETrussType.SpaceTruss:
                    return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(Kr, GetSectionRrr(),
                        Lr.Value,
                        GetShortLegFactor(), GetMinimumSlendernessRatioLimit());

            }

            return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(Kr, GetSectionRrr(), Lr.Value,
                GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
        }

        private double GetModifiedEffectiveSlendernesst(double Kt)
        {
            // Same selection for the t axis, using Kt, Lt and the t-axis radius.
            switch (TrussType)
            {
                case ETrussType.PlanarTruss:
                    return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(Kt, GetSectionRtt(),
                        Lt.Value,
                        GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
                case ETrussType.SpaceTruss:
                    return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(Kt, GetSectionRtt(),
                        Lt.Value, GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
            }

            return mDesignCode.EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(Kt, GetSectionRtt(), Lt.Value,
                GetShortLegFactor(), GetMinimumSlendernessRatioLimit());
        }

        private double GetShortLegFactor()
        {
            // A long-leg connection gives a factor of 0. A short-leg connection takes the planar
            // factor for planar trusses and the space factor for every other type, both from d and
            // b.
            if (mSingleAngleMemberDesignCriteria.IsShortLegConnected)
            {
                switch (TrussType)
                {
                    case ETrussType.PlanarTruss:
                        return mDesignCode.ShortLegFactorForPlanarTrusses(mSection.d, mSection.b);
                    default:
                        return mDesignCode.ShortLegFactorForSpaceTrusses(mSection.d, mSection.b);
                }
            }

            return 0;
        }

        private double GetMinimumSlendernessRatioLimit()
        {
            // Lr is the limit length when the short leg is connected and Lt otherwise; each branch
            // passes RttP, and unlisted types take the space limit.
            double EffectiveSlendernessRatioLimit = 0;
            if (SingleAngleMemberDesignCriteria.IsShortLegConnected)
                EffectiveSlendernessRatioLimit = Lr.Value;
            else
                EffectiveSlendernessRatioLimit = Lt.Value;
            switch (TrussType)
            {
                case ETrussType.PlanarTruss:
                    return mDesignCode.MinimumEffectiveSlendernessRatioForPlanarTrusses(EffectiveSlendernessRatioLimit,
                        GetSectionRttP());
                case ETrussType.SpaceTruss:
                    return mDesignCode.MinimumEffectiveSlendernessRatioForSpaceTrusses(EffectiveSlendernessRatioLimit,
                        GetSectionRttP());
            }

            return mDesignCode.MinimumEffectiveSlendernessRatioForSpaceTrusses(EffectiveSlendernessRatioLimit,
                GetSectionRttP());
        }

        #endregion

        private bool GetSimplifiedProcedureApply()
        {
            // The modified slenderness is computed first, so Kr or Kt and Lr or Lt must hold
            // values even when eccentricity is considered. The procedure applies only when
            // eccentricity is ignored, d/b < 1.7 and the ratio is at most 200: d = 150, b = 100
            // gives 1.5 and passes, while d = 200, b = 100 gives 2.0 and fails.
            double EffectiveSlendernessRatio = 0;
            if (SingleAngleMemberDesignCriteria.IsShortLegConnected)
                EffectiveSlendernessRatio = GetModifiedEffectiveSlendernessx(Kr.Value);
            else
                EffectiveSlendernessRatio = GetModifiedEffectiveSlendernesst(Kt.Value);

            if (!SingleAngleMemberDesignCriteria.ConsiderEccentricity &&
                mSection.d / mSection.b < 1.7 &&
                EffectiveSlendernessRatio.IsLessOrEqualThan(200))
                return true;
            return false;
        }

        #region Torsional
        public override bool FlexuralTorsionalBucklingApply()
        {
            // Trusses that use the simplified procedure skip this check, otherwise only continuous
            // restraint turns it off; the procedure test also runs for non-truss members.
            if (GetSimplifiedProcedureApply())
                if (TrussType == ETrussType.PlanarTruss || TrussType == ETrussType.SpaceTruss)
                    return false;
            if (ContinuousFlexuralTorsionalRestraint)
                return false;
            return true;
        }

        public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
        {
            // Unsymmetric angles use the asymmetric Fe with RscP, TscP and GetRnot(); other
            // symmetries take the smaller of Fex and Feyz.
            if (GetSectionSymmetry() == ESymmetry.UnSymmetric)
                return mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, GetRnot());
            return Math.Min(Fex, mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, GetRnot()));
        }
        #endregion

        #region Class 3

        public override double? kvt()
        {
            return mDesignCode.WebPlateBucklingCoefficientForL();
        }

        protected override void AddSegmentsToCompressionClassification(
            CSectionClassifier SectionClassifier)
        {
            // In compression both legs count as angle legs, each at its full length with thickness
            // t.
            SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(),
                EElementType.LegsOfAngle);
            SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(),
                EElementType.LegsOfAngle);
        }

        protected override void AddSegmentsToBendingClassification(
            CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            // In bending the same two legs count as one-edge-supported elements about an
            // unsymmetric axis.
            SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
            SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(),
                EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
        }

        #endregion

        public override double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
        {
            // The limit comes from the seismic code's angle rule and depends only on Fy.
            return mSeismicDesignCode.MaxWidthToThicknessRatioForAngles(GetMaterialFy());
        }


        #region Spectral Sxx

        protected override double EffectiveSectionSrrPos()
        {
            // With continuous lateral-torsional restraint the effective section's SrrPos is
            // returned, otherwise SrrPPos; the other three methods follow the same pattern for
            // their side and axis.
            if (ContinuousLateralTorsionalRestraint) return GetEffectiveSection().SrrPos;
            return GetEffectiveSection().SrrPPos;
        }

        protected override double EffectiveSectionSrrNeg()
        {
            if (ContinuousLateralTorsionalRestraint) return GetEffectiveSection().SrrNeg;
            return GetEffectiveSection().SrrPNeg;
        }

        protected override double EffectiveSectionSttPos()
        {
            if (ContinuousLateralTorsionalRestraint) return GetEffectiveSection().SttPos;
            return GetEffectiveSection().SttPPos;
        }

        protected override double EffectiveSectionSttNeg()
        {
            if (ContinuousLateralTorsionalRestraint) return GetEffectiveSection().SttNeg;
            return GetEffectiveSection().SttPNeg;
        }

        #endregion

        public override ISingleAngleMemberDesignCriteria19 SingleAngleMemberDesignCriteria
        {
            get { return mSingleAngleMemberDesignCriteria; }
        }

        #region Shear

        #region Class 3
        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            // t-direction shear uses the d leg: d = 150 and t = 10 give a ratio of 15 and an area
            // of 1500. The r direction uses the b leg the same way.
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

        #endregion

        #endregion
    }
}
