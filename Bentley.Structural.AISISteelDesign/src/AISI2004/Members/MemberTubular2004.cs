using MathExtensions;
using System;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Members
{
    /// <summary>
    /// Member for Cyllindrical tube cross section type
    /// </summary>
    [Serializable]
    class MemberTubular2004 : Member2004
    {
        private readonly ISectionColdFormedCylindricalTube m_section;
        private readonly IDesignCode2004 m_designCode;

        /// <summary>
        /// Ctor for Cyllindrical tube shape Member
        /// </summary>
        /// <param name="designCode"></param>
        /// <param name="section"></param>
        /// <param name="material"></param>
        /// <param name="length"></param>
        public MemberTubular2004(IDesignCode2004 designCode, ISectionColdFormedCylindricalTube section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            m_designCode = designCode;
        }

        /// <summary>
        /// Get Section thickness
        /// </summary>
        /// <returns></returns>
        public override double GetSectionThickness()
        {
            return m_section.t;
        }

        /// <summary>
        /// Get inside bend radius r
        /// </summary>
        /// <returns></returns>
        public override double GetInsideBendRadiousR()
        {
            // A round tube has no bends, so zero is reported to anything requesting R.
            return 0.0;
        }

        /// <summary>
        /// Is Open section or not
        /// </summary>
        /// <returns></returns>
        public override bool IsOpenCrossSection()
        {
            return false;
        }

        /// <summary>
        /// Check to apply effective section calculation or not
        /// </summary>
        /// <returns></returns>
        public override bool IsEffectiveSectionCalculationApply()
        {
            //Check for OD/t ratio
            if (m_section.D/m_section.t < 0.441 * GetMaterialE()/GetMaterialFy())
                return false;

            // The effective section applies when D/t is at least 0.441 E/Fy. For example, E =
            // 29500 and Fy = 50 give a limit of 260.19, so D/t = 40 returns false.
            return true;
        }

        /// <summary>
        /// Get custom section
        /// </summary>
        /// <returns></returns>
        public override ISectionCustom GetSectionCustom()
        {
            // The pipe is built from the outside diameter and wall thickness only.
            ISectionCustom custom = CustomSections.CreatePipe(m_section.Name, m_section.D, m_section.t);

            custom.CalculateBasicProperties();

            custom.Area = m_section.Area;
            custom.SrrPos = m_section.SrrPos;
            custom.SrrNeg = m_section.SrrNeg;
            custom.SrrPPos = m_section.SrrPPos;
            custom.SrrPNeg = m_section.SrrPNeg;
            custom.SttPos = m_section.SttPos;
            custom.SttNeg = m_section.SttNeg;
            custom.SttPPos = m_section.SttPPos;
            custom.SttPNeg = m_section.SttPNeg;
            custom.Irr = m_section.Irr;
            custom.Itt = m_section.Itt;
            custom.IrrP = m_section.IrrP;
            custom.IttP = m_section.IttP;
            custom.r0 = m_section.r0;
            custom.Cw = m_section.Cw;

            return custom;
        }

        /// <summary>
        /// Check Web Cripping applies or not
        /// </summary>
        /// <param name="R_t_Limit"></param>
        /// <returns></returns>
        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            // Web crippling is never checked for the tube.
            return false;
        }

        /// <summary>
        /// Get depth of web
        /// </summary>
        /// <param name="bDepthInRDxn"></param>
        /// <returns></returns>
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            // D - 2t is the inside diameter, used for both directions because the flag is ignored.
            // For example, D = 4.0 and t = 0.1 give 3.8.
            return m_section.D - 2.0 * GetSectionThickness();
        }

        /// <summary>
        /// Calculate shear area along r
        /// </summary>
        /// <returns></returns>
        public override double? ShearArear()
        {
            // D - t is the diameter measured to mid-wall, and 22/14 is about 1.5714. For example,
            // D = 4.0 and t = 0.1 give 1.5714 * 3.9 * 0.1 = 0.6129.
            return (22.0 / 14.0) * (m_section.D - GetSectionThickness()) * GetSectionThickness();
        }

        /// <summary>
        /// Calculate shear area along t
        /// </summary>
        /// <returns></returns>
        public override double? ShearAreat()
        {
            // The section is axisymmetric, so shear area is the same about both axes.
            return ShearArear();
        }

        /// <summary>
        /// Calculate Fv
        /// </summary>
        /// <param name="kv"></param>
        /// <param name="DepthOfFlatPortionOfWeb_h"></param>
        /// <returns></returns>
        public override double Fv(double kv, double DepthOfFlatPortionOfWeb_h)
        {
            // kv and the web depth are ignored. Shear stress is fixed at 0.6 Fy, so Fy = 50 gives
            // 30.
            return 0.6 * GetMaterialFy();
        }

        /// <summary>
        /// Governing buckling strength for Cyllindrical Tubular members
        /// </summary>
        /// <returns></returns>
        public override bool TorsionalOrFlexuralTorsionalBucklingApply()
        {
            return false;
        }

        /// <summary>
        /// CoefficientR for member
        /// </summary>
        /// <param name="Fe"></param>
        /// <returns></returns>
        public override double? CoefficientR(double Fe)
        {
            // R depends only on Fy and the supplied Fe.
            return m_designCode.CoefficientR(GetMaterialFy(), Fe);
        }

        /// <summary>
        /// Calculate Reduced Area Ao
        /// </summary>
        /// <returns></returns>
        public override double? ReducedAreaAo()
        {
            // Ao is derived from D, Fy, t, E and the gross area.
            return m_designCode.ReducedAreaDueToLocalBucklingAo(m_section.D, GetMaterialFy(), m_section.t, GetMaterialE(), GetSectionArea());
        }


        /// <summary>
        /// Calculate Effective Area for Cyllindrical tubular members
        /// </summary>
        /// <param name="Ao"></param>
        /// <param name="R"></param>
        /// <returns></returns>
        public override double? AeForCyllindricalTubularMembers(double Ao, double R)
        {
            // Ae combines the gross area with the supplied Ao and R.
            return m_designCode.EffectiveAreaForCyllindricalTubularMembers(GetSectionArea(), Ao, R);
        }

        /// <summary>
        /// Get Section Yielding Applies
        /// </summary>
        /// <returns></returns>
        public override bool SectionYieldingApplies()
        {
            return false;
        }

        /// <summary>
        /// Lateral Torsional Buckling Applies
        /// </summary>
        /// <returns></returns>
        public override bool LateralTorsionalBucklingApplies()
        {
            return false;
        }

        /// <summary>
        /// Is section a closed cyllindrical tubular or not
        /// </summary>
        /// <returns></returns>
        public override bool ClosedCyllindricalTubularStrenghtApplies()
        {
            double Dou_by_t = m_designCode.RatioOfOutSideDiameterToWallThickness(m_section.D, GetSectionThickness());
            double limit = m_designCode.RatioLimitOfOutSideDiameterToWallThickness(GetMaterialE(), GetMaterialFy());
            bool ISDouByt_LE_limit = m_designCode.IsRequirementsApplyForClosedCylindricalTubularMembers(Dou_by_t, limit);

            // The tubular strength rules apply only when the D/t ratio satisfies the limit built
            // from E and Fy.
            return ISDouByt_LE_limit;
        }

        /// <summary>
        /// True for Positive and negative moment along angle x dxn
        /// </summary>
        /// <param name="IsPositiveMoment"></param>
        /// <returns></returns>
        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            return true;
        }

        /// <summary>
        /// True for Positive and negative moment along angle y dxn
        /// </summary>
        /// <param name="IsPositiveMoment"></param>
        /// <returns></returns>
        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return true;
        }

        /// <summary>
        /// Calculate Fc for Closed cyllindrical tubular members
        /// </summary>
        /// <param name="Fe"></param>
        /// <returns></returns>
        public override double? Fc(double? Fe)
        {
            // The supplied Fe is not used. Fc comes only from D, t, E and Fy.
            return m_designCode.FcCriticalBucklingStressForClosedCylindricalTubularMembers(m_section.D, GetSectionThickness(), GetMaterialE(), GetMaterialFy());
        }

        /// <summary>
        /// Calculate Mn for Closed cyllindrical tubular members
        /// </summary>
        /// <param name="Fc"></param>
        /// <param name="Sf"></param>
        /// <returns></returns>
        public override double? MnClosedCyllindricalTubular(double? Fc, double? Sf)
        {
            // Fc and Sf must have values, because .Value throws InvalidOperationException on null.
            return m_designCode.MnForClosedCylindricalTubularMembers(Fc.Value, Sf.Value);
        }
    }
}
