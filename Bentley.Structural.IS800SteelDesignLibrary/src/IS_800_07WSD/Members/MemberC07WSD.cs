/*
 * Adapts a C-shaped section to the working-stress design flow. It holds a limit-state member built
 * from the same design code, section, material and length, and forwards almost every geometric and
 * strength query to it. The two buckling-class methods are the exception: they answer ClassC for
 * both axes without consulting the section. Design criteria reach the wrapped member only through
 * UpdateDesignCriteria, which copies this member's criteria across, so it should run after
 * criteria change and before any forwarded check that reads them.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Members
{
    /// <summary>
    /// A class that wraps the C-section class.
    /// </summary>
    internal class MemberC07WSD : Member07WSD
    {
        /// <summary>
        /// Fixed at ClassC for the z axis whatever the section's proportions, unlike the forwarded
        /// queries below.
        /// </summary>
        public override EBucklingClass GetBucklingClassZaxis()
        {
            return EBucklingClass.ClassC;
        }

        /// <summary>
        /// Also fixed at ClassC for the y axis, so both axes use the same buckling class.
        /// </summary>
        public override EBucklingClass GetBucklingClassYaxis()
        {
            return EBucklingClass.ClassC;
        }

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

        public override bool IsShearBucklingApply(double Kv)
        {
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

        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            m_memberLSD.AddSegmentsToClassification(SectionClassifier);
        }

        public override double ClearDepthOfWeb()
        {
            return m_memberLSD.ClearDepthOfWeb();
        }

        /// <summary>
        /// Forwarded with the moment sign flag unchanged; a null result from the wrapped member
        /// comes back as null.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bPositiveMomentr);
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            return m_memberLSD.EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bPositiveMomentr); ;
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

        public override EShape GetShape()
        {
            return m_memberLSD.GetShape();
        }

        /// <summary>
        /// All ten arguments are passed in the same order, so N keeps its sign convention and the
        /// nullable ratio is returned unchanged.
        /// </summary>
        public override double? AxialAndBendingSectionStrengthInteraction(double N, double Nd,
            double Mz, double My, double Mdz, double Mdy, double Mndz, double Mndy,
            double alpha1, double alpha2)
        {
            return m_memberLSD.AxialAndBendingSectionStrengthInteraction(N, Nd, Mz, My,
                Mdz, Mdy, Mndz, Mndy, alpha1, alpha2);
        }

        private readonly ISectionC m_section;
        private readonly IDesignCode07WSD m_designCode;
        /// <summary>
        /// Limit-state counterpart that does the actual calculations; created once in the
        /// constructor and never replaced.
        /// </summary>
        private readonly MemberC07LSD m_memberLSD;
        public MemberC07WSD(IDesignCode07WSD designCode, ISectionC section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_designCode = designCode;
            m_section = section;
            // Builds the wrapped member from the same inputs given to the base, so both describe
            // one physical member.
            m_memberLSD = new MemberC07LSD(m_designCode, m_section, material, length);
        }
        /// <summary>
        /// Copies this member's current design criteria into the wrapped member; forwarded calls
        /// see new criteria only after this runs.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            CopyDesignCriteriaTo(m_memberLSD);
        }
    }
}
