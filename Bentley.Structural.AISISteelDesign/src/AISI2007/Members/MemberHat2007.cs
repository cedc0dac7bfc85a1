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
   /// Unlipped hat sections checked under the 2007 edition. Every override forwards to a
   /// MemberHat2004 over the same section, material and length, so all results follow the 2004
   /// rules. Unlike the C member this one also forwards web crippling capacity, Fex, the x-axis Cs
   /// coefficient and the P shear areas, and it has no distortional buckling override.
   /// </summary>
   [SuppressMessage(
      category: "Microsoft.Naming",
      checkId: "CA1707:IdentifiersShouldNotContainUnderscores",
      Justification = "This is prescribed in North American specifications")]
   internal class MemberHat2007 : Member2007
   {
      #region Fields

      private readonly ISectionColdFormedHatWithoutLips m_section;
      private readonly IDesignCode2007 m_designCode;
      private readonly MemberHat2004 m_member2004;

      #endregion // Fields

      #region Constructor

      /// <summary>
      ///     Constructor
      /// </summary>
      /// <param name="designCode"></param>
      /// <param name="section"></param>
      /// <param name="material"></param>
      /// <param name="length"></param>
      public MemberHat2007(IDesignCode2007 designCode,
                           ISectionColdFormedHatWithoutLips section,
                           Material material,
                           double length)
          : base(designCode,
                  section,
                  material,
                  length)
      {
         m_section = section;
         m_designCode = designCode;
         // The design code must also implement IDesignCode2004, or the as-cast passes null to the
         // 2004 member.
         m_member2004 = new MemberHat2004(m_designCode as IDesignCode2004,
             section,
             material,
             length);
      }

      #endregion // Constructor

      /// <summary>
      /// Method
      /// </summary>
      public override void UpdateDesignCriteria()
      {
         // Delegated checks use only the criteria last copied here.
         CopyDesignCriteriaTo(m_member2004);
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
      public override EFlangeStiffenessCondition FlangeStiffnessCondition()
      {
         return m_member2004.FlangeStiffnessCondition();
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
      ///    CALCULATION OF Cs COEFFICIENT without lips
      ///    fig AS4-3 this is EqnCJ3.1-1  &amp; EqnCL3.1-2
      /// </summary>
      /// <param name="PositiveMoment"></param>
      /// <returns></returns>
      public override double? CsxCoefficient(bool PositiveMoment)
      {
         // This forwards the x-axis coefficient only; this class does not override CsCoefficient.
         return m_member2004.CsxCoefficient(PositiveMoment);
      }

      public override double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat,
          double? Ky, double? Ly, double? Lu, double? Cs, double? CTF)
      {
         // The order is Cb, ro, Sf, Sigmaey, Sigmat, Ky, Ly, Lu, Cs, CTF, and it must match the
         // 2004 signature position for position.
         return m_member2004.Fex(Cb, ro, Sf, Sigmaey, Sigmat,
             Ky, Ly, Lu, Cs, CTF);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="C"></param>
      /// <param name="Cr"></param>
      /// <param name="Cn"></param>
      /// <param name="Ch"></param>
      /// <param name="N"></param>
      /// <returns></returns>
      public override double NominalWebCripplingCapacity(double? C, double? Cr, double? Cn, double? Ch, double? N)
      {
         // The nullable coefficients and bearing length N go through unchecked, so any null is
         // left to the 2004 member.
         return m_member2004.NominalWebCripplingCapacity(C, Cr, Cn, Ch, N);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double? ShearArearP()
      {
         // The P shear areas are a separate pair from ShearArear and ShearAreat above; both pairs
         // come from the 2004 member.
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
   }
}
