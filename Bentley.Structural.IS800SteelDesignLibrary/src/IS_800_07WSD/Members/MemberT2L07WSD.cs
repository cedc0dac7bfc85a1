/*
 * Adapts a double-angle member to the working stress design base by forwarding section queries to
 * a limit state double-angle member. That member is built from the same design code, section,
 * material and length given to the base. The buckling class, shear areas, web thickness, shear
 * buckling depths, classification segments, effective moduli and shape all come from the inner
 * member unchanged. A private helper also exposes the inner member's continuous-contact test
 * within this class. Criteria set on the wrapper reach the inner member only when
 * UpdateDesignCriteria runs.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Members {
    internal class MemberT2L07WSD : Member.Member07WSD {
        #region Private Attributes

        private readonly IDesignCode07WSD m_designCode;
        /// <summary>
        /// Typed as the double-angle section interface, the type the inner limit state member is
        /// constructed with.
        /// </summary>
        private readonly ISectionDoubleAngle m_section;
        /// <summary>
        /// Set once in the constructor; every forwarded query is answered by this instance.
        /// </summary>
        private readonly MemberT2L07LSD m_memberLSD;

        #endregion


        // do not validate props to recommended here to
        // avoid exceptions during run-time execution
        public override EBucklingClass GetBucklingClassZaxis()
        {
            // The buckling class is the inner member's, with no working stress adjustment.
            return m_memberLSD.GetBucklingClassZaxis();
        }

        public override EBucklingClass GetBucklingClassYaxis()
        {
            return m_memberLSD.GetBucklingClassYaxis();
        }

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

        /// <summary>
        /// Private, so the inner member's contact test can be reached only from inside this class.
        /// </summary>
        private bool AnglesInContinuousContact() {
            return m_memberLSD.AnglesInContinuousContact();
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
        /// The classifier receives the same segments a limit state design of this double angle
        /// would add.
        /// </summary>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier) {
            m_memberLSD.AddSegmentsToClassification(SectionClassifier);
        }

        /// <summary>
        /// Null results from the inner member are returned unchanged to the caller.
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

        /// <summary>
        /// Unlike the tee wrapper, the shape here is read from the inner member rather than fixed.
        /// </summary>
        public override EShape GetShape() {
            return m_memberLSD.GetShape();
        }

        /// <summary>
        /// The base is constructed first, and the inner member is then built from the same four
        /// arguments.
        /// </summary>
        public MemberT2L07WSD(IDesignCode07WSD designCode, ISectionDoubleAngle section, Material material, double length)
            : base(designCode, section, material, length) {
            m_designCode = designCode;
            m_section = section;

            m_memberLSD = new MemberT2L07LSD(designCode, m_section, material, length);
        }

        /// <summary>
        /// Forwarded calculations see criteria changed on this wrapper only after this call has
        /// run.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            CopyDesignCriteriaTo(m_memberLSD);
        }
    }
}
