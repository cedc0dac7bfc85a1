using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Members {
    internal class MemberIWithCoverPlates07WSD : Member.Member07WSD {
        #region Private Attributes

        private readonly IDesignCode07WSD m_designCode;
        /// <summary>
        /// Held with the cover-plate section interface because the inner limit state member's
        /// constructor takes that type.
        /// </summary>
        private readonly ISectionIWithCoverPlates m_section;
        /// <summary>
        /// Assigned once in the constructor; every forwarded query in this class goes to this
        /// instance.
        /// </summary>
        private readonly MemberIWithCoverPlates07LSD m_memberLSD;

        #endregion


        // do not validate props to recommended here to
        // avoid exceptions during run-time execution
        public override EBucklingClass GetBucklingClassZaxis()
        {
            // The buckling class is taken as is from the inner member.
            return m_memberLSD.GetBucklingClassZaxis();
        }

        public override EBucklingClass GetBucklingClassYaxis() {
            return m_memberLSD.GetBucklingClassYaxis();
        }

        public override double GetWebThickness() {
            return m_memberLSD.GetWebThickness();
        }

        /// <summary>
        /// The inner member decides whether shear buckling applies for the given Kv; this method
        /// adds no check of its own.
        /// </summary>
        public override bool IsShearBucklingApply(double Kv) {
            return m_memberLSD.IsShearBucklingApply(Kv);
        }

        /// <summary>
        /// The classifier receives whatever segments the inner member adds for the plated section.
        /// </summary>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier) {
            m_memberLSD.AddSegmentsToClassification(SectionClassifier);
        }

        public override double ClearDepthOfWeb() {
            return m_memberLSD.ClearDepthOfWeb();
        }

        /// <summary>
        /// A null from the inner member is returned unchanged; the moment-direction flag is not
        /// altered.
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

        /// <summary>
        /// Shear areas for both axes come unchanged from the inner member.
        /// </summary>
        public override double ShearAreaT() {
            return m_memberLSD.ShearAreaT();
        }

        public override double ShearAreaR() {
            return m_memberLSD.ShearAreaR();
        }

        public override double GetShearBucklingDepthR() {
            return m_memberLSD.GetShearBucklingDepthR();
        }

        public override double GetShearBucklingDepthT() {
            return m_memberLSD.GetShearBucklingDepthT();
        }

        public override EShape GetShape() {
            return m_memberLSD.GetShape();
        }

        /// <summary>
        /// All ten doubles are passed in declaration order; because they share one type, a
        /// reordering here would still compile and silently swap values.
        /// </summary>
        public override double? AxialAndBendingSectionStrengthInteraction(double N, double Nd
            , double Mz, double My
            , double Mdz, double Mdy
            , double Mndz, double Mndy
            , double alpha1, double alpha2) {
            return m_memberLSD.AxialAndBendingSectionStrengthInteraction(N, Nd, Mz, My, Mdz, Mdy, Mndz, Mndy, alpha1, alpha2);
        }

        /// <summary>
        /// Base construction comes first, then the inner member is built from the same arguments,
        /// so the two describe the same physical member.
        /// </summary>
        public MemberIWithCoverPlates07WSD(IDesignCode07WSD designCode, ISectionIWithCoverPlates section, Material material, double length)
            : base(designCode, section, material, length) {
            m_section = section;
            m_designCode = designCode;

            m_memberLSD = new MemberIWithCoverPlates07LSD(designCode, m_section, material, length);
        }

        /// <summary>
        /// Call this after criteria change; it is the only route in this class for those criteria
        /// to reach the inner member.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            CopyDesignCriteriaTo(m_memberLSD);
        }
    }
}
