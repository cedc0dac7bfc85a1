/*
 * Adapts the general shear designer to a tapered member: design, result assignment and both shear
 * capacities are all forwarded unchanged to a CDesignerShear2005 that this class builds for the
 * same member and force.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
  internal class CTaperedDesignerShear2005 :
    CDesigner<CTaperedMember2005, IMemberDesignResults2005>,
    IShearCapacities2005
  {
    #region Construction

    public CTaperedDesignerShear2005(IDesignCode2005 DesignCode,
      CResultCalculator ResultCalculator,
      CTaperedMember2005 Member,
      CForce Force) :
      base(Member, Force)
    {
      // The inner designer gets the same member and force as the base, so its results match this
      // designer's inputs.
      mShearDesigner = new CDesignerShear2005(DesignCode, ResultCalculator, Member, Force);
    }

    #endregion
    #region CDesigner Override Methods

    protected override void InternalDesign()
    {
      // The inner designer does all the work; this class keeps no shear values of its own.
      mShearDesigner.Design();
    }

    protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
    {
      mShearDesigner.AssignResults(Results, Index);
    }

    #endregion
    #region IShearCapacities2005 Members

    public CCapacity Vcy
    {
      get { return mShearDesigner.Vcy; }
    }

    public CCapacity Vcx
    {
      get { return mShearDesigner.Vcx; }
    }

    #endregion

    private CDesignerShear2005 mShearDesigner;
  }
}
