/*
 * Fits a member with a user-defined ISectionCustom section to the 2016 member base by forwarding
 * most queries to a MemberCustom2012 built from the same inputs. These include geometry, shear
 * area, flange stiffness, buckling stress, moment coefficient and web crippling. GetSectionCustom
 * is the exception: it answers from the stored section, not the delegate. UpdateDesignCriteria
 * copies this object's criteria into the delegate before the delegate updates, so it has to run
 * after criteria change. Sigmaex, Sigmaey and Sigmat are exposed on their own, and Fex and Fey
 * take such values as arguments instead of computing them.
 */
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Members;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using SteelSectionsLibrary;
using System;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Members
{
    internal class MemberCustom2016 : Member2016
    {
        /// <summary>
        /// The section given to the constructor; it is also handed to the delegate and read back
        /// directly by GetSectionCustom.
        /// </summary>
        private readonly ISectionCustom m_section;
        private readonly MemberCustom2012 m_member2012;

        public MemberCustom2016(IDesignCode2016 designCode, ISectionCustom section, Material material, double length) : base(designCode, section, material, length)
        {
            m_section = section;
            // The as cast hands the delegate null when designCode does not implement
            // IDesignCode2012.
            m_member2012 = new MemberCustom2012(designCode as IDesignCode2012, section, material, length);

        }

        override public void UpdateDesignCriteria()

        {
            // Copy before update, so the delegate recomputes from this object's current criteria
            // rather than its previous ones.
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


        public override double GetFlatDimensionOfFlange()
        {
            return m_member2012.GetFlatDimensionOfFlange();
        }


        public override double GetFlatDimensionOfWeb()
        {
            return m_member2012.GetFlatDimensionOfWeb();
        }


        // Call to get h,  See notes in the Design Guidlines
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


        public override ISectionCustom GetSectionCustom()
        {
            // Returns the stored reference, so the caller gets the very ISectionCustom instance
            // this member was constructed with.
            return m_section;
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


        public override bool LateralTorsionalBucklingApplies()
        {
            
            // Takes no arguments, unlike the box member's variant that receives Fe; the decision
            // rests wholly with the delegate.
            return m_member2012.LateralTorsionalBucklingApplies();
        }



        public override double? Sigmaex(double Kx, double Lx)
        {
   

            // The nullable result fits directly into Fey's Sigmaex parameter, as Sigmaey's result
            // fits Fex's.
            return m_member2012.Sigmaex( Kx, Lx);
        }


        public override double? Sigmaey(double Ky, double Ly)
        {

            return m_member2012.Sigmaey(Ky, Ly);
        }



        public override  double? EndMomentCoefficient(double M0, double M100, double Mmax)
        {
            return m_member2012.EndMomentCoefficient(M0, M100, Mmax);

        }

  


        // C3.2.1-2c Page 55
        public override double? Sigmat(double Kt, double Lt, double ro) 

        {
            // ro is a plain double here but double? in Fex and Fey, so a value can flow from this
            // call into those without conversion.
            return m_member2012.Sigmat(Kt, Lt, ro);
        }


        // C3.1.2.1 (11) for Double C's, see P75  This is same as  CsCoefficient
        public override double? CsxCoefficient(bool PositiveMoment)

        {
            // CsxCoefficient and CsCoefficient reach two distinct delegate methods, so the one a
            // caller picks decides which 2012 rule supplies the coefficient.
            return m_member2012.CsxCoefficient(PositiveMoment);
        }



        // For see 3.1.2.1 (11) for C only
        public override double? CsCoefficient(bool PositiveMoment)

        {
 
            return m_member2012.CsCoefficient(PositiveMoment);
        }


        // See 3.1.2.1-1 and Table 3.1.2.1-1
        public override double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs, double? CTF)

        {

            // Argument order differs between Fex and Fey (Ky, Ly, Lu, Cs, CTF against CTF, Cs, Kx,
            // Lx, Lu); all are double?, so a swap would compile unnoticed.
            return m_member2012.Fex(Cb, ro, Sf, Sigmaey, Sigmat, Ky, Ly, Lu, Cs, CTF);
        }


        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)


        {
            return m_member2012.Fey(Cb, ro, Sf, Sigmaex, Sigmat, CTF, Cs, Kx, Lx, Lu);
        }


        public override double ShapeFactor()
        {
            return m_member2012.ShapeFactor();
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


        // Calculate the R_t_limit value
        public override double GetR_by_t_limit()
        {
            return m_member2012.GetR_by_t_limit();
        }

         
        public override double ApplyPhiOmegaWebCrippling()
        {
            // Applying and reading the phi or omega factor are separate delegate calls; this class
            // keeps no factor of its own.
            return m_member2012.ApplyPhiOmegaWebCrippling();
        }


        public override double GetPhiOmegaWebCrippling()
        {
           return m_member2012.GetPhiOmegaWebCrippling();
        }


    }

}
