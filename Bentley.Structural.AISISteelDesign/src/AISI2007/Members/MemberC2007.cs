#region namespaces

using System;
using System.Diagnostics.CodeAnalysis;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2004.Members;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;
using SteelSectionsLibrary;

#endregion

namespace Bentley.Structural.AISISteelDesign.AISI2007.Members
{
   /// <summary>
   /// Lipped and unlipped C members checked under the 2007 edition. Almost every override forwards
   /// to a MemberC2004 built over the same section, material and length, so those results follow
   /// the 2004 rules. Distortional buckling is worked out here through the 2007 design code
   /// instead: the critical length, the four rotational stiffnesses, Fd, Mcrd, the slenderness
   /// factor and Mnd.
   /// </summary>
   [SuppressMessage(
      category: "Microsoft.Naming",
      checkId: "CA1707:IdentifiersShouldNotContainUnderscores",
      Justification = "This is prescribed in North American specifications")]
   internal class MemberC2007 : Member2007
   {
      #region Fields

      /// <summary>
      /// Typed as the unlipped interface, yet lipped sections arrive through it too; the type test
      /// in DistortionalBucklingApplies and the cast in dForDistortionalBuckling reach the lipped
      /// form.
      /// </summary>
      private readonly ISectionColdFormedCWithoutLips m_section;
      private readonly IDesignCode2007 m_designCode;
      private readonly MemberC2004 m_member2004;

      #endregion // Fields

      #region Constructor

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="designCode"></param>
      /// <param name="section"></param>
      /// <param name="material"></param>
      /// <param name="length"></param>
      public MemberC2007(IDesignCode2007 designCode,
                         ISectionColdFormedCWithoutLips section,
                         Material material,
                         double length)
          : base(designCode,
                  section,
                  material,
                  length)
      {
         m_section = section;
         m_designCode = designCode;
         // The design code reaches the 2004 member through an as-cast, so it must also implement
         // IDesignCode2004. If it does not, the 2004 member is built with null.
         m_member2004 = new MemberC2004(m_designCode as IDesignCode2004,
             section,
             material,
             length);
      }

      #endregion // Constructor

      #region Overrides of Member2007

      /// <summary>
      /// Method
      /// </summary>
      public override void UpdateDesignCriteria()
      {
         // The 2004 member keeps its own copy of the criteria. Every delegated check uses what was
         // last copied here, so call this after any criteria change and before checking.
         CopyDesignCriteriaTo(m_member2004);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double FlangeToLipAngle()
      {
         return m_member2004.FlangeToLipAngle();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double GetSectionThickness()
      {
         return m_member2004.GetSectionThickness();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double GetInsideBendRadiousR()
      {
         return m_member2004.GetInsideBendRadiousR();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double GetFlatDimensionOfFlange()
      {
         return m_member2004.GetFlatDimensionOfFlange();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double GetFlatDimensionOfWeb()
      {
         return m_member2004.GetFlatDimensionOfWeb();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override ISectionCustom GetSectionCustom()
      {
         return m_member2004.GetSectionCustom();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override EFlangeStiffenessCondition FlangeStiffnessCondition()
      {
         return m_member2004.FlangeStiffnessCondition();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="R_t_Limit"></param>
      /// <returns></returns>
      public override bool IsWebCripplingApply(double? R_t_Limit)
      {
         return m_member2004.IsWebCripplingApply(R_t_Limit);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double? CoefficientC()
      {
         return m_member2004.CoefficientC();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double InsideBendRadiusCoefficientCR()
      {
         return m_member2004.InsideBendRadiusCoefficientCR();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double BearingLengthCoefficientCN()
      {
         return m_member2004.BearingLengthCoefficientCN();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double WebSlendernessCoefficientCh()
      {
         return m_member2004.WebSlendernessCoefficientCh();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double thetaInRadian()
      {
         return m_member2004.thetaInRadian();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double GetR_by_t_limit()
      {
         return m_member2004.GetR_by_t_limit();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double ApplyPhiOmegaWebCrippling()
      {
         return m_member2004.ApplyPhiOmegaWebCrippling();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double GetPhiOmegaWebCrippling()
      {
         return m_member2004.GetPhiOmegaWebCrippling();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="beta"></param>
      /// <param name="sigma_ex"></param>
      /// <param name="sigma_t"></param>
      /// <returns></returns>
      public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double beta, double sigma_ex, double sigma_t)
      {
         return m_member2004.FeElasticTorsionalOrFlexuralTorsionalBucklingStress(beta, sigma_ex, sigma_t);
      }


      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double hoOutToOutWebDepth()
      {
         // This is the full out-to-out depth D, not the flat web depth. Both web rotational
         // stiffnesses below use it, which keeps the elastic and geometric web terms on one basis.
         return m_section.D;
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double bForDistortionalBuckling()
      {
         // Takes half a thickness off each end of the flange. Example: B = 3.0 and t = 0.1 give
         // 2.9.
         return m_section.B - m_section.t;
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double dForDistortionalBuckling()
      {
         // Valid only for a lipped section. For an unlipped one the cast yields null and reading d
         // throws NullReferenceException. DistortionalBucklingApplies returns true only for lipped
         // sections. Half a thickness comes off the lip length. Example: d = 0.8 and t = 0.1 give
         // 0.75.
         return (m_section as ISectionColdFormedCWithLips).d - 0.5 * m_section.t;
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="IsPositiveMoment"></param>
      /// <returns></returns>
      public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
      {
         return m_member2004.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="IsPositiveMoment"></param>
      /// <returns></returns>
      public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
      {
         return m_member2004.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);
      }

      /// <summary>
      ///    CALCULATION OF END MOMENT COEFFICIENT Cex
      /// </summary>
      /// <param name="M0"></param>
      /// <param name="M100"></param>
      /// <param name="Mmax"></param>
      /// <returns></returns>
      public override double? EndMomentCoefficient(double M0, double M100, double Mmax)
      {
         return m_member2004.EndMomentCoefficient(M0, M100, Mmax);
      }

      /// <summary>
      ///    CALCULATION OF Cs COEFFICIENT for member provided with lips
      /// </summary>
      /// <param name="PositiveMoment"></param>
      /// <returns></returns>
      public override double? CsCoefficient(bool PositiveMoment)
      {
         return m_member2004.CsCoefficient(PositiveMoment);
      }

      /// <summary>
      /// Formula - Page8 15-  pdf 29 Elastic Flexural Buckling Stress for Beam
      /// </summary>
      /// <param name="Cb"></param>
      /// <param name="ro"></param>
      /// <param name="Sf"></param>
      /// <param name="Sigmaex"></param>
      /// <param name="Sigmat"></param>
      /// <param name="CTF"></param>
      /// <param name="Cs"></param>
      /// <param name="Kx"></param>
      /// <param name="Lx"></param>
      /// <param name="Lu"></param>
      /// <returns></returns>
      public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex,
          double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)
      {
         return m_member2004.Fey(Cb, ro, Sf, Sigmaex, Sigmat, CTF, Cs, Kx, Lx, Lu);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="Mxx"></param>
      /// <param name="isMomentInMiddleSpan"></param>
      /// <returns></returns>
      public override bool BendingStrengthReductionApply(double Mxx, bool isMomentInMiddleSpan)
      {
         return m_member2004.BendingStrengthReductionApply(Mxx, isMomentInMiddleSpan);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override bool ReductionFactorConditionLimitsComply()
      {
         return m_member2004.ReductionFactorConditionLimitsComply();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double? BendingReductionFactorForBeamsHavingOneFlangeFastened()
      {
         return m_member2004.BendingReductionFactorForBeamsHavingOneFlangeFastened();
      }


      /// <summary>
      /// Calculation of Mn as per eq (k) 3.3.1-1
      /// </summary>
      /// <param name="R"></param>
      /// <param name="Se"></param>
      /// <returns></returns>
      public override double? MnWithReductionFactor(double? R,
          double? Se)
      {
         return m_member2004.MnWithReductionFactor(R,
             Se);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override bool DistortionalBucklingApplies()
      {
         // Both conditions must hold, so an unlipped C never gets a distortional buckling check,
         // braced or not.
         return (!BracedAgainstDistortionalBuckling
             && m_section is ISectionColdFormedCWithLips);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double? SfyElasticSectionModulus()
      {
         // The smaller modulus governs, because that extreme fibre reaches yield first. Example: a
         // top Sx of 1.4 and a bottom Sx of 1.1 give Sfy = 1.1.
         return Math.Min(GetSxBot(), GetSxTop());
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="Sfy"></param>
      /// <returns></returns>
      public override double? YieldingMoment(double? Sfy)
      {
         // Sfy must have a value; a null throws InvalidOperationException.
         return m_designCode.YieldingMoment(Sfy.Value, GetMaterialFy());
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double? CriticalDistortionalBucklingLength()
      {
         // Uses the full depth D with the flange properties supplied by the base class, the same
         // ones the flange stiffnesses below use.
         return m_designCode.CriticalUnbracedLengthForDistortionalBuckling(m_section.D,
             GetMaterialMu(),
             m_section.t,
             IxfFlangeMomentOfInertiaAboutX(),
             xoDistanceBetweenFlangeWebJunctureAndFlangeCentroidAlongX(),
             hxDistanceBetweenShearCentreOfFlangeAndCentroidOfFlangeAlongX(),
             CwfWarpingConstantOfFlange(),
             IxyfFlangeProductMomentOfInertia(),
             IyfFlangeMomentOfInertiaAboutY());
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="L"></param>
      /// <param name="Lm"></param>
      /// <param name="M0"></param>
      /// <param name="M100"></param>
      /// <returns></returns>
      public override double? GetBetaValue(double? L, double? Lm, double M0, double M100)
      {
         double M0Value; // - abs(Mx0) is smaller than abs(Mx100) along the unbraced length Le in consideration
         double M100Value;  // - abs(Mx100) is greater than abs(Mx0) along the unbraced length Le in consideration

         // The comparison is strict, so equal magnitudes keep the given order. The swap only
         // reorders the moments and keeps their signs. Example: M0 = -40 and M100 = 25 give
         // M0Value = 25 and M100Value = -40.
         if (Math.Abs(M0) > Math.Abs(M100)) // - abs(Mx0) is greater than abs(Mx100)
         {
            M0Value = M100;
            M100Value = M0;
         }
         else
         {
            M0Value = M0;
            M100Value = M100;
         }

         // L and Lm must both have values; a null throws InvalidOperationException.
         return m_designCode.BetaValueAccountingMomentGradient(L.Value, Lm.Value, M0Value, M100Value);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="L"></param>
      /// <returns></returns>
      public override double? KphifeStiffness(double? L)
      {
         // Unlike the geometric flange stiffness, this elastic one also needs G and the St. Venant
         // constant J. L must have a value.
         return m_designCode.kPhi_fe(L.Value,
             GetMaterialE(),
             IxfFlangeMomentOfInertiaAboutX(),
             xoDistanceBetweenFlangeWebJunctureAndFlangeCentroidAlongX(),
             hxDistanceBetweenShearCentreOfFlangeAndCentroidOfFlangeAlongX(),
             CwfWarpingConstantOfFlange(),
             IyfFlangeMomentOfInertiaAboutY(),
             IxyfFlangeProductMomentOfInertia(),
             GetMaterialG(),
             JfStVenantTorsionConstant());
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="L"></param>
      /// <returns></returns>
      public override double? KphiweStiffness(double? L)
      {
         return m_designCode.ElasticRotationalStiffnessProvidedByTheWebToTheFlangeWebJuncture(GetMaterialE(),
             m_section.t,
             GetMaterialMu(),
             hoOutToOutWebDepth(),
             L.Value);
      }

      [SuppressMessage(category: "Microsoft.Design",
          checkId: "CA1062:Validate arguments of public methods",
          MessageId = "Bentley.Structural.AISISteelDesign.AISI2004.Members.MemberC2004.DepthOfAssumedEffectiveStiffener.get",
          Justification = "There is such test in the calling MEthod")]
      public override double? KphifgStiffness(double? L)
      {
         return m_designCode.kPhi_fg(L.Value,
             AfAreaOfFlangePlusEdgeStiffener(),
             xoDistanceBetweenFlangeWebJunctureAndFlangeCentroidAlongX(),
             hxDistanceBetweenShearCentreOfFlangeAndCentroidOfFlangeAlongX(),
             IxyfFlangeProductMomentOfInertia(),
             IxfFlangeMomentOfInertiaAboutX(),
             IyfFlangeMomentOfInertiaAboutY(),
             yoDistanceBetweenFlangeWebJunctureAndFlangeCentroidAlongY());
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="L"></param>
      /// <returns></returns>
      public override double? KphiwgStiffness(double? L)
      {
         return m_designCode.GeometricRotationalStiffnessDemandedByWebFromFlangeWebJuncture(hoOutToOutWebDepth(),
             m_section.t,
             2.0,
             L.Value);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="Beta"></param>
      /// <param name="kphife"></param>
      /// <param name="kphiwe"></param>
      /// <param name="kphi"></param>
      /// <param name="kphifg"></param>
      /// <param name="kphiwg"></param>
      /// <returns></returns>
      public override double? FdElasticDistortionalBucklingStress(double? Beta,
          double? kphife,
          double? kphiwe,
          double? kphi,
          double? kphifg,
          double? kphiwg)
      {
         // Every input must have a value. Any null throws InvalidOperationException before the
         // design code is called.
         return m_designCode.ElasticDistortionalBucklingStress(Beta.Value,
             kphife.Value,
             kphiwe.Value,
             kphi.Value,
             kphifg.Value,
             kphiwg.Value);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="Sf"></param>
      /// <param name="Fd"></param>
      /// <returns></returns>
      public override double? Mcrd(double? Sf,
          double? Fd)
      {
         return m_designCode.DistortionalBucklingMoment(Sf.Value, 
            Fd.Value);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="My"></param>
      /// <param name="Mcrd"></param>
      /// <returns></returns>
      public override double? LambdadMomentRatio(double? My,
          double? Mcrd)
      {
         return m_designCode.LambdaDistornionalFactor(My.Value,
             Mcrd.Value);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="Lambdad"></param>
      /// <param name="My"></param>
      /// <param name="Mcrd"></param>
      /// <returns></returns>
      public override double? MnDistortionalBuckling(double? Lambdad,
          double? My,
          double? Mcrd)
      {
         // The design code takes My, Mcrd and Lambdad in that order, while this override takes
         // Lambdad, My and Mcrd. Keep the mapping by name when editing either signature.
         return m_designCode.MnDistortionalBuckling(My.Value,
             Mcrd.Value,
             Lambdad.Value);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="bDepthInRDxn"></param>
      /// <returns></returns>
      public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
      {
         return m_member2004.DepthOfFlatPortionOfWeb_h(bDepthInRDxn);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double? ShearArear()
      {
         return m_member2004.ShearArear();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double? ShearAreat()
      {
         return m_member2004.ShearAreat();
      }

      #endregion
   }
}
