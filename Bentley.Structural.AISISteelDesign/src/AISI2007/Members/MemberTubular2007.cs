/*
 * Adapts a cold-formed cylindrical tube member to the 2007 member interface by wrapping a
 * MemberTubular2004 built from the same arguments. Two overrides do not simply forward.
 * UpdateDesignCriteria hands the wrapped member to the inherited CopyDesignCriteriaTo, and Fv
 * computes shear stress locally from yield stress alone. Among the forwarded tube methods,
 * ReducedAreaAo and CoefficientR(Fe) produce values whose types fit the parameters of
 * AeForCyllindricalTubularMembers. Fc(Fe) likewise fits as an input to MnClosedCyllindricalTubular
 * together with a section modulus.
 */
#region namespaces

using System.Diagnostics.CodeAnalysis;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Members;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;
using SteelSectionsLibrary;

#endregion

namespace Bentley.Structural.AISISteelDesign.AISI2007.Members
{
   /// <summary>
   /// The suppression covers inherited underscore names, such as DepthOfFlatPortionOfWeb_h.
   /// </summary>
   [SuppressMessage(
      category: "Microsoft.Naming",
      checkId: "CA1707:IdentifiersShouldNotContainUnderscores",
      Justification = "This is prescribed in North American specifications")]
   internal class MemberTubular2007 : Member2007
   {
      #region Fields

      /// <summary>
      /// This is the same tube section instance that goes to the base constructor and to the 2004
      /// member.
      /// </summary>
      private readonly ISectionColdFormedCylindricalTube m_section;
      /// <summary>
      /// Kept under the 2007 interface; the constructor converts it for the 2004 member.
      /// </summary>
      private readonly IDesignCode2007 m_designCode;
      /// <summary>
      /// Built once in the constructor; every override except Fv and UpdateDesignCriteria forwards
      /// to it.
      /// </summary>
      private readonly MemberTubular2004 m_member2004;

      #endregion // Fields

      #region Constructor

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="designCode"></param>
      /// <param name="section"></param>
      /// <param name="material"></param>
      /// <param name="length"></param>
      public MemberTubular2007(IDesignCode2007 designCode,
                               ISectionColdFormedCylindricalTube section,
                               Material material,
                               double length)
          : base(designCode,
                  section,
                  material,
                  length)
      {
         m_section = section;
         m_designCode = designCode;
         // If designCode does not also implement IDesignCode2004, the as cast passes null to
         // MemberTubular2004 instead of throwing.
         m_member2004 = new MemberTubular2004(m_designCode as IDesignCode2004,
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
         // Run this after criteria change, since the forwarded tube checks compute from the
         // separate 2004 object.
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
         return m_member2004.GetSectionCustom();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override bool IsEffectiveSectionCalculationApply()
      {
         // Whether effective-section calculation applies to the tube is left to the 2004 member.
         return m_member2004.IsEffectiveSectionCalculationApply();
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
      /// <param name="kv"></param>
      /// <param name="DepthOfFlatPortionOfWeb_h"></param>
      /// <returns></returns>
      [SuppressMessage("Microsoft.Design", 
          "CA1062:Validate arguments of public methods", 
          MessageId = "0")]
      public override double Fv(double kv,
          double DepthOfFlatPortionOfWeb_h)
      {
         // The result depends only on yield stress, so kv and the depth argument have no effect;
         // with Fy = 50 it returns 0.6 × 50 = 30, in the same units as Fy.
         return 0.6 * GetMaterialFy();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double? ReducedAreaAo()
      {
         // ReducedAreaAo returns double?, but AeForCyllindricalTubularMembers takes a plain
         // double, so a caller must resolve any null before passing Ao on.
         return m_member2004.ReducedAreaAo();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="Fe"></param>
      /// <returns></returns>
      public override double? CoefficientR(double Fe)
      {
         // R comes from the 2004 member for whatever elastic buckling stress Fe is supplied.
         return m_member2004.CoefficientR(Fe);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override double? AeForCyllindricalTubularMembers(double Ao,
          double R)
      {
         // Ao and R come straight from the caller; this member holds neither.
         return m_member2004.AeForCyllindricalTubularMembers(Ao,
             R);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override bool TorsionalOrFlexuralTorsionalBucklingApply()
      {
         // This flag, like those for yielding, lateral-torsional buckling and closed-tube strength
         // below, comes from the 2004 member, so the 2007 path makes the same check choices.
         return m_member2004.TorsionalOrFlexuralTorsionalBucklingApply();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override bool SectionYieldingApplies()
      {
         return m_member2004.SectionYieldingApplies();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override bool LateralTorsionalBucklingApplies()
      {
         return m_member2004.LateralTorsionalBucklingApplies();
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <returns></returns>
      public override bool ClosedCyllindricalTubularStrenghtApplies()
      {
         return m_member2004.ClosedCyllindricalTubularStrenghtApplies();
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
      /// Method
      /// </summary>
      /// <param name="Fe"></param>
      /// <returns></returns>
      public override double? Fc(double? Fe)
      {
         // The nullable Fe is forwarded as it is, so a null reaches the 2004 Fc unchanged.
         return m_member2004.Fc(Fe);
      }

      /// <summary>
      /// Method
      /// </summary>
      /// <param name="Fc"></param>
      /// <param name="Sf"></param>
      /// <returns></returns>
      public override double? MnClosedCyllindricalTubular(double? Fc, double? Sf)
      {
         // The nominal moment uses the Fc and Sf supplied by the caller, not values held by this
         // member.
         return m_member2004.MnClosedCyllindricalTubular(Fc,
             Sf);
      }

      #endregion
   }
}
