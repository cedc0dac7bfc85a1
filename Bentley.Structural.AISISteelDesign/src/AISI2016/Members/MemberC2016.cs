using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Members;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using SteelSectionsLibrary;
using System;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Members
{
    /// <summary>
    /// Channel (C without lips) member for the 2016 edition. Every calculation, including web
    /// crippling, distortional buckling and the one-flange-fastened reduction R, is returned from a
    /// MemberC2012 on the same section, material and length. ShearReinforcementApplicable is the
    /// one override answered here.
    /// </summary>
    internal class MemberC2016 : Member2016
    {
        private readonly ISectionColdFormedCWithoutLips m_section;
        private readonly MemberC2012 m_member2012;
        private readonly IDesignCode2016 m_designCode;
        private readonly Material m_material;


        public MemberC2016(IDesignCode2016 designCode, ISectionColdFormedCWithoutLips section, Material material, double length) : base(designCode, section, material, length)
        {
            m_section = section;

            m_material = material;
            m_designCode = designCode;

            // The design code goes through an `as` cast to IDesignCode2012. It becomes null for
            // the 2012 member when that interface is not implemented.
            m_member2012 = new MemberC2012(designCode as IDesignCode2012, section, material, length);

        }
        override public void UpdateDesignCriteria()
        {
            // Order matters: criteria copied after the update would not be seen by the 2012
            // member's recalculation.
            CopyDesignCriteriaTo(m_member2012);
            m_member2012.UpdateDesignCriteria();
            return;
        }


        public override double FlangeToLipAngle()
        {
            return m_member2012.FlangeToLipAngle();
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


        public override ISectionCustom GetSectionCustom()
        {
            return m_member2012.GetSectionCustom();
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
       

        // C3.1.2.1-4 Elastic torsional or flexural-torsional buckling stress for closed cross sections
        public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double beta, double sigma_ex, double sigma_t)
        {
            // beta, sigma_ex and sigma_t are plain doubles here, unlike the nullable inputs of the
            // other buckling methods. A caller must resolve any missing value before this call.
            return m_member2012.FeElasticTorsionalOrFlexuralTorsionalBucklingStress(beta, sigma_ex, sigma_t);

        }


        // C's ho are out to out separating the web for sigmat
        public override double hoOutToOutWebDepth()
        {
            return m_member2012.hoOutToOutWebDepth();

        }


        // Calculate dimension b for distorstional buckling
        public override double bForDistortionalBuckling()
        {
            return m_member2012.bForDistortionalBuckling();
        }


        // Calculate dimension d for distortional buckling
        public override double dForDistortionalBuckling()
        {
            return m_member2012.dForDistortionalBuckling();
        }



        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            return m_member2012.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);

        }


        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return m_member2012.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);

        }


        public override double? EndMomentCoefficient(double M0, double M100, double Mmax)
        {
            return m_member2012.EndMomentCoefficient(M0, M100, Mmax);

        }


        // See C3.1.2.1 (11) Double channels with bolt-connected back-to-back
        public override double? CsCoefficient(bool PositiveMoment)
        {

            return m_member2012.CsCoefficient(PositiveMoment);
 
        }



        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)

        {

            // The argument order differs from Fex. Here CTF and Cs come before Kx, Lx, Lu, and all
            // are double?, so a swapped argument would still compile.
            return m_member2012.Fey(Cb, ro, Sf,  Sigmaex,  Sigmat,  CTF, Cs, Kx, Lx, Lu);
 
        }


        // Determine the reduction factor, R, due to the flanges that have no fastened sheating and with finger hole or not
        // See P83 P166 and P184
        public override bool BendingStrengthReductionApply(double Mxx, bool isMomentInMiddleSpan)
        {
            // Mxx and the mid-span flag are forwarded as given. Whether the reduction applies is
            // decided entirely by the 2012 member.
            return m_member2012.BendingStrengthReductionApply(Mxx,isMomentInMiddleSpan);
 
        }


        // Check for reduction factor, R applications
        public override bool ReductionFactorConditionLimitsComply()

        {
            return m_member2012.ReductionFactorConditionLimitsComply();

        }


        // Step 4 Calculate part of the reduction factor, R due to the design guide ( I.e R = 0.85 or 0.60)
        public override double? BendingReductionFactorForBeamsHavingOneFlangeFastened()
        {
            return m_member2012.BendingReductionFactorForBeamsHavingOneFlangeFastened();
        }


        // Step 5 Calculate the reduction factor, R
        public override double? MnWithReductionFactor(double? R, double? Se)
        {
          
            // R and Se are nullable and are passed through without a check. A null reaches the
            // 2012 member as null.
            return m_member2012.MnWithReductionFactor(R,Se);
        }


        // See 3.1.2.1.3, check for distortional buckling 
        public override bool DistortionalBucklingApplies()
        {
            return m_member2012.DistortionalBucklingApplies();
        }


        // See 3.1.2.1.3-1, elastic section modulus
        public override double? SfyElasticSectionModulus()
        {
            return m_member2012.SfyElasticSectionModulus();

        }


        // See 3.1.2.1.3-2, yielding moment
        public override double? YieldingMoment(double? Sfy)
        {
            // Sfy is taken as a parameter rather than read from SfyElasticSectionModulus, so the
            // caller supplies the section modulus to use.
            return m_member2012.YieldingMoment(Sfy);

        }


        // See 3.1.2.1.3-4 determining the critical distortional buckling length calculation
        public override double? CriticalDistortionalBucklingLength()
        {
            return m_member2012.CriticalDistortionalBucklingLength();

        }


        // Determine the Beta bending factor
        public override double? GetBetaValue(double? L, double? Lm, double M0, double M100)
        {
            return m_member2012.GetBetaValue(L, Lm, M0, M100);
        }


        // See 3.1.2.1.3 a and b in (2) and (3)
        public override double? KphifeStiffness(double? L)
        {
            return m_member2012.KphifeStiffness(L);
        }


        // See 3.1.2.1.3 e and f, in (4) and (5)
        public override double? KphiweStiffness(double? L)
        {
            return m_member2012.KphiweStiffness(L);
        }


        // See 3.1.2.1.3 c, in (6)
        public override double? KphifgStiffness(double? L)
        {
            return m_member2012.KphifgStiffness(L);
        }


        // See 3.1.2.1.3 g, in (7)
        public override double? KphiwgStiffness(double? L)
        {
            return m_member2012.KphiwgStiffness(L);
        }


        // See 3.1.2.1.3-(1)
        public override double? FdElasticDistortionalBucklingStress(double? Beta, double? kphife, double? kphiwe, double? kphi, double? kphifg, double? kphiwg)
        {
            // Six stiffness terms are forwarded in the fixed order Beta, kphife, kphiwe, kphi,
            // kphifg, kphiwg. All are double?, so a reordering would not be caught at compile
            // time.
            return m_member2012.FdElasticDistortionalBucklingStress(Beta,  kphife,  kphiwe,  kphi,  kphifg,  kphiwg);

        }


        // See 3.1.2.1.3-(3) (4) and (5)
        public override double? Mcrd(double? Sf, double? Fd)
        {
            return m_member2012.Mcrd(Sf, Fd);

        }


        // See 3.1.2.1.3 - (6)
        public override double? LambdadMomentRatio(double? My, double? Mcrd)
        {
            return m_member2012.LambdadMomentRatio(My, Mcrd);

        }


        // See 3.1.2.1.3-(7) and (8)
        public override double? MnDistortionalBuckling(double? Lambdad, double? My, double? Mcrd)
        {
            // Lambdad, My and Mcrd are forwarded without checks. Their values must be consistent
            // with each other, since none is recomputed here.
            return m_member2012.MnDistortionalBuckling(Lambdad, My, Mcrd);

        }


        // Calculate the depth h of flat portion of the web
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
            // This is answered here rather than by the 2012 member. It is always true for a
            // channel.
            return true;
        }


    }
    
}
