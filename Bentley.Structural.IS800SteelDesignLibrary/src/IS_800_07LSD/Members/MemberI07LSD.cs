using System;
using MathExtensions;
using SteelSectionsLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{
    /// <summary>
    /// Member class for a rolled I cross section with equal flanges.
    /// </summary>
    internal class MemberI07LSD : Member.Member07LSD
    {
        #region Members

        /// <summary>
        /// Typed as ISectionI so the members below can read d, bf, tf, tw and the section moduli
        /// without casts; the base class receives the same object.
        /// </summary>
        private readonly ISectionI m_section;
        /// <summary>
        /// The design code that does the actual shear-area, modulus and interaction formulas; this
        /// class only picks which section values to pass.
        /// </summary>
        private readonly IDesignCode07LSD m_designCode;

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Table 10, rolled I: h/bf above 1.2 with tf up to 40 mm is class a about z, up to 100 mm
        /// class b; h/bf up to 1.2 with tf up to 100 mm is class b; thicker flanges class d.
        /// </summary>
        public override EBucklingClass GetBucklingClassZaxis()
        {
            // Tested first so the class A test below only sees flanges up to 100 mm; for example,
            // tf = 110 mm gives class D whatever d/bf is.
            if (m_section.tf > 100 * UnitConversions.Length.mm)
                return EBucklingClass.ClassD;
            // Example: d = 500 mm, bf = 180 mm gives a ratio of 2.78 > 1.2, so tf = 17 mm gives
            // class A; a ratio of 1.2 or less, or tf between 40 and 100 mm, falls through to class
            // B.
            if (m_section.d / m_section.bf > 1.2 && m_section.tf <= 40 * UnitConversions.Length.mm)
                return EBucklingClass.ClassA;
            return EBucklingClass.ClassB;
        }

        /// <summary>
        /// About y each class is one step lower than about z, with the same limits.
        /// </summary>
        public override EBucklingClass GetBucklingClassYaxis()
        {
            // Same tests and order as the z-axis method, each class shifted down one step.
            if (m_section.tf > 100 * UnitConversions.Length.mm)
                return EBucklingClass.ClassD;
            if (m_section.d / m_section.bf > 1.2 && m_section.tf <= 40 * UnitConversions.Length.mm)
                return EBucklingClass.ClassB;
            return EBucklingClass.ClassC;
        }

        public override double ShearAreaT()
        {
            // The design code forms the major-axis shear area from the overall depth d and the web
            // thickness tw.
            return m_designCode.ShearAreaMajorForIandChannelSectionsRolled(m_section.d, m_section.tw);
        }

        public override double ShearAreaR()
        {
            // The minor-axis shear area comes from the flange width and flange thickness instead.
            return m_designCode.ShearAreaMinorForIandChannelSectionsRolled(m_section.bf, m_section.tf);
        }

        public override double GetWebThickness()
        {
            return m_section.tw;
        }

        protected override double GetMaxFlangeThickness()
        {
            return m_section.tf;
        }

        /// <summary>
        /// Web slenderness against 67ε, scaled by sqrt(Kv/5.35) when transverse stiffeners are
        /// closer than the member length (8.4.2.1).
        /// </summary>
        public override bool IsShearBucklingApply(double Kv)
        {
            // ε = sqrt(250 MPa / fy); fy = 250 MPa gives 1.0, fy = 350 MPa gives about 0.845,
            // which lowers the slenderness limit.
            double fEpsilon = Math.Sqrt((250 * UnitConversions.Stress.MPa) / GetMaterialfy());
            // A spacing of zero, or one not shorter than the member, counts as an unstiffened web
            // and uses the plain 67ε limit.
            if (SpacingOfTransverseStiffener > MathEx.ZERO && SpacingOfTransverseStiffener < Length)
            {
                // Kv = 5.35 gives a factor of 1, the same as the unstiffened limit; a larger Kv
                // raises the limit.
                return GetClearDepth() / GetWebThickness() > 67.0 * fEpsilon * Math.Sqrt(Kv / 5.35);
            }
            // With fy = 250 MPa, the web needs clear depth over thickness above 67 before shear
            // buckling applies.
            return GetClearDepth() / GetWebThickness() > 67.0 * fEpsilon;
        }

        /// <summary>
        /// Example: bf = 180 mm and tw = 8 mm give (180 − 8)/2 = 86 mm per side.
        /// </summary>
        public override double GetShearBucklingDepthR()
        {
            // The flange projects on both sides of the web.
            return (m_section.bf - m_section.tw) / 2;
        }

        public override double GetShearBucklingDepthT()
        {
            // Same clear depth that classification and the major-axis moduli use.
            return ClearDepthOfWeb();
        }

        /// <summary>
        /// Four rolled flange outstands of half the flange width each, and the web between the
        /// flange mid-thickness lines (Table 2).
        /// </summary>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            // The flange mid-thickness line; d = 400 mm and tf = 16 mm give yTop = 192 mm.
            double yTop = m_section.d / 2 - m_section.tf / 2;
            // Three points per flange, tip–centre–tip; the centre points 1 and 4 are shared with
            // the web.
            CSectionClassifier.Point[] point = new CSectionClassifier.Point[6];
            point[0] = SectionClassifier.AddPointInSection(-m_section.bf / 2, yTop);
            point[1] = SectionClassifier.AddPointInSection(0, yTop);
            point[2] = SectionClassifier.AddPointInSection(m_section.bf / 2, yTop);
            point[3] = SectionClassifier.AddPointInSection(-m_section.bf / 2, -yTop);
            point[4] = SectionClassifier.AddPointInSection(0, -yTop);
            point[5] = SectionClassifier.AddPointInSection(m_section.bf / 2, -yTop);
            // Each of the four outstands is given width bf/2 and thickness tf, and typed as a
            // rolled compression-flange outstand.
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, point[0], point[1], m_section.bf / 2, m_section.tf);
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, point[1], point[2], m_section.bf / 2, m_section.tf);
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, point[3], point[4], m_section.bf / 2, m_section.tf);
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfRolledSection, ESegmentType.Flange_I_C, ESegmentOrientation.Horizontal, point[4], point[5], m_section.bf / 2, m_section.tf);
            // The web joins the bottom and top centre points, but its classified depth is
            // ClearDepthOfWeb with thickness tw.
            SectionClassifier.AddElement(EElementType.Web_I, ESegmentType.Web_I_C, ESegmentOrientation.Vertical, point[4], point[1], ClearDepthOfWeb(), m_section.tw);
        }

        public override double ClearDepthOfWeb()
        {
            // d = 400 mm and tf = 16 mm give 368 mm.
            return m_section.d - 2.0 * m_section.tf;
        }

        /// <summary>
        /// Under a positive moment the compression flange takes SrrPNeg; the tension-flange method
        /// uses the opposite pair.
        /// </summary>
        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            // Only the modulus choice differs from the tension-flange method; the clear depth, tw
            // and Tgc are passed unchanged.
            return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, bPositiveMomentr ? m_section.SrrPNeg : m_section.SrrPPos,
                ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            return m_designCode.EffectiveElasticSectionModulusMajorExcludingShearArea(m_section.Shape, bPositiveMomentr ? m_section.SrrPPos : m_section.SrrPNeg,
                ClearDepthOfWeb(), m_section.tw, m_section.Tgc);
        }

        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            // About the minor axis a positive moment gives the compression flange SttPPos, the
            // reverse of the major axis. Both flanges are passed as bf and tf, and the five
            // further arguments are zero.
            return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, bPositiveMomentt ? m_section.SttPPos : m_section.SttPNeg,
                m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, 0, m_section.Rgc);
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            // Under a positive moment the tension flange takes SttPNeg, the opposite of the
            // compression-flange method.
            return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, bPositiveMomentt ? m_section.SttPNeg : m_section.SttPPos,
                m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, 0, m_section.Rgc);
        }

        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            // ZrrP is reduced with the clear web depth; tf is passed twice, once for each equal
            // flange.
            return m_designCode.EffectivePlasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.ZrrP,
                ClearDepthOfWeb(), m_section.tf, m_section.tf, m_section.tw, m_section.Tgc);
        }

        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            // ZttP with the same flange arguments as the minor-axis elastic methods.
            return m_designCode.EffectivePlasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.ZttP,
                m_section.bf, m_section.bf, m_section.tf, m_section.tf, 0, 0, 0, 0, 0, m_section.Rgc);
        }

        public override EShape GetShape()
        {
            return EShape.I;
        }

        /// <summary>
        /// Plastic and compact I sections use the interaction of 9.3.1.1 with the reduced
        /// strengths Mndz and Mndy.
        /// </summary>
        public override double? AxialAndBendingSectionStrengthInteraction(double N, double Nd, double Mz, double My, double Mdz, double Mdy, double Mndz, double Mndy, double alpha1, double alpha2)
        {
            return m_designCode.CombinedAxialBendingSectionStrengthForPlasticCompactEqn1(Mz, My, Mndz, Mndy, alpha1, alpha2);
        }
        #endregion

        public MemberI07LSD(IDesignCode07LSD designCode, ISectionI section, Material material, double length)
            : base(designCode, section, material, length)
        {
            // Kept as typed copies of the references the base receives, so this class can read
            // I-specific members.
            m_section = section;
            m_designCode = designCode;
        }
    }
}
