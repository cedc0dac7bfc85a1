using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using SteelSectionsLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{
    /// <summary>
    /// IS 800 : 2007 Rolled T supported on stem 
    /// </summary>
    internal class MemberT07LSD : Member07LSD
    {
        IDesignCode07LSD m_designCode;
        ISectionT m_section;

        /// <summary>
        /// Table 10: Buckling class of cross sections, the set of buckling 
        /// curves to be used when calculating the design strength in compression
        /// </summary>
        public override EBucklingClass GetBucklingClassZaxis()
        {
            return EBucklingClass.ClassC;
        }
        /// <summary>
        /// Table 10: Buckling class of cross sections, the set of buckling 
        /// curves to be used when calculating the design strength in compression
        /// </summary>
        public override EBucklingClass GetBucklingClassYaxis()
        {
            return EBucklingClass.ClassC;
        }

        /// <summary>
        /// Shear Area for Minor/T Axis
        /// </summary>
        public override double ShearAreaT()
        {
            // Nomenclature
            return m_section.d * m_section.tw;
        }
        /// <summary>
        /// Shear Area for Major/R Axis
        /// </summary>
        public override double ShearAreaR()
        {
            // Nomenclature
            return m_section.bf * m_section.tf;
        }

        /// <summary>
        /// Section A.2 Segment a is web with fixed edge
        /// </summary>
        public override double GetWebThickness()
        {
            return m_section.tw;
        }

        /// <summary>
        /// Section A.2 Segment b are flanges free on both edge
        /// </summary>
        protected override double GetMaxFlangeThickness()
        {
            // Nomenclature
            return m_section.tf;
        }

        public override double GetShearBucklingDepthR()
        {
            // Width of each flange outstand beside the stem. Example: bf = 150, tw = 8 gives 71.
            return (m_section.bf - m_section.tw) / 2;
        }

        public override double GetShearBucklingDepthT()
        {
            // Stem depth below the flange. Example: d = 150, tf = 10 gives 140.
            return m_section.d - m_section.tf;
        }

        /// <summary>
        /// Adds the section type, points and flange/stem elements to the section classifier
        /// </summary>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)

        {
            // add section type
            SectionClassifier.AddSectionType(ESectionType.eOpenThinWalled);

            // add points
            CSectionClassifier.Point pt1 = SectionClassifier.AddPointInSection(0, m_section.d - 0.5 * m_section.tf);
            // pt2 is the flange–stem junction on the flange centreline, at y = d − tf/2.
            CSectionClassifier.Point pt2 = SectionClassifier.AddPointInSection(0.5 * m_section.bf, m_section.d - 0.5 * m_section.tf);
            CSectionClassifier.Point pt3 = SectionClassifier.AddPointInSection(m_section.bf, m_section.d - 0.5 * m_section.tf);
            // pt4 is the stem tip, so the stem runs from the junction down to y = 0.
            CSectionClassifier.Point pt4 = SectionClassifier.AddPointInSection(0.5 * m_section.bf, 0);

            // add elements
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_Tee,
                    ESegmentOrientation.Horizontal, pt1, pt2, m_section.bf / 2, m_section.tf);

            // Two outstands, each bf/2 wide, meet at pt2. Each half of the flange is classified on
            // its own.
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_Tee,
                    ESegmentOrientation.Horizontal, pt2, pt3, m_section.bf / 2, m_section.tf);

            // The stem is classified with its full depth d, not the junction-to-tip distance d −
            // tf/2.
            SectionClassifier.AddElement(EElementType.Stem_T, ESegmentType.Stem_Tee,
                    ESegmentOrientation.Vertical, pt2, pt4, m_section.d, m_section.tw);
        }

        /// <summary>
        /// Effective section modules for elastic bending about major (z-z) axis
        /// </summary>
        /// <param name="bPositiveMomentr">PositiveMomentr</param>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            if (bPositiveMomentr)
            {
                // A positive moment puts the compression flange on the negative-side modulus, so
                // SrrPNeg is used.
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg,
                    ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos,
                    ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            }
        }

        /// <summary>
        /// Effective section modules for elastic bending about major (z-z) axis
        /// </summary>
        /// <param name="bPositiveMomentr">PositiveMomentr</param>
        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            if (bPositiveMomentr)
            {
                // The tension flange takes the reverse pairing: a positive moment uses SrrPPos.
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPPos,
                    ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.SrrPNeg,
                    ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
            }
        }

        /// <summary>
        /// Effective section modules for elastic bending about minor (y-y) axis
        /// </summary>
        /// <param name="bPositiveMomentt">PositiveMomentt</param>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (bPositiveMomentt)
            {
                // Only bf, tf and Rgc apply to a tee here. The zeros fill the parameters the
                // design code uses for other shapes.
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos,
                  m_section.bf, 0, m_section.tf, 0, 0, 0, 0, 0, 0, m_section.Rgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg,
                 m_section.bf, 0, m_section.tf, 0, 0, 0, 0, 0, 0, m_section.Rgc);
            }
        }

        /// <summary>
        /// Effective section modules for elastic bending about minor (y-y) axis
        /// </summary>
        /// <param name="bPositiveMomentt">PositiveMomentt</param>
        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            if (bPositiveMomentt)
            {
                // About the minor axis, a positive moment uses SttPNeg for the tension flange, the
                // opposite of the compression case.
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPNeg,
                 m_section.bf, 0, m_section.tf, 0, 0, 0, 0, 0, 0, m_section.Rgc);
            }
            else
            {
                return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.SttPPos,
                  m_section.bf, 0, m_section.tf, 0, 0, 0, 0, 0, 0, m_section.Rgc);
            }
        }

        /// <summary>
        /// Effective plastic section moduli
        /// </summary>
        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            // The zero fills a parameter that does not apply to a tee.
            return m_designCode.EffectivePlasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.ZrrP, ClearDepthOfWeb(), m_section.tf, 0,
                    m_section.tw, m_section.Tgc);
        }

        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            return m_designCode.EffectivePlasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.ZttP,
                m_section.bf, 0, m_section.tf, 0, 0, 0, 0, 0, 0, m_section.Rgc);
        }

        public override EShape GetShape()
        {
            return EShape.Tee;
        }

        /// <summary>
        /// MemberT
        /// </summary>
        /// <param name="designCode"></param>
        /// <param name="section"></param>
        /// <param name="material"></param>
        /// <param name="length"></param>
        public MemberT07LSD(IDesignCode07LSD designCode, ISectionT section, Material material, double length)
    : base(designCode, section, material, length)
        {
            // The design code and section are also kept here under their specific interfaces, so
            // tee-only members such as bf, tf and tw can be read.
            m_designCode = designCode;
            m_section = section;
        }
    }
}
