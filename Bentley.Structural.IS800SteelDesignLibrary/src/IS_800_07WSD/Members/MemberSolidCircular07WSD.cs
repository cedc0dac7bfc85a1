/*
 * Answers IS 800 working-stress queries for a solid circular bar member. It forwards
 * section-dependent results to an LSD member built from the same design code, section, material
 * and length. Every override except UpdateDesignCriteria returns the LSD member's answer
 * unchanged. These include buckling classes, lateral-torsional buckling applicability, shear areas
 * and depths, whether shear buckling is possible, web and flange dimensions, effective section
 * moduli, Mndz, Mndy and the axial-bending interaction. UpdateDesignCriteria hands the inner
 * member its criteria after construction.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;
using BucklingClass = Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode.EBucklingClass;
using Member = Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Members
{
    /// <summary>
    /// Solid circular IS800-2007 WSD member
    /// </summary>
    internal class MemberSolidCircular07WSD : IS_800_07WSD.Member.Member07WSD
    {
        #region Data Members

        private readonly IDesignCode07WSD m_designCode;
        /// <summary>
        /// Kept as the circular bar section type so the LSD member can be built from it.
        /// </summary>
        private readonly ISectionCircularBar m_section;
        /// <summary>
        /// Created once in the constructor and never replaced; it answers every forwarded query.
        /// </summary>
        private readonly MemberSolidCircular07LSD m_memberLSD;

        #endregion Data Members

        #region Read-Only Properties

        #endregion Read-Only Properties

        #region Public Methods


        public override BucklingClass GetBucklingClassZaxis() { return m_memberLSD.GetBucklingClassZaxis(); }

        public override BucklingClass GetBucklingClassYaxis() { return m_memberLSD.GetBucklingClassYaxis(); }

        /// <summary>
        /// Lateral-torsional buckling applicability comes from the LSD member, so both methods
        /// treat this shape alike.
        /// </summary>
        public override bool IsLateralTortionalBucklingApply() { return m_memberLSD.IsLateralTortionalBucklingApply(); }

        public override double ShearAreaT() { return m_memberLSD.ShearAreaT(); }

        public override double ShearAreaR() { return m_memberLSD.ShearAreaR(); }

        /// <summary>
        /// This shape overrides the no-argument shear-buckling test rather than the Kv-based one;
        /// the result is the LSD member's.
        /// </summary>
        public override bool IsShearBucklingPossible() { return m_memberLSD.IsShearBucklingPossible(); }

        public override double GetShearBucklingDepthR() { return m_memberLSD.GetShearBucklingDepthR(); }

        public override double GetShearBucklingDepthT() { return m_memberLSD.GetShearBucklingDepthT(); }

        public override double GetWebThickness() { return m_memberLSD.GetWebThickness(); }

        public override double ClearDepthOfWeb() { return m_memberLSD.ClearDepthOfWeb(); }

        /// <summary>
        /// The protected GetMaxFlangeThickness is answered by the LSD method
        /// GetMaximumFlangeThickness, whose name differs.
        /// </summary>
        protected override double GetMaxFlangeThickness() { return m_memberLSD.GetMaximumFlangeThickness(); }

        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier) { m_memberLSD.AddSegmentsToClassification(SectionClassifier); }

        /// <summary>
        /// The effective section modulus queries pass the moment-sign flag unchanged and can return
        /// null when the LSD member does.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bPositiveMomentr);
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bPositiveMomentr);
        }

        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bPositiveMomentt);
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bPositiveMomentt);
        }

        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            return m_memberLSD.EffectivePlasticSectionModulusMajorExcludingShearArea();
        }

        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            return m_memberLSD.EffectivePlasticSectionModulusMinorExcludingShearArea();
        }

        public override EShape GetShape() { return m_memberLSD.GetShape(); }

        /// <summary>
        /// Both reduced moment capacities take the design moment and n as given and return the LSD
        /// result.
        /// </summary>
        public override double Mndz(double Mdz, double n) { return m_memberLSD.Mndz(Mdz, n); }

        public override double Mndy(double Mdy, double n) { return m_memberLSD.Mndy(Mdy, n); }

        /// <summary>
        /// All ten arguments are passed in the same order; the possibly null interaction value is
        /// the LSD one.
        /// </summary>
        public override double? AxialAndBendingSectionStrengthInteraction(double N, double Nd, double Mz, double My,
            double Mdz, double Mdy, double Mndz, double Mndy, double alpha1, double alpha2)
        {
            return m_memberLSD.AxialAndBendingSectionStrengthInteraction(N, Nd, Mz, My, Mdz, Mdy, Mndz, Mndy, alpha1, alpha2);
        }
        #endregion Public Methods

        #region Constructors

        public MemberSolidCircular07WSD(IDesignCode07WSD designCode, ISectionCircularBar section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_designCode = designCode;
            m_section = section;
            // Same arguments as the base constructor, so forwarded and inherited results refer to
            // one section, material and length.
            m_memberLSD = new MemberSolidCircular07LSD(designCode, m_section, material, length);
        }

        #endregion Constructors

        #region Overrides

        public override void UpdateDesignCriteria()
        {
            // Hands the inner member to CopyDesignCriteriaTo; this is the only point after
            // construction where that member is given criteria.
            CopyDesignCriteriaTo(m_memberLSD);
        }

        #endregion Overrides
    }
}
