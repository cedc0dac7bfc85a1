using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;
using SteelSectionsLibrary;
using Bentley.Structural.AISISteelDesign.AISI2004.Members;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Members
{
    internal class MemberBuiltUpI2007 : Member2007
    {      
        #region Private Data

        private readonly ISectionColdFormedI2CWithoutLips m_section;
        private readonly IDesignCode2007 m_designCode;
        /// <summary>
        /// Separate 2004 member with its own criteria state. Every override below except
        /// IsSingleUnreinforcedWeb reads from it.
        /// </summary>
        private readonly MemberBuiltUpI2004 m_member2004;
        #endregion

        #region Constructors
        public MemberBuiltUpI2007(IDesignCode2007 designCode, ISectionColdFormedI2CWithoutLips section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            m_designCode = designCode;
            // The as-cast passes null to the delegate if the design code does not implement
            // IDesignCode2004.
            m_member2004 = new MemberBuiltUpI2004(m_designCode as Bentley.Structural.AISISteelDesign.AISI2004.DesignCode.IDesignCode2004, section, material, length);
        }
        #endregion

        /// <summary>
        /// Copies the 2004-level criteria onto the delegate so that web-crippling inputs such as
        /// bearing length and loading condition match this object.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            base.CopyDesignCriteriaTo(m_member2004);
        }
        public override double GetSectionThickness()
        {
            return m_member2004.GetSectionThickness();
        }
        public override double GetFlatDimensionOfFlange()
        {
            return m_member2004.GetFlatDimensionOfFlange();
        }
        public override double GetFlatDimensionOfWeb()
        {
            return m_member2004.GetFlatDimensionOfWeb();
        }
        public override double GetInsideBendRadiousR()
        {
            return m_member2004.GetInsideBendRadiousR();
        }
        public override ISectionCustom GetSectionCustom()
        {
            return m_member2004.GetSectionCustom();
        }
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            return m_member2004.DepthOfFlatPortionOfWeb_h(bDepthInRDxn);
        }
        public override double? ShearArear()
        {
            return m_member2004.ShearArear();
        }
        public override double? ShearAreat()
        {
            return m_member2004.ShearAreat();
        }
        public override EFlangeStiffenessCondition FlangeStiffnessCondition()
        {
            return m_member2004.FlangeStiffnessCondition();
        }
        /// <summary>
        /// The web-crippling members below all forward to the delegate. Their applicability,
        /// coefficients, factors and capacity therefore come from one object and the criteria it
        /// last received.
        /// </summary>
        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            return m_member2004.IsWebCripplingApply(R_t_Limit);
        }
        public override double? CoefficientC()
        {
            return m_member2004.CoefficientC();
        }
        public override double InsideBendRadiusCoefficientCR()
        {
            return m_member2004.InsideBendRadiusCoefficientCR();
        }
        public override double BearingLengthCoefficientCN()
        {
            return m_member2004.BearingLengthCoefficientCN();
        }
        public override double WebSlendernessCoefficientCh()
        {
            return m_member2004.WebSlendernessCoefficientCh();
        }
        public override double thetaInRadian()
        {
            return m_member2004.thetaInRadian();
        }
        public override double GetR_by_t_limit()
        {
            return m_member2004.GetR_by_t_limit();
        }
        public override double ApplyPhiOmegaWebCrippling()
        {
            return m_member2004.ApplyPhiOmegaWebCrippling();
        }
        public override double GetPhiOmegaWebCrippling()
        {
            return m_member2004.GetPhiOmegaWebCrippling();
        }
        /// <summary>
        /// C, Cr, Cn, Ch and N are nullable and passed through unchanged; the delegate decides how
        /// nulls are handled.
        /// </summary>
        public override double NominalWebCripplingCapacity(double? C, double? Cr, double? Cn, double? Ch, double? N)
        {
            return m_member2004.NominalWebCripplingCapacity(C, Cr, Cn, Ch, N);
        }
        /// <summary>
        /// Only the y-axis slenderness is forwarded; any other slenderness value comes from the
        /// inherited implementation.
        /// </summary>
        public override double? EffectiveSlendernessRatioy(double Ky, double Ly)
        {
            return m_member2004.EffectiveSlendernessRatioy(Ky, Ly);
        }
        /// <summary>
        /// Answered here as false rather than by the delegate, so any caller treats this section as
        /// not having a single unreinforced web.
        /// </summary>
        public override bool IsSingleUnreinforcedWeb()
        {
            return false ;
        }
    }
}
