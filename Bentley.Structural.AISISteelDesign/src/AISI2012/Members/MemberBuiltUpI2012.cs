using System;
using SteelSectionsLibrary;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Members;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Members
{
    internal class MemberBuiltUpI2012 : Member2012
    {
        private readonly ISectionColdFormedI2CWithoutLips m_section;
        private readonly MemberBuiltUpI2007 m_member2007;

        public MemberBuiltUpI2012(IDesignCode2012 designCode, ISectionColdFormedI2CWithoutLips section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            // The as-cast hands the wrapped member null if the design code does not implement the
            // 2007 interface.
            m_member2007 = new MemberBuiltUpI2007(designCode as IDesignCode2007, section, material, length);
        }

        public override void UpdateDesignCriteria()
        {
            // The copy must precede the update so the 2007 member recomputes from the criteria
            // currently set on this object.
            CopyDesignCriteriaTo(m_member2007);
            m_member2007.UpdateDesignCriteria();
        }

        public override double GetSectionThickness()
        {
            return m_member2007.GetSectionThickness();
        }

        public override double GetFlatDimensionOfFlange()
        {
            return m_member2007.GetFlatDimensionOfFlange();
        }

        public override double GetFlatDimensionOfWeb()
        {
            return m_member2007.GetFlatDimensionOfWeb();
        }

        /// <summary>
        /// Feeds the inherited RadiusToThicknessRatio, which divides this value by
        /// GetSectionThickness, both taken from the 2007 member.
        /// </summary>
        public override double GetInsideBendRadiousR()
        {
            return m_member2007.GetInsideBendRadiousR();
        }

        public override ISectionCustom GetSectionCustom()
        {
            return m_member2007.GetSectionCustom();
        }

        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            return m_member2007.DepthOfFlatPortionOfWeb_h(bDepthInRDxn);
        }

        public override double? ShearArear()
        {
            return m_member2007.ShearArear();
        }

        public override double? ShearAreat()
        {
            return m_member2007.ShearAreat();
        }

        #region (2.2.1.3) Buckling of flange or flange panel in built-up sections having single unreinforced flange panel

        /// <summary>
        /// Returns the wrapped member's classification of the flange, which selects the
        /// flange-buckling treatment for this section.
        /// </summary>
        public override EFlangeStiffenessCondition FlangeStiffnessCondition()
        {
            return m_member2007.FlangeStiffnessCondition();
        }

        #endregion

        #region (3.1.1.1) Web Crippling

        #region (3.1.1.1) Limits of Applicability
        /// <summary>
        /// The limit is supplied by the caller and forwarded unchanged, so the applicability test
        /// depends on the ratio the caller chose.
        /// </summary>
        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            return m_member2007.IsWebCripplingApply(R_t_Limit);
        }
        #endregion
        /// <summary>
        /// Nullable, unlike the other crippling coefficients, so a caller must handle a missing C
        /// before passing it to NominalWebCripplingCapacity.
        /// </summary>
        public override double? CoefficientC()
        {
            return m_member2007.CoefficientC();
        }
        public override double InsideBendRadiusCoefficientCR()
        {
            return m_member2007.InsideBendRadiusCoefficientCR();
        }
        public override double BearingLengthCoefficientCN()
        {
            return m_member2007.BearingLengthCoefficientCN();
        }
        public override double WebSlendernessCoefficientCh()
        {
            return m_member2007.WebSlendernessCoefficientCh();
        }

        public override double thetaInRadian()
        {
            return m_member2007.thetaInRadian();
        }
        public override double GetR_by_t_limit()
        {
            return m_member2007.GetR_by_t_limit();
        }

        #endregion

        #region (3.1.2.2) (Compressive Capacity) Single Unreinforced Webs

        #region (3.1.2.2) Limits of Applicability
        public override double ApplyPhiOmegaWebCrippling()
        {
            return m_member2007.ApplyPhiOmegaWebCrippling();
        }

        public override double GetPhiOmegaWebCrippling()
        {
            return m_member2007.GetPhiOmegaWebCrippling();
        }

        /// <summary>
        /// Takes the coefficients as inputs instead of fetching them. With C, Cr, Cn, Ch from the
        /// getters above and N the bearing length, the 2007 member combines them into the nominal
        /// capacity.
        /// </summary>
        public override double NominalWebCripplingCapacity(double? C, double? Cr, double? Cn, double? Ch, double? N)
        {
            return m_member2007.NominalWebCripplingCapacity(C, Cr, Cn, Ch, N);
        }
        #endregion

        #region (3.2.1) / (3.3.1) with effective I/r value 0.8

        /// <summary>
        /// Ky and Ly are forwarded as given, so the effective length factor and unbraced length
        /// come from the caller.
        /// </summary>
        public override double? EffectiveSlendernessRatioy(double Ky, double Ly)
        {
            return m_member2007.EffectiveSlendernessRatioy(Ky, Ly);
        }

        #endregion

        #region (3.4.1.1) Check Geometry
        /// <summary>
        /// Answered locally without consulting the wrapped member: this section is always reported
        /// as not having a single unreinforced web.
        /// </summary>
        public override bool IsSingleUnreinforcedWeb()
        {
            return false;
        }
        #endregion

        #endregion
    }
}
