using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Members;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Members
{
    /// <summary>
    /// Equal-leg angle (without lips) member for the 2016 edition. Every override returns the
    /// result of a MemberL2012 on the same section, material and length. Only Fey is overridden
    /// among the buckling stresses, so Fex for the angle comes from Member2016.
    /// </summary>
    internal class MemberL2016 : Member2016
    {
        private readonly ISectionColdFormedEqualLegAnglesWithoutLips m_section;
        private readonly MemberL2012 m_member2012;


        public MemberL2016(IDesignCode2016 designCode, ISectionColdFormedEqualLegAnglesWithoutLips section, Material material, double length) : base(designCode, section, material, length)
        {
            m_section = section;
            // If the design code does not implement IDesignCode2012, the `as` cast passes null to
            // the 2012 member.
            m_member2012 = new MemberL2012(designCode as IDesignCode2012, section, material, length);

        }
        override public void UpdateDesignCriteria()
        {
            // Criteria are copied first, so the 2012 member's update uses this member's current
            // criteria rather than its old ones.
            CopyDesignCriteriaTo(m_member2012);
            m_member2012.UpdateDesignCriteria();
            return;
        }


        public override double GetSectionThickness()
        {
            return m_member2012.GetSectionThickness();
        }


        public override double GetInsideBendRadiousR()
        {
            return m_member2012.GetInsideBendRadiousR();

        }

        public override ISectionCustom GetSectionCustom()
        {
            return m_member2012.GetSectionCustom();
        }


        // Call to get h,  See notes in the Design Guidlines
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)

        {
            // Calculate the depth h of fla tportion of the web
            return m_member2012.DepthOfFlatPortionOfWeb_h(bDepthInRDxn);
        }




        public override double? ShearArear()
        {
         
            return m_member2012.ShearArear();
        }


        public override double? ShearAreat()

        {
            return m_member2012.ShearAreat();
        
        }


        // C4.1-2(c) case iv
        // Check whether this is a unstiffened flange
        public override EFlangeStiffenessCondition FlangeStiffnessCondition()
        {

            return m_member2012.FlangeStiffnessCondition();
        }


        // Check whether to apply Web Crippling
        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            return m_member2012.IsWebCripplingApply(R_t_Limit);
        }


        // Calculate the coefficient C
        public override double? CoefficientC()
        {
            return m_member2012.CoefficientC();
        }


        // Calculate the Coefficient Cr for Interior loading
        public override double InsideBendRadiusCoefficientCR()
        {

            return m_member2012.InsideBendRadiusCoefficientCR();

        }


        // Calculate the Coefficient Cn for Interior loading
        public override double BearingLengthCoefficientCN()
        {


            return m_member2012.BearingLengthCoefficientCN();
        }


        // Calculate the Coefficient Ch for Interior loading
        public override double WebSlendernessCoefficientCh()
        {
           return m_member2012.WebSlendernessCoefficientCh();
        }


        // (Ii) N <=1.5 in. for End One-Flange and Interior Local Web Yielding
        public override double thetaInRadian()

        {
            return m_member2012.thetaInRadian();
        }


        // Replaced the AISI virtual function for L to use Leg1 length for shear capacity
        public override double GetFlatDimensionOfFlange()
        {
            // The flat dimension is taken from the 2012 angle member as is. For an equal-leg
            // angle, flange and web are the two legs.
            return m_member2012.GetFlatDimensionOfFlange();
        }


        // Replaced the AISI virtual function for L to use Leg2 length for shear capacity
        public override double GetFlatDimensionOfWeb()
        {
            return m_member2012.GetFlatDimensionOfWeb();
        }


        // For refering to the section symmetry
        public override SectionSymmetry GetSectionSymmetry()
        {
            // The symmetry comes from the 2012 angle member rather than from Member2016.
            return m_member2012.GetSectionSymmetry();
        }


        // Calculate the R_t_limit value
        public override double GetR_by_t_limit()

        {
            return m_member2012.GetR_by_t_limit();
        }


        public override double ApplyPhiOmegaWebCrippling()
        {
            return m_member2012.ApplyPhiOmegaWebCrippling();
        }


        public override double GetPhiOmegaWebCrippling()
        {
           return m_member2012.GetPhiOmegaWebCrippling();
        }


        // Elastic torsional or flexural-torsional buckling stress for single angles
        public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double beta, double sigma_ex, double sigma_t)

        {

            // The three inputs are non-nullable doubles and are forwarded unchanged.
            return m_member2012.FeElasticTorsionalOrFlexuralTorsionalBucklingStress(beta, sigma_ex, sigma_t);
        }


        // See 3.1.2.1- (1) and Table 3.1.2.1-1
        public override double? EndMomentCoefficient(double M0, double M100, double Mmax)
        {
            return m_member2012.EndMomentCoefficient(M0, M100, Mmax);

        }


        // See 3.1.2.1.1
        public override bool LateralTorsionalBucklingApplies()
        {

            return m_member2012.LateralTorsionalBucklingApplies();

        }


        // See 3.1.2.1.1-1 or -2 based on the connection condition, for single L only
        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)

        {
            // The order here is CTF, Cs, then Kx, Lx, Lu. This differs from Fex, and a swap
            // between double? arguments would not be caught at compile time.
            return m_member2012.Fey(Cb, ro, Sf, Sigmaex, Sigmat, CTF, Cs, Kx, Lx, Lu);
 
        }


        // See 3.1.2.1 (11)
        public override double? CsCoefficient(bool PositiveMoment)
        {

            // Only CsCoefficient is overridden for the angle. CsxCoefficient is not overridden
            // here and comes from Member2016.
            return m_member2012.CsCoefficient(PositiveMoment);
  
        }


        // Calculate the Ap area for shear capacity
        public override double? ShearArearP()
        {

            // This is separate from ShearArear. ShearArearP and ShearAreatP each forward to their
            // own 2012 method.
            return m_member2012.ShearArearP();
        }


        // Calculate the At area for tension capacity
        public override double? ShearAreatP()
        {

            return m_member2012.ShearAreatP();
        }



    }

}
