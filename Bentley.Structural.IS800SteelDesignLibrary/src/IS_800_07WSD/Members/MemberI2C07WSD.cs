/*
 * Wraps a limit state member for the I2C section type so that it can serve where a working stress
 * member is expected. The constructor builds that inner member from the same design code, section,
 * material and length that it passes to the base. Each override then returns the inner member's
 * result unchanged. Queries not overridden here, such as the bending permission check or the
 * slenderness-class moduli, resolve to Member07WSD instead of the inner member.
 * UpdateDesignCriteria has to run after criteria change so that CopyDesignCriteriaTo can pass them
 * to the inner member.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Members {
    internal class MemberI2C07WSD : Member.Member07WSD {
        #region Private Attributes

        /// <summary>
        /// Typed as the I2C section interface so the matching limit state member can be constructed
        /// from it.
        /// </summary>
        private readonly ISectionI2C m_section;
        private readonly IDesignCode07WSD m_designCode;
        /// <summary>
        /// The single inner instance that answers all forwarded queries; it is readonly and is set
        /// only in the constructor.
        /// </summary>
        private readonly MemberI2C07LSD m_memberLSD;

        #endregion

        // do not validate props to recommended here to
        // avoid exceptions during run-time execution
        public override EBucklingClass GetBucklingClassZaxis() {
            // The axis buckling class is exactly the inner member's; working stress design does
            // not change it here.
            return m_memberLSD.GetBucklingClassZaxis();
        }

        public override EBucklingClass GetBucklingClassYaxis() {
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
        /// The shear buckling check is delegated with Kv unchanged, so its threshold is whatever
        /// the inner member applies.
        /// </summary>
        public override bool IsShearBucklingApply(double Kv) {
            return m_memberLSD.IsShearBucklingApply(Kv);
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

        public override double ClearDepthOfWeb() {
            return m_memberLSD.ClearDepthOfWeb();
        }

        /// <summary>
        /// Null results pass straight through, so callers must handle a missing modulus themselves.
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
        /// The arguments are forwarded in the declared order; all ten are doubles, so a misordered
        /// call would not be caught by the compiler.
        /// </summary>
        public override double? AxialAndBendingSectionStrengthInteraction(
            double N, double Nd, 
            double Mz, double My, 
            double Mdz, double Mdy, 
            double Mndz, double Mndy, 
            double alpha1, double alpha2) {
            return m_memberLSD.AxialAndBendingSectionStrengthInteraction(N, Nd, Mz, My, Mdz, Mdy, Mndz, Mndy, alpha1, alpha2);
        }

        /// <summary>
        /// Base construction happens before the inner member exists, so nothing the base
        /// constructor triggers can rely on m_memberLSD.
        /// </summary>
        public MemberI2C07WSD(IDesignCode07WSD designCode, ISectionI2C section, Material material, double length)
            : base(designCode, section, material, length) {
            m_section = section;
            m_designCode = designCode;

            m_memberLSD = new MemberI2C07LSD(designCode, m_section, material, length);
        }

        /// <summary>
        /// This is the only link between criteria held by this wrapper and the inner member that
        /// does the calculations.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            CopyDesignCriteriaTo(m_memberLSD);
        }
    }
}
