/*
 * Adapts an equal-leg angle member without lips to the 2007 member interface by wrapping a
 * MemberL2004 built from the same design code, section, material and length. Every override except
 * UpdateDesignCriteria returns the 2004 member's result, with arguments passed through unchanged.
 * This covers section symmetry, lateral-torsional buckling, web crippling and the elastic buckling
 * stresses. UpdateDesignCriteria hands the wrapped member to the inherited CopyDesignCriteriaTo;
 * it needs to run when criteria on this member change, so that the wrapped object computes with
 * the same criteria.
 */
#region namespaces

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
   /// The suppression covers underscore names that this class overrides, such as GetR_by_t_limit
   /// and DepthOfFlatPortionOfWeb_h.
   /// </summary>
   [SuppressMessage(
      category: "Microsoft.Naming",
      checkId: "CA1707:IdentifiersShouldNotContainUnderscores",
      Justification = "This is prescribed in North American specifications")]
   internal class MemberL2007 : Member2007
   {
      #region Fields

      /// <summary>
      /// This is the same section instance that goes to the base constructor and to the 2004
      /// member.
      /// </summary>
      private readonly ISectionColdFormedEqualLegAnglesWithoutLips m_section;
      /// <summary>
      /// Kept under the 2007 interface; the constructor converts it for the 2004 member.
      /// </summary>
      private readonly IDesignCode2007 m_designCode;
      /// <summary>
      /// The target of every delegated override; it is built once and never replaced.
      /// </summary>
      private readonly MemberL2004 m_member2004;

      #endregion // Fields

      #region Constructor

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="designCode"></param>
      /// <param name="section"></param>
      /// <param name="material"></param>
      /// <param name="length"></param>
      public MemberL2007(IDesignCode2007 designCode,
                         ISectionColdFormedEqualLegAnglesWithoutLips section,
                         Material material,
                         double length)
          : base(designCode,
                  section,
                  material,
                  length)
      {
         m_section = section;
         m_designCode = designCode;
         // The as cast gives null instead of an exception when the design code lacks the 2004
         // interface, and the 2004 angle member is then constructed with that null.
         m_member2004 = new MemberL2004(m_designCode as IDesignCode2004,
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
         // Delegated results come from the separate 2004 object, so run this after criteria change
         // on this member and before reading them.
         CopyDesignCriteriaTo(m_member2004);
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
      public override ISectionCustom GetSectionCustom()
      {
         // Unlike the custom-section member, this asks the 2004 member for the custom section
         // rather than returning a stored one.
         return m_member2004.GetSectionCustom();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="bDepthInRDxn"></param>
      /// <returns></returns>
      public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
      {
         // The depth flag is passed through, and the 2004 angle member chooses the depth.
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
         // Web-crippling applicability and the C, CR, CN and Ch coefficients that follow all use
         // the 2004 angle rules unchanged.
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
         // Both the value and its unit are whatever the 2004 member returns.
         return m_member2004.thetaInRadian();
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

      public override SectionSymmetry GetSectionSymmetry()
      {
         // Symmetry classification comes from the 2004 member rather than from the base class.
         return m_member2004.GetSectionSymmetry();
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
      /// beta, sigma_ex and sigma_t keep their order, and the 2004 member combines them into the
      /// stress.
      /// </summary>
      public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double beta, double sigma_ex, double sigma_t)
      {
         return m_member2004.FeElasticTorsionalOrFlexuralTorsionalBucklingStress(beta, sigma_ex, sigma_t);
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
      /// No exception is caught here, so whatever the 2004 member does, including throwing, comes
      /// straight back to the caller.
      /// </summary>
      [SuppressMessage("Microsoft.Design", 
          "CA1031:DoNotCatchGeneralExceptionTypes",
          Justification = "This is part of the API")]
      public override bool LateralTorsionalBucklingApplies()
      {
         return m_member2004.LateralTorsionalBucklingApplies();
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
      public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)
      {
         // All ten arguments are double?, so a swap would compile silently; the order Cb, ro, Sf,
         // Sigmaex, Sigmat, CTF, Cs, Kx, Lx, Lu has to stay in step with the 2004 Fey.
         return m_member2004.Fey(Cb, ro, Sf, Sigmaex, Sigmat, CTF, Cs, Kx, Lx, Lu);
      }


      /// <summary>
      /// Method
      /// </summary>
      /// <param name="PositiveMoment"></param>
      /// <returns></returns>
      public override double? CsCoefficient(bool PositiveMoment)
      {
         // Cs for the given moment sign is taken from the 2004 member.
         return m_member2004.CsCoefficient(PositiveMoment);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double? ShearArearP()
      {
         // ShearArearP and ShearAreatP are separate overrides from ShearArear and ShearAreat, and
         // both also delegate.
         return m_member2004.ShearArearP();
      }
      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double? ShearAreatP()
      {
         return m_member2004.ShearAreatP();
      }

      #endregion
   }
}
