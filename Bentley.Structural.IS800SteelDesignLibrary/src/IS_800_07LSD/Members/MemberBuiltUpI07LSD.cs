using System;
using MathExtensions;
using SteelSectionsLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members
{
    /// <summary>
    /// Member class for a welded I cross section, whose top and bottom flanges may differ.
    /// </summary>
    internal class MemberBuiltUpI07LSD : Member.Member07LSD
    {
        #region Members

        /// <summary>
        /// Kept as the concrete section interface so top and bottom flange dimensions are
        /// reachable; the same object also goes to the base.
        /// </summary>
        private readonly ISectionBuiltUpI m_section;
        private readonly IDesignCode07LSD m_designCode;

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Table 10, welded I: flanges up to 40 mm are class b about z and c about y; thicker
        /// flanges class c and d.
        /// </summary>
        public override EBucklingClass GetBucklingClassZaxis()
        {
            // Uses the thicker flange: tfTop 32 mm and tfBot 45 mm give 45 mm > 40 mm, so class C
            // here and class D about y.
            return GetMaxFlangeThickness() <= 40 * UnitConversions.Length.mm ? EBucklingClass.ClassB : EBucklingClass.ClassC;
        }

        public override EBucklingClass GetBucklingClassYaxis()
        {
            return GetMaxFlangeThickness() <= 40 * UnitConversions.Length.mm ? EBucklingClass.ClassC : EBucklingClass.ClassD;
        }

        public override double ShearAreaT()
        {
            // Major-axis shear area from overall depth d and web thickness.
            return m_designCode.ShearAreaMajorForIandChannelSectionsWelded(m_section.d, m_section.tw);
        }

        public override double ShearAreaR()
        {
            // Minor-axis shear area from both flanges' widths and thicknesses.
            return m_designCode.ShearAreaMinorForIandChannelSectionsWelded(m_section.bfTop, m_section.tfTop, m_section.bfBot, m_section.tfBot);
        }

        public override double GetWebThickness()
        {
            return m_section.tw;
        }

        protected override double GetMaxFlangeThickness()
        {
            return Math.Max(m_section.tfTop, m_section.tfBot);
        }

        /// <summary>
        /// Web slenderness against 67ε, scaled by sqrt(Kv/5.35) when transverse stiffeners are
        /// closer than the member length (8.4.2.1).
        /// </summary>
        public override bool IsShearBucklingApply(double Kv)
        {
            // ε = sqrt(250 MPa / fy); e.g. fy = 350 MPa gives ε ≈ 0.845 and an unstiffened limit
            // of about 56.6.
            double fEpsilon = Math.Sqrt((250 * UnitConversions.Stress.MPa) / GetMaterialfy());
            // Stiffeners count only with a positive spacing below the member length; Kv = 21.4
            // then doubles the limit, since sqrt(21.4 / 5.35) = 2.
            if (SpacingOfTransverseStiffener > MathEx.ZERO && SpacingOfTransverseStiffener < Length)
            {
                return ClearDepthOfWeb() / GetWebThickness() > 67.0 * fEpsilon * Math.Sqrt(Kv / 5.35);
            }
            return ClearDepthOfWeb() / GetWebThickness() > 67.0 * fEpsilon;
        }

        public override double GetShearBucklingDepthR()
        {
            // Outstand of the wider flange beyond the web, e.g. bfTop 250, bfBot 300 and tw 10
            // give (300 - 10) / 2 = 145.
            return (Math.Max(m_section.bfTop, m_section.bfBot) - m_section.tw) / 2;
        }

        public override double GetShearBucklingDepthT()
        {
            return ClearDepthOfWeb();
        }

        /// <summary>
        /// Four welded flange outstands of (bf - tw)/2 each, and the web between the flanges
        /// (Table 2).
        /// </summary>
        public override void AddSegmentsToClassification(CSectionClassifier SectionClassifier)
        {
            // Points sit at flange mid-thickness, e.g. d = 500 and tfTop = 20 give yTop = 240.
            double yTop = m_section.d / 2 - m_section.tfTop / 2;
            double yBot = -m_section.d / 2 + m_section.tfBot / 2;
            double outTop = (m_section.bfTop - m_section.tw) / 2;
            double outBot = (m_section.bfBot - m_section.tw) / 2;
            // Points 0 to 2 run left, centre, right across the top flange and 3 to 5 across the
            // bottom; the centre points double as the web's ends.
            CSectionClassifier.Point[] point = new CSectionClassifier.Point[6];
            point[0] = SectionClassifier.AddPointInSection(-m_section.bfTop / 2, yTop);
            point[1] = SectionClassifier.AddPointInSection(0, yTop);
            point[2] = SectionClassifier.AddPointInSection(m_section.bfTop / 2, yTop);
            point[3] = SectionClassifier.AddPointInSection(-m_section.bfBot / 2, yBot);
            point[4] = SectionClassifier.AddPointInSection(0, yBot);
            point[5] = SectionClassifier.AddPointInSection(m_section.bfBot / 2, yBot);
            // Each flange is split into two outstands meeting at the web, each of width outTop or
            // outBot.
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, ESegmentType.Flange_BuiltUpI, ESegmentOrientation.Horizontal, point[0], point[1], outTop, m_section.tfTop);
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, ESegmentType.Flange_BuiltUpI, ESegmentOrientation.Horizontal, point[1], point[2], outTop, m_section.tfTop);
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, ESegmentType.Flange_BuiltUpI, ESegmentOrientation.Horizontal, point[3], point[4], outBot, m_section.tfBot);
            SectionClassifier.AddElement(EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection, ESegmentType.Flange_BuiltUpI, ESegmentOrientation.Horizontal, point[4], point[5], outBot, m_section.tfBot);
            // The web runs from the bottom centre to the top centre and is classified by its clear
            // depth, not the centreline distance between those points.
            SectionClassifier.AddElement(EElementType.Web_I, ESegmentType.Web_I_C, ESegmentOrientation.Vertical, point[4], point[1], ClearDepthOfWeb(), m_section.tw);
        }

        public override double ClearDepthOfWeb()
        {
            // For example d = 500, tfTop = 20 and tfBot = 16 give 464.
            return m_section.d - m_section.tfTop - m_section.tfBot;
        }

        public override double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            // For positive moment this compression-flange variant passes SrrPNeg and the
            // tension-flange variant below passes SrrPPos; negative moment swaps them.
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
            // About the minor axis both flanges are passed separately, so the design code sees
            // unequal flanges as they are.
            return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, bPositiveMomentt ? m_section.SttPPos : m_section.SttPNeg,
                m_section.bfTop, m_section.bfBot, m_section.tfTop, m_section.tfBot, 0, 0, 0, 0, 0, m_section.Rgc);
        }

        public override double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            return m_designCode.EffectiveElasticSectionModulusMinorExcludingShearArea(m_section.Shape, bPositiveMomentt ? m_section.SttPNeg : m_section.SttPPos,
                m_section.bfTop, m_section.bfBot, m_section.tfTop, m_section.tfBot, 0, 0, 0, 0, 0, m_section.Rgc);
        }

        public override double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            return m_designCode.EffectivePlasticSectionModulusMajorExcludingShearArea(m_section.Shape, m_section.ZrrP,
                ClearDepthOfWeb(), m_section.tfTop, m_section.tfBot, m_section.tw, m_section.Tgc);
        }

        public override double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            return m_designCode.EffectivePlasticSectionModulusMinorExcludingShearArea(m_section.Shape, m_section.ZttP,
                m_section.bfTop, m_section.bfBot, m_section.tfTop, m_section.tfBot, 0, 0, 0, 0, 0, m_section.Rgc);
        }

        public override EShape GetShape()
        {
            return EShape.BuiltUpI;
        }

        /// <summary>
        /// 9.3.1.2(b): a = (A - 2 b tf)/A, at most 0.5, here with both flange areas.
        /// </summary>
        private double WebAreaRatio()
        {
            // For example A = 10000 mm² with two 200 × 12 flanges gives (10000 - 2400 - 2400) /
            // 10000 = 0.52, capped to 0.5.
            double A = m_section.Area;
            return Math.Min((A - m_section.bfTop * m_section.tfTop - m_section.bfBot * m_section.tfBot) / A, 0.5);
        }

        public override double Mndz(double Mdz, double n)
        {
            // Mndz and Mndy share the same web-area ratio.
            return m_designCode.MndzForWeldedIorH(Mdz, n, WebAreaRatio());
        }

        public override double Mndy(double Mdy, double n)
        {
            return m_designCode.MndyForWeldedIorH(Mdy, n, WebAreaRatio());
        }

        public override double? AxialAndBendingSectionStrengthInteraction(double N, double Nd, double Mz, double My, double Mdz, double Mdy, double Mndz, double Mndy, double alpha1, double alpha2)
        {
            // Only Mz, My, Mndz, Mndy, alpha1 and alpha2 are passed on, to the design code's
            // equation 1 for plastic and compact sections.
            return m_designCode.CombinedAxialBendingSectionStrengthForPlasticCompactEqn1(Mz, My, Mndz, Mndy, alpha1, alpha2);
        }
        #endregion

        public MemberBuiltUpI07LSD(IDesignCode07LSD designCode, ISectionBuiltUpI section, Material material, double length)
            : base(designCode, section, material, length)
        {
            // Typed references are kept alongside those the base receives from the constructor
            // chain.
            m_section = section;
            m_designCode = designCode;
        }
    }
}
