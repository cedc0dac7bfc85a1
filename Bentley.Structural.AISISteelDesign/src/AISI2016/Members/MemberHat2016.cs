/*
 * Gives a member with an ISectionColdFormedHatWithoutLips section its 2016 behaviour by forwarding
 * every query to a MemberHat2012 built from the same design code, section, material and length. No
 * override here computes a value itself. The delegate is created once in the constructor.
 * UpdateDesignCriteria copies this object's criteria into it and then lets it recompute, so
 * forwarded results reflect a criteria change only after that call. Besides ShearArear and
 * ShearAreat, a second pair, ShearArearP and ShearAreatP, is forwarded, each to its own delegate
 * method.
 */
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Members;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Members
{
    internal class MemberHat2016 : Member2016
    {
        private readonly ISectionColdFormedHatWithoutLips m_section;
        /// <summary>
        /// Readonly delegate made in the constructor; every method below returns its result
        /// unchanged.
        /// </summary>
        private readonly MemberHat2012 m_member2012;

        public MemberHat2016(IDesignCode2016 designCode, ISectionColdFormedHatWithoutLips section, Material material, double length) : base(designCode, section, material, length)
        {
            m_section = section;
            // The as cast hands the delegate null when designCode does not implement
            // IDesignCode2012.
            m_member2012 = new MemberHat2012(designCode as IDesignCode2012, section, material, length);

        }

        override public void UpdateDesignCriteria()
        {
            // The copy must precede the update, or the delegate would recompute from criteria it
            // held before this call.
            CopyDesignCriteriaTo(m_member2012);
            m_member2012.UpdateDesignCriteria();
            return;
        }


        public override ISectionCustom GetSectionCustom()
        {
            return m_member2012.GetSectionCustom();
        }
  

        public override double GetSectionThickness()
        {
            return m_member2012.GetSectionThickness();
        }


        public override double GetInsideBendRadiousR()
        {
            return m_member2012.GetInsideBendRadiousR();
        }


        public override double GetFlatDimensionOfFlange()
        {
            return m_member2012.GetFlatDimensionOfFlange();
        }


        public override double GetFlatDimensionOfWeb()
        {
            return m_member2012.GetFlatDimensionOfWeb();
        }


        // C4.1-2(b), saied stiffed flange with both web stiffeners
        public override EFlangeStiffenessCondition FlangeStiffnessCondition()
        {
            return m_member2012.FlangeStiffnessCondition();
        }


        // Call to get h,  See notes in the Design Guidlines
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)

        {

            // bDepthInRDxn passes through unchanged; which depth the flag selects is settled by
            // the delegate.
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


        // C3.1.2.1.4-1
        public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double beta, double sigma_ex, double sigma_t)

        {
            // beta, sigma_ex and sigma_t are non-nullable and the result is a plain double, so
            // unlike Fex no null can travel through this method.
            return m_member2012.FeElasticTorsionalOrFlexuralTorsionalBucklingStress(beta, sigma_ex, sigma_t);

        }


        // C4.1 (2) saied stiffed flange
        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            return m_member2012.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);

        }


        // C4.1 (2) saied stiffed flange
        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return m_member2012.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);

        }


        // See 3.1.2.1-1 and Table 3.1.2.1-1
        public override double? EndMomentCoefficient(double M0, double M100, double Mmax)
        {
            return m_member2012.EndMomentCoefficient(M0, M100, Mmax);

        }



        // C3.1.2.1 (10)
        public override double? CsxCoefficient(bool PositiveMoment)

        {
            return m_member2012.CsxCoefficient(PositiveMoment);
        }


        // See 3.1.2.1-2 and Table 3.1.2.1-2
        public override double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs, double? CTF)

        {

            // Fex takes Ky, Ly, Lu, Cs, CTF in that order after Sigmat; every argument is double?,
            // so a reordering would compile and pass wrong values silently.
            return m_member2012.Fex(Cb, ro, Sf, Sigmaey, Sigmat, Ky, Ly, Lu, Cs, CTF);
        }


        // Calculate the nominal web crippling strength
        public override double NominalWebCripplingCapacity(double? C, double? Cr, double? Cn, double? Ch, double? N)
        {
            // The five inputs are nullable and pass on untouched, so whichever values the caller
            // gathers, such as those from CoefficientC or BearingLengthCoefficientCN, decide the
            // capacity.
            return m_member2012.NominalWebCripplingCapacity(C, Cr, Cn, Ch, N);
        }


        // Calculate the Ap area for shear capacity
        public override double? ShearArearP()
        {

            // This P pair is forwarded apart from ShearArear and ShearAreat; each reaches a
            // different delegate method, so the pair a caller uses decides which area it gets.
            return m_member2012.ShearArearP();
        }


        // Calculate the At area for tension capacity
        public override double? ShearAreatP()
        {

            // Like ShearArearP, this returns the delegate's nullable value without change.
            return m_member2012.ShearAreatP();
        }


    }
    
}
