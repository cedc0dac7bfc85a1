/*
 * Models a cold-formed Z member under the 2007 code. It holds a MemberZ2004 built from the same
 * design code, section, material and length, and forwards most geometric, web-crippling,
 * slenderness, bending-reduction and shear-area queries to it. The distortional buckling
 * quantities are computed here instead, from section dimensions and the 2007 design code's
 * formulas. Distortional buckling is enabled only when the section object also implements
 * ISectionColdFormedZWithLips. UpdateDesignCriteria must run after the criteria change so the
 * wrapped member uses the same criteria.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;
using Bentley.Structural.SteelDesign;
using System;
using SteelSectionsLibrary;
using Bentley.Structural.AISISteelDesign.AISI2004.Members;
namespace Bentley.Structural.AISISteelDesign.AISI2007.Members
{
  /// <summary>
  /// Class to get member 2007 .
  /// </summary>
  internal class MemberZ2007 : Member2007
  {
        /// <summary>
        /// Typed as the without-lips interface. The distortional methods below read it as
        /// ISectionColdFormedZWithLips where lip data is needed.
        /// </summary>
        private readonly ISectionColdFormedZWithoutLips m_section;
        private readonly IDesignCode2007 m_designCode;
        /// <summary>
        /// Receives most forwarded queries. It shares the section and material objects passed to
        /// this constructor.
        /// </summary>
        private readonly MemberZ2004 m_member2004;
        public MemberZ2007(IDesignCode2007 designCode, ISectionColdFormedZWithoutLips section, Material material, double length)
          : base(designCode, section, material, length)
        {
            m_section = section;
            m_designCode = designCode;
            m_member2004 = new MemberZ2004(m_designCode as IDesignCode2004,section,material,length);
        }

        /// <summary>
        /// Copies this member's design criteria onto the wrapped 2004 member; without this call,
        /// forwarded queries would use that member's own criteria.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            this.CopyDesignCriteriaTo(m_member2004);
        }

        /// <summary>
        /// Every override from here through FeElasticTorsionalOrFlexuralTorsionalBucklingStress
        /// returns the 2004 member's answer unchanged.
        /// </summary>
        public override SteelSectionsLibrary.ISectionCustom GetSectionCustom()
        {
            return m_member2004.GetSectionCustom();
        }

        public  override double FlangeToLipAngle()
        {
            return m_member2004.FlangeToLipAngle();
        }

        public  override double GetSectionThickness()
        {
            return m_member2004.GetSectionThickness();
        }

        public  override double GetInsideBendRadiousR()
        {
            return m_member2004.GetInsideBendRadiousR();
        }

        public  override double GetFlatDimensionOfFlange()
        {
            return m_member2004.GetFlatDimensionOfFlange();
        }
        public  override double GetFlatDimensionOfWeb()
        {
            return m_member2004.GetFlatDimensionOfWeb();
        }

        public  override EFlangeStiffenessCondition FlangeStiffnessCondition()
        {
            return m_member2004.FlangeStiffnessCondition();
        }

        public  override bool IsWebCripplingApply(double? R_t_Limit)
        {
            return m_member2004.IsWebCripplingApply(R_t_Limit);
        }

        public  override Double? CoefficientC()
        {
            return m_member2004.CoefficientC();
        }

        public  override double InsideBendRadiusCoefficientCR()
        {
            return m_member2004.InsideBendRadiusCoefficientCR();
        }

        public  override double BearingLengthCoefficientCN()
        {
            return m_member2004.BearingLengthCoefficientCN();
        }

        public  override double WebSlendernessCoefficientCh()
        {
            return m_member2004.WebSlendernessCoefficientCh();
        }


        public  override double thetaInRadian()
        {
            return m_member2004.thetaInRadian();
        }


        public  override double GetR_by_t_limit()
        {
            return m_member2004.GetR_by_t_limit();
        }

        public  override double ApplyPhiOmegaWebCrippling()
        {
            return m_member2004.ApplyPhiOmegaWebCrippling();
        }

        public  override double GetPhiOmegaWebCrippling()
        {
            return m_member2004.GetPhiOmegaWebCrippling();
        }

        public  override double? EffectiveSlendernessRatiox(double Kx, double Lx)
        {
            return m_member2004.EffectiveSlendernessRatiox(Kx, Lx);
        }

        public  override double? EffectiveSlendernessRatioy(double Ky, double Ly)
        {
            return m_member2004.EffectiveSlendernessRatioy(Ky, Ly);
        }


        public  override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double sigma_t)
        {
            return m_member2004.FeElasticTorsionalOrFlexuralTorsionalBucklingStress(sigma_t);
        }

        /// <summary>
        /// Returns the section's D as the out-to-out web depth. It feeds the critical length and
        /// both web stiffness formulas below.
        /// </summary>
        public  override double hoOutToOutWebDepth()
        {
            return m_section.D;
        }

        /// <summary>
        /// Flange width less one thickness. For example, B = 60 and t = 2 give 58.
        /// </summary>
        public  override double bForDistortionalBuckling()
        {
            return m_section.B - GetSectionThickness();
        }

        /// <summary>
        /// Lip depth less half a thickness. For example, d = 15 and t = 2 give 14. The section is
        /// read through the same interface that DistortionalBucklingApplies tests for, so only
        /// sections passing that test have a lip depth here.
        /// </summary>
        public  override double dForDistortionalBuckling()
        {
            return (m_section as ISectionColdFormedZWithLips).d - 0.5 * GetSectionThickness();
        }

        /// <summary>
        /// These two and the Fex, Fey and bending-reduction overrides below forward unchanged to
        /// the 2004 member.
        /// </summary>
        public  override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            return m_member2004.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);
        }
        public  override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return m_member2004.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);
        }

        public  override Double? Fex(Double? Cb, Double? ro, Double? Sf, Double? Sigmaey, Double? Sigmat, Double? Ky, Double? Ly, Double? Lu, Double? Cs, Double? CTF)
        {
            return m_member2004.Fex(Cb, ro, Sf, Sigmaey, Sigmat, Ky, Ly, Lu, Cs, CTF);
        }

        public  override Double? Fey(Double? Cb, Double? ro, Double? Sf, Double? Sigmaex, Double? Sigmat, Double? CTF, Double? Cs, Double? Kx, Double? Lx, Double? Lu)
        {
            return m_member2004.Fey(Cb, ro, Sf, Sigmaex, Sigmat, CTF, Cs, Kx, Lx, Lu);
        }

        public  override bool BendingStrengthReductionApply(double Mxx, bool isMomentInMiddleSpan)
        {
            return m_member2004.BendingStrengthReductionApply( Mxx,  isMomentInMiddleSpan);
        }

        public  override bool ReductionFactorConditionLimitsComply()
        {
            return m_member2004.ReductionFactorConditionLimitsComply();
        }

        public  override Double? BendingReductionFactorForBeamsHavingOneFlangeFastened()
        {
            return m_member2004.BendingReductionFactorForBeamsHavingOneFlangeFastened();
        }

        public  override Double? MnWithReductionFactor(double? R, double? Se)
        {
            return m_member2004.MnWithReductionFactor( R,  Se);
        }

        /// <summary>
        /// True only for section objects that also implement the with-lips Z interface; the
        /// compression designer skips its whole distortional chain otherwise.
        /// </summary>
        public  override bool DistortionalBucklingApplies()
        {
            return m_section is ISectionColdFormedZWithLips;
        }

        /// <summary>
        /// Takes the smaller of the bottom and top section moduli. For example, 12.1 and 11.8 give
        /// 11.8.
        /// </summary>
        public  override double? SfyElasticSectionModulus()
        {
            return Math.Min(GetSxBot(), GetSxTop());
        }

        /// <summary>
        /// Sfy must have a value, because the cast to double throws InvalidOperationException on
        /// null.
        /// </summary>
        public  override double? YieldingMoment(double? Sfy)
        {
            return m_designCode.YieldingMoment((double)Sfy, GetMaterialFy());
        }

        /// <summary>
        /// Passes web depth, Poisson-type material value, thickness and the flange properties to
        /// the design code's critical length formula.
        /// </summary>
        public  override double? CriticalDistortionalBucklingLength()
        {
            return m_designCode.CriticalUnbracedLengthForDistortionalBuckling(hoOutToOutWebDepth(), GetMaterialMu(), GetSectionThickness(), IxfFlangeMomentOfInertiaAboutX(), xoDistanceBetweenFlangeWebJunctureAndFlangeCentroidAlongX(), hxDistanceBetweenShearCentreOfFlangeAndCentroidOfFlangeAlongX(), CwfWarpingConstantOfFlange(), IxyfFlangeProductMomentOfInertia(), IyfFlangeMomentOfInertiaAboutY());
        }

        /// <summary>
        /// Orders the end moments by magnitude: the larger becomes M1 and the smaller Mo, and on a
        /// tie M0 is used as Mo. For example, M0 = -8 and M100 = 5 give Mo = 5 and M1 = -8. L and
        /// Lm are cast to double, so both must be non-null.
        /// </summary>
        public  override double? GetBetaValue(double? L, double? Lm, double M0, double M100)
        {
            double Mo;
            double M1;
            if (Math.Abs(M0) > Math.Abs(M100))
            {
                Mo = M100;
                M1 = M0;
            }
            else
            {
                Mo = M0;
                M1 = M100;
            }
            return m_designCode.BetaValueAccountingMomentGradient((double)L, (double)Lm, Mo, M1);
        }
        /// <summary>
        /// Uses the flange properties together with E, G and the torsion constant at length L. L is
        /// cast to double and must be non-null.
        /// </summary>
        public  override double? KphifeStiffness(double? L)
        {
            return m_designCode.kPhi_fe((double)L, GetMaterialE(), IxfFlangeMomentOfInertiaAboutX(), xoDistanceBetweenFlangeWebJunctureAndFlangeCentroidAlongX(), hxDistanceBetweenShearCentreOfFlangeAndCentroidOfFlangeAlongX(), CwfWarpingConstantOfFlange(), IyfFlangeMomentOfInertiaAboutY(), IxyfFlangeProductMomentOfInertia(), GetMaterialG(), JfStVenantTorsionConstant());
        }

        /// <summary>
        /// The web's elastic stiffness depends only on E, thickness, the material mu, web depth and
        /// L.
        /// </summary>
        public  override double? KphiweStiffness(double? L)
        {
            return m_designCode.ElasticRotationalStiffnessProvidedByTheWebToTheFlangeWebJuncture(GetMaterialE(), GetSectionThickness(), GetMaterialMu(), hoOutToOutWebDepth(), (double)L);
        }

        /// <summary>
        /// The flange's geometric stiffness uses area, centroid offsets and inertias at length L.
        /// </summary>
        public  override double? KphifgStiffness(double? L)
        {
            return m_designCode.kPhi_fg((double)L, AfAreaOfFlangePlusEdgeStiffener(), xoDistanceBetweenFlangeWebJunctureAndFlangeCentroidAlongX(), hxDistanceBetweenShearCentreOfFlangeAndCentroidOfFlangeAlongX(), IxyfFlangeProductMomentOfInertia(), IxfFlangeMomentOfInertiaAboutX(), IyfFlangeMomentOfInertiaAboutY(), yoDistanceBetweenFlangeWebJunctureAndFlangeCentroidAlongY());
        }

        public  override double? KphiwgStiffness(double? L)
        {
            return m_designCode.GeometricRotationalStiffnessDemandedByWebFromFlangeWebJuncture(hoOutToOutWebDepth(), GetSectionThickness(), 2.0, (double)L);
        }

        /// <summary>
        /// Each of the six inputs is cast to double, so any null argument throws
        /// InvalidOperationException.
        /// </summary>
        public  override double? FdElasticDistortionalBucklingStress(double? Beta, double? kphife, double? kphiwe, double? kphi, double? kphifg, double? kphiwg)
        {
            return m_designCode.ElasticDistortionalBucklingStress((double)Beta, (double)kphife, (double)kphiwe, (double)kphi, (double)kphifg, (double)kphiwg);
        }

        /// <summary>
        /// The distortional buckling moment comes from Sf and Fd, in that order.
        /// </summary>
        public  override double? Mcrd(double? Sf, double? Fd)
        {
            return m_designCode.DistortionalBucklingMoment((double)Sf, (double)Fd);
        }
        public  override double? LambdadMomentRatio(double? My, double? Mcrd)
        {
            return m_designCode.LambdaDistornionalFactor((double)My, (double)Mcrd);
        }
        /// <summary>
        /// The arguments arrive as Lambdad, My, Mcrd but are passed to the design code as My, Mcrd,
        /// Lambdad.
        /// </summary>
        public  override double? MnDistortionalBuckling(double? Lambdad, double? My, double? Mcrd)
        {
            return m_designCode.MnDistortionalBuckling((double)My, (double)Mcrd, (double)Lambdad);
        }
        /// <summary>
        /// This and the shear-area overrides below forward unchanged to the 2004 member.
        /// </summary>
        public  override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            return m_member2004.DepthOfFlatPortionOfWeb_h(bDepthInRDxn);
        }
        public  override double? ShearArear()
        {
            return m_member2004.ShearArear();
        }
        public  override double? ShearAreat()
        {
            return m_member2004.ShearAreat();
        }
        public  override double? ShearArearP()
        {
            return m_member2004.ShearArearP();
        }
        public  override double? ShearAreatP()
        {
            return m_member2004.ShearAreatP();
        }
    }
}
