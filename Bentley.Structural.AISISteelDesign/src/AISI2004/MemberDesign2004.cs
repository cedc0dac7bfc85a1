/*
 * Runs the design checks for one member. For each force it builds a fixed set of designers over
 * the shared design code, result calculator and member, and it collects results in a
 * MemberDesignResults2004. The stability designer is built first and handed to the tension,
 * compression, bending and combined-forces designers. The combined-forces designer also receives
 * the shear and crippling designers. CloneWithNewSection rebuilds the whole design through the
 * factory delegate given at construction.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using System.Collections.Generic;

namespace Bentley.Structural.AISISteelDesign.AISI2004
{
  internal class MemberDesign2004 : 
    CMemberDesign<Member2004, IMemberDesignCriteria2004, Force, Forces, 
      IMemberDesignResults2004>, IMemberDesign2004, 
      IMemberDesign<IMemberDesignCriteria2004, Force, Forces, IMemberDesignResults2004>
  {
    private readonly Member2004 m_member;
    private readonly IDesignCode2004 m_designCode;
    private readonly CResultCalculator m_resultCalculator;
    private readonly MemberDesign2004.CreateMember m_createMember;

    /// <summary>
    /// One results object is made from the whole force set, not from a single force.
    /// </summary>
    protected override IMemberDesignResults2004 CreateResults(
      Forces forces)
    {
      return new MemberDesignResults2004(forces);
    }

    /// <summary>
    /// Called with one force; every designer built here reads that same force.
    /// </summary>
    protected override void CreateDesigners(
      System.Collections.Generic.List<CDesigner<Member2004, Force, 
        IMemberDesignResults2004>> designers, Force force)
    {
      // Built before the designers that take it, because four of them receive this one instance
      // rather than their own.
      DesignerStability2004 designerStability = new
        DesignerStability2004(this.m_designCode, this.m_resultCalculator, 
        this.m_member, force);
      DesignerAxialTension2004 designerAxialTension = new
        DesignerAxialTension2004(this.m_designCode, 
        this.m_resultCalculator, this.m_member, force, 
        designerStability);
      DesignerAxialCompression2004 designer_axialCompression = new
        DesignerAxialCompression2004(this.m_designCode, 
        this.m_resultCalculator, this.m_member, force, designerStability);
      DesignerBending2004 designerBending = new DesignerBending2004(
        this.m_designCode, this.m_resultCalculator, this.m_member, force,
        designerStability);
      DesignerShear2004 designerShear = new DesignerShear2004(
        this.m_designCode, this.m_resultCalculator, this.m_member, force);
      DesignerCrippling2004 designerCrippling = new DesignerCrippling2004(
        this.m_designCode, this.m_resultCalculator, this.m_member, force);
      DesignerCombinedForces2004 designerCombinedForces = new
        DesignerCombinedForces2004(this.m_designCode, 
        this.m_resultCalculator, this.m_member, force, designerShear,
        designerBending, designerCrippling, designerAxialTension,
        designer_axialCompression, designerStability);
      DesignerDimensionalLimits2004 designerDimensionalLimits = new
        DesignerDimensionalLimits2004(this.m_designCode, 
        this.m_resultCalculator, this.m_member, force);
      // The list order puts stability before the three single-action designers that take it, and
      // combined forces after every designer it takes. Reordering changes which designers come
      // before the ones that read them.
      designers.Add((CDesigner<Member2004, Force, IMemberDesignResults2004>)
        designerDimensionalLimits);
      designers.Add((CDesigner<Member2004, Force, IMemberDesignResults2004>)
        designerStability);
      designers.Add((CDesigner<Member2004, Force, IMemberDesignResults2004>)
        designerAxialTension);
      designers.Add((CDesigner<Member2004, Force, IMemberDesignResults2004>)
        designer_axialCompression);
      designers.Add((CDesigner<Member2004, Force, IMemberDesignResults2004>)
        designerBending);
      designers.Add((CDesigner<Member2004, Force, IMemberDesignResults2004>)
        designerShear);
      designers.Add((CDesigner<Member2004, Force, IMemberDesignResults2004>)
        designerCrippling);
      designers.Add((CDesigner<Member2004, Force, IMemberDesignResults2004>)
        designerCombinedForces);
    }

    /// <summary>
    /// Keeps the member's material and length and swaps only the section. The factory's result is
    /// cast to the base class, so a factory returning any other IMemberDesign2004 implementation
    /// throws InvalidCastException. With AISI_2004Code.CreateMember as the factory, an unsupported
    /// shape throws there.
    /// </summary>
    protected override CMemberDesign<Member2004, IMemberDesignCriteria2004,
      Force, Forces, IMemberDesignResults2004> 
      CloneWithNewSection(SteelSectionsLibrary.ISection newSection)
    {
      return (CMemberDesign<
        Member2004, 
        IMemberDesignCriteria2004, 
        Force, 
        Forces, 
        IMemberDesignResults2004>)
      this.m_createMember(newSection, this.m_member.Material, 
        this.m_member.Length);
    }

    public MemberDesign2004(IDesignCode2004 designCode, 
      CResultCalculator resultCalculator, Member2004 member, 
      CreateMember createMemberMethod)
      : base(member)
    {
      this.m_designCode = designCode;
      this.m_resultCalculator = resultCalculator;
      this.m_member = member;
      this.m_createMember = createMemberMethod;
    }

    /// <summary>
    /// Matches the signature of AISI_2004Code.CreateMember, which is the method passed in there.
    /// </summary>
    public delegate IMemberDesign2004 CreateMember(ISection Section, 
      Material Material, double Length);
  }
}
