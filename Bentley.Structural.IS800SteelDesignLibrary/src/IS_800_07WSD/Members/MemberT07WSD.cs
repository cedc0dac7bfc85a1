/*
 * Adapts a tee member to the working stress design base by delegating buckling class, shear area,
 * web thickness, shear buckling depth, classification and effective section modulus queries to a
 * limit state tee member. That inner member is built from the same design code, section, material
 * and length passed to the base. Shape is the one query answered locally: it is fixed rather than
 * forwarded. Members not overridden here, such as the shear buckling test and the axial and
 * bending interaction, resolve to Member07WSD. Criteria reach the inner member only through
 * UpdateDesignCriteria.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Members {
    internal class MemberT07WSD : Member.Member07WSD {
        #region Private Attributes

        private readonly IDesignCode07WSD m_designCode;
        /// <summary>
        /// Held with the tee section interface, the type the inner limit state member's constructor
        /// requires.
        /// </summary>
        private readonly ISectionT m_section;
        /// <summary>
        /// Readonly and assigned once; every forwarded query goes to this instance.
        /// </summary>
        private readonly MemberT07LSD m_memberLSD;

        #endregion

        // do not validate props to recommended here to
        // avoid exceptions during run-time execution
        public override EBucklingClass GetBucklingClassZaxis()
        {
            // The buckling class comes unchanged from the inner member.
            return m_memberLSD.GetBucklingClassZaxis();
        }

        public override EBucklingClass GetBucklingClassYaxis()
        {
            return m_memberLSD.GetBucklingClassYaxis();
        }

        /// <summary>
        /// Shear areas are forwarded unchanged, so both design methods use the same values for a
        /// tee.
        /// </summary>
        public override double ShearAreaT()
        {
            return m_memberLSD.ShearAreaT();
        }

        public override double ShearAreaR()
        {
            return m_memberLSD.ShearAreaR();
        }

        public override double GetWebThickness() {
            return m_memberLSD.GetWebThickness();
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
        /// The classifier gets the segments the inner member adds for the tee.
        /// </summary>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier) {
            m_memberLSD.AddSegmentsToClassification(SectionClassifier);
        }

        /// <summary>
        /// A null from the inner member is returned unchanged; the moment flag is passed through as
        /// given.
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

        /// <summary>
        /// Plastic moduli are nullable as well, and a null is not replaced here.
        /// </summary>
        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            return m_memberLSD.EffectivePlasticSectionModulusMajorExcludingShearArea();
        }

        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            return m_memberLSD.EffectivePlasticSectionModulusMinorExcludingShearArea();
        }

        /// <summary>
        /// Fixed to EShape.Tee rather than read from the limit state member. It therefore stays T
        /// whatever that member reports.
        /// </summary>
        public override EShape GetShape() {
            return EShape.Tee;
        }

        /// <summary>
        /// Base construction precedes creation of the inner member, and both use identical
        /// arguments.
        /// </summary>
        public MemberT07WSD(IDesignCode07WSD designCode, ISectionT section, Material material, double length)
            : base(designCode, section, material, length) {
            m_designCode = designCode;
            m_section = section;

            m_memberLSD = new MemberT07LSD(designCode, m_section, material, length);
        }

        /// <summary>
        /// This is the only step in this class that hands the inner member to CopyDesignCriteriaTo,
        /// so it must run after criteria change.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            CopyDesignCriteriaTo(m_memberLSD);
        }
    }
}
