/*
 * Supplies the Member07LSD base with the section-dependent values for a rectangular box: class a
 * buckling about both axes, no lateral-torsional buckling, shear areas from area, depth and width,
 * four plate elements for classification, effective moduli and reduced moment capacities. The box
 * is taken as symmetric, so one flange thickness tf and one width B are passed wherever the design
 * code takes top and bottom flanges. Formulas are delegated to IDesignCode07LSD; this class only
 * picks the dimensions.
 */
using System;
using MathExtensions;
using SteelSectionsLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{
    /// <summary>
    /// Member class for a rectangular hollow (box) cross section of depth H, width B, flange
    /// thickness tf and web thickness tw.
    /// </summary>
    internal class MemberHollowRectangular07LSD : Member.Member07LSD
    {
        #region Members

        private readonly ISectionBox m_section;
        private readonly IDesignCode07LSD m_designCode;

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Table 10: hot rolled hollow sections buckle in class a about both axes.
        /// </summary>
        public override EBucklingClass GetBucklingClassZaxis() { return EBucklingClass.ClassA; }

        /// <summary>
        /// Same class as about z, so both axes use one buckling curve.
        /// </summary>
        public override EBucklingClass GetBucklingClassYaxis() { return EBucklingClass.ClassA; }

        public override bool IsLateralTortionalBucklingApply()
        {
            // A closed section does not buckle laterally.
            return false;
        }

        public override double ShearAreaT()
        {
            // Major-axis shear area from total area, depth H and width B.
            return m_designCode.ShearAreaMajorForRectangularHollowSections(m_section.Area, m_section.H, m_section.B);
        }

        public override double ShearAreaR()
        {
            return m_designCode.ShearAreaMinorForRectangularHollowSections(m_section.Area, m_section.H, m_section.B);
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
            // For example fy = 410 MPa gives ε ≈ 0.781 and an unstiffened limit of about 52.3 on
            // (H - 2tf) / tw.
            double fEpsilon = Math.Sqrt((250 * UnitConversions.Stress.MPa) / GetMaterialfy());
            // Stiffeners count only with a positive spacing below the member length.
            if (SpacingOfTransverseStiffener > MathEx.ZERO && SpacingOfTransverseStiffener < Length)
            {
                return ClearDepthOfWeb() / GetWebThickness() > 67.0 * fEpsilon * Math.Sqrt(Kv / 5.35);
            }
            return ClearDepthOfWeb() / GetWebThickness() > 67.0 * fEpsilon;
        }

        public override double GetShearBucklingDepthR()
        {
            // Clear width between the two webs, e.g. B = 200 and tw = 10 give 180.
            return m_section.B - 2.0 * m_section.tw;
        }

        public override double GetShearBucklingDepthT()
        {
            return ClearDepthOfWeb();
        }

        /// <summary>
        /// Two internal flange elements of clear width B - 2tw and two webs of clear depth
        /// H - 2tf (Table 2).
        /// </summary>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            // Corner points on the plate centrelines, e.g. H = 300 and tf = 10 give y = 145, and B
            // = 200 and tw = 10 give z = 95.
            double y = m_section.H / 2 - m_section.tf / 2;
            double z = m_section.B / 2 - m_section.tw / 2;
            CSectionClassifier.Point[] point = new CSectionClassifier.Point[4];
            // Points go top-left, top-right, bottom-right, bottom-left.
            point[0] = SectionClassifier.AddPointInSection(-z, y);
            point[1] = SectionClassifier.AddPointInSection(z, y);
            point[2] = SectionClassifier.AddPointInSection(z, -y);
            point[3] = SectionClassifier.AddPointInSection(-z, -y);
            // Both flanges are internal elements of clear width B - 2tw, the bottom one running
            // from point 3 to point 2.
            SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Flange_RectangularHSS, ESegmentOrientation.Horizontal, point[0], point[1], m_section.B - 2.0 * m_section.tw, m_section.tf);
            SectionClassifier.AddElement(EElementType.InternalElementOfCompressionFlange, ESegmentType.Flange_RectangularHSS, ESegmentOrientation.Horizontal, point[3], point[2], m_section.B - 2.0 * m_section.tw, m_section.tf);
            // Each web runs bottom to top on its own side and is classified by its clear depth.
            SectionClassifier.AddElement(EElementType.Web_Box, ESegmentType.Web_RectangularHSS, ESegmentOrientation.Vertical, point[2], point[1], ClearDepthOfWeb(), m_section.tw);
            SectionClassifier.AddElement(EElementType.Web_Box, ESegmentType.Web_RectangularHSS, ESegmentOrientation.Vertical, point[3], point[0], ClearDepthOfWeb(), m_section.tw);
        }

        public override double ClearDepthOfWeb()
        {
            // For example H = 300 and tf = 10 give 280.
            return m_section.H - 2.0 * m_section.tf;
        }

        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            // For positive moment the compression-flange variant passes SrrPNeg and the
            // tension-flange variant SrrPPos.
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
            // B and tf are passed twice, as the equal top and bottom flanges.
            return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, bPositiveMomentt ? m_section.SttPPos : m_section.SttPNeg,
                m_section.B, m_section.B, m_section.tf, m_section.tf, 0, 0, 0, 0, 0, m_section.Rgc);
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, bPositiveMomentt ? m_section.SttPNeg : m_section.SttPPos,
                m_section.B, m_section.B, m_section.tf, m_section.tf, 0, 0, 0, 0, 0, m_section.Rgc);
        }

        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            // tf is passed twice for the equal flanges.
            return m_designCode.EffectivePlasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.ZrrP,
                ClearDepthOfWeb(), m_section.tf, m_section.tf, m_section.tw, m_section.Tgc);
        }

        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            return m_designCode.EffectivePlasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.ZttP,
                m_section.B, m_section.B, m_section.tf, m_section.tf, 0, 0, 0, 0, 0, m_section.Rgc);
        }

        public override EShape GetShape()
        {
            return EShape.Box;
        }

        /// <summary>
        /// 9.3.1.2(c): aw = (A - 2 B tf)/A for bending about z and af = (A - 2 H tw)/A for
        /// bending about y, each at most 0.5.
        /// </summary>
        public override double Mndz(double Mdz, double n)
        {
            double A = m_section.Area;
            // For a 300 × 200 × 10 box with A = 9600 mm², aw = (9600 - 4000) / 9600 ≈ 0.583,
            // capped to 0.5.
            return m_designCode.MndForHSSRectAndBox(Mdz, n, Math.Min((A - 2.0 * m_section.B * m_section.tf) / A, 0.5));
        }

        public override double Mndy(double Mdy, double n)
        {
            double A = m_section.Area;
            // Same box: af = (9600 - 6000) / 9600 = 0.375, below the cap.
            return m_designCode.MndForHSSRectAndBox(Mdy, n, Math.Min((A - 2.0 * m_section.H * m_section.tw) / A, 0.5));
        }

        public override double? AxialAndBendingSectionStrengthInteraction(double N, double Nd, double Mz, double My, double Mdz, double Mdy, double Mndz, double Mndy, double alpha1, double alpha2)
        {
            // Only the moments, reduced capacities and exponents are passed to the design code's
            // equation 1.
            return m_designCode.CombinedAxialBendingSectionStrengthForPlasticCompactEqn1(Mz, My, Mndz, Mndy, alpha1, alpha2);
        }
        #endregion

        public MemberHollowRectangular07LSD(IDesignCode07LSD designCode, ISectionBox section, Material material, double length)
            : base(designCode, section, material, length)
        {
            // Typed references are kept alongside those the base receives.
            m_section = section;
            m_designCode = designCode;
        }
    }
}
