/*
 * Adapts an I-section member to the working stress design member base by handing almost all
 * section-property and classification queries to a limit state member. That inner member is built
 * from the same design code, section, material and length. The constructor runs the base
 * constructor, stores the section and design code, then creates the inner member. Every other
 * override returns exactly what the inner member returns, with its arguments passed through in the
 * same order. UpdateDesignCriteria is the only place that hands the inner member to
 * CopyDesignCriteriaTo, so criteria set on this wrapper can reach the forwarded calculations only
 * after it has run.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Members {
    internal class MemberI07WSD : Member.Member07WSD {
        #region Private Attributes

        /// <summary>
        /// Held as the working stress interface type; the same object is also given to the inner
        /// limit state member's constructor.
        /// </summary>
        private readonly IDesignCode07WSD m_designCode;
        private readonly ISectionI m_section;
        /// <summary>
        /// Created once in the constructor and never reassigned, so every forwarded answer comes
        /// from this one instance for the wrapper's whole lifetime.
        /// </summary>
        private readonly MemberI07LSD m_memberLSD;

        #endregion

        // do not validate props to recommended here to
        // avoid exceptions during run-time execution
        public override EBucklingClass GetBucklingClassZaxis()
        {
            // The buckling class comes straight from the inner member; nothing here adjusts it for
            // working stress design.
            return m_memberLSD.GetBucklingClassZaxis();
        }

        public override EBucklingClass GetBucklingClassYaxis()
        {
            return m_memberLSD.GetBucklingClassYaxis();
        }

        /// <summary>
        /// Shear areas are returned unchanged from the inner member, so both design methods see
        /// identical values for the same section.
        /// </summary>
        public override double ShearAreaT()
        {
            return m_memberLSD.ShearAreaT();
        }

        public override double ShearAreaR()
        {
            return m_memberLSD.ShearAreaR();
        }

        public override double GetWebThickness()
        {
            return m_memberLSD.GetWebThickness();
        }

        /// <summary>
        /// Kv goes through untouched and the decision is made entirely by the inner member.
        /// </summary>
        public override bool IsShearBucklingApply(double Kv) {
            return m_memberLSD.IsShearBucklingApply(Kv);
        }

        public override double GetShearBucklingDepthR()
        {
            return m_memberLSD.GetShearBucklingDepthR();
        }

        public override double GetShearBucklingDepthT()
        {
            return m_memberLSD.GetShearBucklingDepthT();
        }

        /// <summary>
        /// The classifier is filled by the inner member, so the segments added are the ones a limit
        /// state design of this section would add.
        /// </summary>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier) {
            m_memberLSD.AddSegmentsToClassification(SectionClassifier);
        }

        public override double ClearDepthOfWeb() {
            return m_memberLSD.ClearDepthOfWeb();
        }

        /// <summary>
        /// The nullable result is returned as is, so a null from the inner member reaches the
        /// caller unchanged; the moment flag is forwarded untouched.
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
        /// The parameter has the limit state capacities type, so callers must supply a limit state
        /// classification result even in working stress design.
        /// </summary>
        public override bool IsBendingDesignPermitted(
            ICombinedForcesSectionClassificationCapacities07LSD secClass) {
            return m_memberLSD.IsBendingDesignPermitted(secClass);
        }

        /// <summary>
        /// secClass is passed through, so which modulus is used for a given slenderness class is
        /// decided by the inner member.
        /// </summary>
        public override double Zer_compFlange(bool bPositiveMomentr, ESlendernessClassification secClass) {
            return m_memberLSD.Zer_compFlange(bPositiveMomentr, secClass);
        }

        public override double Zer_tenFlange(bool bPositiveMomentr, ESlendernessClassification secClass) {
            return m_memberLSD.Zer_tenFlange(bPositiveMomentr, secClass);
        }

        public override double Zet_compFlange(bool bPositiveMomentt, ESlendernessClassification secClass) {
            return m_memberLSD.Zet_compFlange(bPositiveMomentt, secClass);
        }

        public override double Zet_tenFlange(bool bPositiveMomentt, ESlendernessClassification secClass) {
            return m_memberLSD.Zet_tenFlange(bPositiveMomentt, secClass);
        }

        public override double Zpr(ESlendernessClassification secClass) {
            return m_memberLSD.Zpr(secClass);
        }

        public override double Zpt(ESlendernessClassification secClass) {
            return m_memberLSD.Zpt(secClass);
        }

        public override EShape GetShape() {
            return m_memberLSD.GetShape();
        }

        /// <summary>
        /// All ten doubles go to the inner member in declaration order. Because every parameter has
        /// the same type, swapping two here would still compile and would silently exchange their
        /// values.
        /// </summary>
        public override double? AxialAndBendingSectionStrengthInteraction(double N 
            ,double Nd
            , double Mz
            , double My
            , double Mdz
            , double Mdy
            , double Mndz
            , double Mndy
            , double alpha1
            , double alpha2) {
            return m_memberLSD.AxialAndBendingSectionStrengthInteraction(N, Nd, Mz, My, Mdz, Mdy, Mndz, Mndy, alpha1, alpha2);
        }

        /// <summary>
        /// The base constructor runs first with the same four arguments, and only then is the inner
        /// member created, so both are initialised from identical section, material and length.
        /// </summary>
        public MemberI07WSD(IDesignCode07WSD designCode, ISectionI section, Material material, double length)
            : base(designCode, section, material, length) {
            m_section = section;
            m_designCode = designCode;

            m_memberLSD = new MemberI07LSD(designCode, m_section, material, length);
        }

        /// <summary>
        /// Skipping this call after criteria change leaves the inner member, and so every forwarded
        /// result, without the wrapper's current criteria.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            CopyDesignCriteriaTo(m_memberLSD);
        }
    }
}
