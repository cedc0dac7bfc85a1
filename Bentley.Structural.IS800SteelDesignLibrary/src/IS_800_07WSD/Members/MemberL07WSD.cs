/*
 * Presents a single-angle member to the working stress design base by forwarding its queries to a
 * limit state angle member built from the same design code, section, material and length. Besides
 * the section properties shared with the other shapes, it exposes angle-specific values:
 * slenderness ratios, the equal-leg test, the single-angle design criteria and the buckling
 * slenderness terms. Every override returns the inner member's result unchanged. Criteria set on
 * the wrapper reach the inner member only through UpdateDesignCriteria.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Members {
    internal class MemberL07WSD : Member.Member07WSD {
        #region Private Attributes

        private readonly IDesignCode07WSD m_designCode;
        /// <summary>
        /// Typed as the angle section interface, which is the type the inner limit state member's
        /// constructor takes.
        /// </summary>
        private readonly ISectionL m_section;
        /// <summary>
        /// Readonly and set only in the constructor; all angle calculations in this class are
        /// answered by this instance.
        /// </summary>
        private readonly MemberL07LSD m_memberLSD;

        #endregion

        /// <summary>
        /// K and the length are forwarded unchanged, so the ratio is computed entirely by the inner
        /// member.
        /// </summary>
        public override double SlendernessRatioR(double K, double Lr) {
            return m_memberLSD.SlendernessRatioR(K, Lr);
        }

        public override double SlendernessRatioT(double K, double Lt) {
            return m_memberLSD.SlendernessRatioT(K, Lt);
        }

        // do not validate props to recommended here to
        // avoid exceptions during run-time execution
        public override EBucklingClass GetBucklingClassZaxis()
        {
            // The buckling class comes straight from the inner member.
            return m_memberLSD.GetBucklingClassZaxis();
        }

        public override EBucklingClass GetBucklingClassYaxis()
        {
            return m_memberLSD.GetBucklingClassYaxis();
        }

        public override double ShearAreaT() {
            return m_memberLSD.ShearAreaT();
        }

        public override double ShearAreaR() {
            return m_memberLSD.ShearAreaR();
        }

        public override double GetWebThickness() {
            return m_memberLSD.GetWebThickness();
        }

        /// <summary>
        /// This is not an override, so it is reachable only through a MemberL07WSD reference, not
        /// through the base type.
        /// </summary>
        public bool IsEqualLegAngles() {
            return m_memberLSD.IsEqualLegAngles();
        }

        public override double GetShearBucklingDepthR() {
            return m_memberLSD.GetShearBucklingDepthR();
        }

        public override double GetShearBucklingDepthT() {
            return m_memberLSD.GetShearBucklingDepthT();
        }

        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier) {
            m_memberLSD.AddSegmentsToClassification(SectionClassifier);
        }

        /// <summary>
        /// The getter returns whatever object the inner member exposes; it does not build a
        /// criteria object of its own.
        /// </summary>
        public override ISingleAngleMemberDesignCriteria07LSD SingleAngleDesignCriteria
        {
            get
            {
                return m_memberLSD.SingleAngleDesignCriteria;
            }
        }

        /// <summary>
        /// Whether flexural torsional buckling applies is decided by the inner member.
        /// </summary>
        public override bool IsFlexuralTorsionalBucklingApply() {
            return m_memberLSD.IsFlexuralTorsionalBucklingApply();
        }

        /// <summary>
        /// The result is nullable and a null is passed through unchanged.
        /// </summary>
        public override double? GetLambda_vv() {
            return m_memberLSD.GetLambda_vv();
        }

        public override double? GetLambda_phi() {
            return m_memberLSD.GetLambda_phi();
        }

        /// <summary>
        /// lambda_vv and lambda_phi are plain doubles while GetLambda_vv and GetLambda_phi return
        /// nullable values, so a caller feeding those results in must resolve any null first.
        /// </summary>
        public override double? GetLambda_e(double k1, double k2, double k3, double lambda_vv, double lambda_phi) {
            return m_memberLSD.GetLambda_e(k1, k2, k3, lambda_vv, lambda_phi);
        }

        /// <summary>
        /// A null modulus from the inner member reaches the caller unchanged.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr) {
            return m_memberLSD.EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bPositiveMomentr);
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr) {
            return m_memberLSD.EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bPositiveMomentr);
        }

        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt) {
            return m_memberLSD.EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bPositiveMomentt);
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt) {
            return m_memberLSD.EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bPositiveMomentt);
        }

        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea() {
            return m_memberLSD.EffectivePlasticSectionModulusMajorExcludingShearArea();
        }

        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea() {
            return m_memberLSD.EffectivePlasticSectionModulusMinorExcludingShearArea();
        }

        public override EShape GetShape() {
            return m_memberLSD.GetShape();
        }

        /// <summary>
        /// The base constructor receives the same four arguments before the inner member is created
        /// from them.
        /// </summary>
        public MemberL07WSD(IDesignCode07WSD designCode, ISectionL section, Material material, double length)
            : base(designCode, section, material, length) {
            m_designCode = designCode;
            m_section = section;

            m_memberLSD = new MemberL07LSD(designCode, m_section, material, length);
        }

        /// <summary>
        /// Without this call after criteria change, the inner member keeps calculating with
        /// whatever criteria it held before.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            CopyDesignCriteriaTo(m_memberLSD);
        }
    }
}
