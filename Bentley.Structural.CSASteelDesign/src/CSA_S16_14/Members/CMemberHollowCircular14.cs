/*
 * Adapts a round hollow section to the member base class. Because the tube is the same in every
 * direction, the four effective inertias share one value built from the tube effective width, and
 * the four neutral-axis distances are all D/2. Shear-buckling coefficients are returned as null.
 * Shear resistance about both axes instead comes from a tubular critical stress based on E, member
 * length, D and t. The seismic overrides read HSS-specific limits from the seismic design code,
 * which is why that code is kept in a field.
 */
using SteelSectionsLibrary;
using MathExtensions;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SectionClassifier;
using UnitConversions;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
    internal class CMemberHollowCircular14 : CMember14
    {
        #region Private Fields

        private readonly IDesignCode14 mDesignCode;
        private readonly ISectionCH mSection;
        private readonly ISeismicDesignCode14 mSeismicDesignCode;

        #endregion

        #region Protected Methods

        /// <summary>
        /// The whole tube is one circular hollow element with D as width and t as thickness, for
        /// both compression and bending.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.D, mSection.t, GetMaterialFy(), EElementType.CircularHollow);
        }

        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.D, mSection.t, GetMaterialFy(), EElementType.CircularHollow);
        }

        /// <summary>
        /// Effective inertia is the tube inertia at the effective width for a tube of wall t and
        /// the material yield stress. The other three directions reuse this value.
        /// </summary>
        protected override double GetEffectiveInertiarrPos()
        {
            return mDesignCode.TubeMomentOfInertia(mDesignCode.EffectiveWidthForTube(mSection.t, GetMaterialFy()), mSection.t);
        }

        protected override double GetEffectiveInertiarrNeg()
        {
            return GetEffectiveInertiarrPos();
        }

        protected override double GetEffectiveInertiattPos()
        {
            return GetEffectiveInertiarrPos();
        }

        protected override double GetEffectiveInertiattNeg()
        {
            return GetEffectiveInertiarrPos();
        }

        /// <summary>
        /// The extreme fibre is at the outer radius in every direction, so all four distances
        /// return D / 2.
        /// </summary>
        protected override double GetDistanceToNeutralAxisrPos()
        {
            return mSection.D / 2;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return GetDistanceToNeutralAxisrPos();
        }

        protected override double GetDistanceToNeutralAxistPos()
        {
            return GetDistanceToNeutralAxisrPos();
        }

        protected override double GetDistanceToNeutralAxistNeg()
        {
            return GetDistanceToNeutralAxisrPos();
        }

        #endregion

        #region Public Constructors

        public CMemberHollowCircular14(IDesignCode14 DesignCode, ISeismicDesignCode14 SeismicDesignCode, ISectionCH Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mSeismicDesignCode = SeismicDesignCode;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// These four overrides return null, so no web-buckling coefficient or shear factor is
        /// produced for the tube. The two shear resistance overrides below ignore their Cv
        /// arguments.
        /// </summary>
        public override double? kvr()
        {
            return null;
        }

        public override double? Cvr(double? kv)
        {
            return null;
        }

        public override double? kvt()
        {
            return null;
        }

        public override double? Cvt(double? kv)
        {
            return null;
        }

        public override bool FlexuralTorsionalBucklingApply()
        {
            return false;
        }

        /// <summary>
        /// Class H (hot-formed) tubes use the hot-rolled compressive resistance parameter, and
        /// every other manufacturing category uses the welded one.
        /// </summary>
        public override double ParameterForCompressiveResistance()
        {
            if (ManufacturingCategory == EManufacturingCategory.ClassH)
            {
                return mDesignCode.ParameterForCompressiveResistanceForHotRolled();
            }

            return mDesignCode.ParameterForCompressiveResistanceForWelded();
        }

        public override bool LateralTorsionalBucklingApply()
        {
            return false;
        }

        /// <summary>
        /// Both shear resistances use the same critical stress and the full section area, so the r
        /// and t results are equal for a given member.
        /// </summary>
        public override double? FactoredShearResistancer(double? Cvr)
        {
            var fcr = mDesignCode.FcrTubularMembers(GetMaterialE(), Length, mSection.D, mSection.t);
            return mDesignCode.FactoredShearResistanceForTubularMembers(mSection.Area, fcr, GetMaterialFy());
        }

        public override double FactoredShearResistancet(double? UltimateShearStress, double? Cvt)
        {
            var fcr = mDesignCode.FcrTubularMembers(GetMaterialE(), Length, mSection.D, mSection.t);
            return mDesignCode.FactoredShearResistanceForTubularMembers(mSection.Area, fcr, GetMaterialFy());
        }

        public override double MinimumProbableYieldStress()
        {
            return mSeismicDesignCode.MaximumProbableYieldStressForHSS();
        }

        /// <summary>
        /// The first width-to-thickness limit comes from the seismic circular HSS rule at the
        /// material yield stress, and the class limit argument is not used.
        /// </summary>
        public override double MaximumWidthToThicknessRatioLimit1(double ClassLimit1)
        {
            return mSeismicDesignCode.MaxWidthToThicknessRatioForCircularHSS(GetMaterialFy());
        }

        public override double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
        {
            return ClassLimit1;
        }

        /// <summary>
        /// The HSS slenderness limit applies when ductility is anything other than Moderately and
        /// either spectral ratio reaches its threshold. Example: a short-period ratio of 0.8 meets
        /// 0.75 and selects the HSS limit, while ratios of 0.5 and 0.2 fall through to the base
        /// limit.
        /// </summary>
        public override double? MaximumSlendernessRatio()
        {
            if (Ductility() != EDuctility.Moderately && (SeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio.IsGreaterOrEqualThan(0.75) || SeismicDesignCriteria.OneSecondSpectralAccelerationRatio.IsGreaterOrEqualThan(0.3)))
            {
                return mSeismicDesignCode.MaximumSlendernessRatioForHSS();
            }

            return base.MaximumSlendernessRatio();
        }

        #endregion
    }
}
