/*
 * Gives a member with an ISectionColdFormedI2CWithoutLips section its 2016 behaviour by forwarding
 * geometry, shear area, flange stiffness, slenderness and web crippling queries to a
 * MemberBuiltUpI2012 made from the same inputs. The constructor builds that delegate once.
 * UpdateDesignCriteria pushes this object's criteria into it before it recomputes, so criteria
 * changes show up in forwarded results only after that call. Two answers are fixed here instead of
 * forwarded: shear reinforcement is reported as applicable, and the web is not a single
 * unreinforced web. Web crippling is split into coefficient getters and
 * NominalWebCripplingCapacity, which receives coefficients as arguments.
 */
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Members;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Members
{
    internal class MemberBuiltUpI2016 : Member2016
    {
        private readonly ISectionColdFormedI2CWithoutLips m_section;
        /// <summary>
        /// Created once in the constructor; each override except ShearReinforcementApplicable and
        /// IsSingleUnreinforcedWeb returns this object's result unchanged.
        /// </summary>
        private readonly MemberBuiltUpI2012 m_member2012;


        public MemberBuiltUpI2016(IDesignCode2016 designCode, ISectionColdFormedI2CWithoutLips section, Material material, double length) : base(designCode, section, material, length)
        {

            m_section = section;
            // The as cast hands the delegate null when designCode does not implement
            // IDesignCode2012.
            m_member2012 = new MemberBuiltUpI2012(designCode as IDesignCode2012, section, material, length);

        }
        override public void UpdateDesignCriteria()
        {
            // The copy has to happen before the delegate updates, or the delegate would recompute
            // from criteria it held before this call.
            CopyDesignCriteriaTo(m_member2012);
            m_member2012.UpdateDesignCriteria();
            return;
        }



        public override double GetSectionThickness()
        {
            return m_member2012.GetSectionThickness();
        }


        public override double GetFlatDimensionOfFlange()
        {
            return m_member2012.GetFlatDimensionOfFlange();
        }


        public override double GetFlatDimensionOfWeb()
        {
            return m_member2012.GetFlatDimensionOfWeb();
        }

        public override double GetInsideBendRadiousR()
        {
            return m_member2012.GetInsideBendRadiousR();
        }


        public override ISectionCustom GetSectionCustom()
        {
            return m_member2012.GetSectionCustom();
        }


        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {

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


        public override bool ShearReinforcementApplicable()
        {
            // Answered here as true, independent of the section's dimensions and without asking
            // the delegate.
            return true;
        }


        // C4.1-2(b), saied stiffed flange with both web stiffeners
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


        // C3.4-2 nominal strength
        public override double NominalWebCripplingCapacity(double? C, double? Cr, double? Cn, double? Ch, double? N)
        {
            // The five coefficients arrive as nullable arguments and pass on untouched, so the
            // caller chooses which values, such as those from CoefficientC or
            // InsideBendRadiusCoefficientCR, feed the nominal capacity.
            return m_member2012.NominalWebCripplingCapacity(C, Cr, Cn, Ch, N);
        }


        public override double? EffectiveSlendernessRatioy(double Ky, double Ly)
        {
            // Ky and Ly are plain doubles here, unlike the nullable web crippling inputs, while
            // the result stays nullable as the delegate returns it.
            return m_member2012.EffectiveSlendernessRatioy(Ky, Ly);

        }


        public override bool  IsSingleUnreinforcedWeb()
        {
            // only C/Z sections could be single unreinforced web
            return false;

        }


    }
}
