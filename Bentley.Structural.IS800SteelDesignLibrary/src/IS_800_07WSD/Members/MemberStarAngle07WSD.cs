/*
 * Adapts a star angle member to the working stress design base by forwarding buckling, shear area,
 * web and classification queries to a limit state star angle member built from the same arguments.
 * Two checks are not forwarded: bending and shear design are always reported as not permitted,
 * whatever the section. UpdateDesignCriteria is the only route for criteria to reach the inner
 * member.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Members {
    internal class MemberStarAngle07WSD : Member.Member07WSD {
        #region Private Attributes

        private readonly IDesignCode07WSD m_designCode;
        private readonly ISectionStarAngle m_section;
        /// <summary>
        /// Created in the constructor and readonly; it answers every forwarded query.
        /// </summary>
        private readonly MemberStarAngle07LSD m_memberLSD;

        #endregion

        // do not validate props to recommended here to
        // avoid exceptions during run-time execution
        public override EBucklingClass GetBucklingClassZaxis()
        {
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
        /// Returns false for any input; the inner member and the classification passed in are never
        /// consulted.
        /// </summary>
        public override bool IsBendingDesignPermitted(ICombinedForcesSectionClassificationCapacities07LSD secClass) {
            return false;
        }

        /// <summary>
        /// Always false, so shear design is never permitted for this member.
        /// </summary>
        public override bool IsShearDesignPermitted() {
            return false;
        }

        /// <summary>
        /// These depths are still forwarded even though shear design is reported as not permitted.
        /// </summary>
        public override double GetShearBucklingDepthR()
        {
            return m_memberLSD.GetShearBucklingDepthR();
        }

        public override double GetShearBucklingDepthT()
        {
            return m_memberLSD.GetShearBucklingDepthT();
        }

        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier) {
            m_memberLSD.AddSegmentsToClassification(SectionClassifier);
        }

        /// <summary>
        /// The base constructor runs first, then the inner member is built from the same design
        /// code, section, material and length.
        /// </summary>
        public MemberStarAngle07WSD(IDesignCode07WSD designCode, ISectionStarAngle section, Material material, double length)
            : base(designCode, section, material, length) {
            m_designCode = designCode;
            m_section = section;

            m_memberLSD = new MemberStarAngle07LSD(designCode, m_section, material, length);
        }

        public override void UpdateDesignCriteria()
        {
            CopyDesignCriteriaTo(m_memberLSD);
        }
    }
}
