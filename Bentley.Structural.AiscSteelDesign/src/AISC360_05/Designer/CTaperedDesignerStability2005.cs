/*
 * Adapts the general stability designer to a tapered member by forwarding design, result
 * assignment and every stability value to a CDesignerStability2005 built for the same member and
 * force. The tapered compression designer reads PampCompression through IStabilityResults2005 when
 * it computes its capacities.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
  internal class CTaperedDesignerStability2005 :
    CDesigner<CTaperedMember2005, IMemberDesignResults2005>,
    IStabilityResults2005
  {
    #region Construction

    public CTaperedDesignerStability2005(IDesignCode2005 DesignCode,
      CResultCalculator ResultCalculator,
      CTaperedMember2005 Member,
      CForce Force):
      base(Member, Force)
    {
      // The same member and force passed to the base are reused for the inner designer.
      mStabilityDesigner = new CDesignerStability2005(DesignCode, ResultCalculator, Member, Force);
    }
          
    #endregion
    #region CDesigner Override Methods

    protected override void InternalDesign()
    {
      mStabilityDesigner.Design();
    }

    protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
    {
      mStabilityDesigner.AssignResults(Results, Index);
    }

    #endregion
    #region IStabilityResults2005 Members

    public double Mampx
    {
      get { return mStabilityDesigner.Mampx; }
    }

    public double Mampy
    {
      get { return mStabilityDesigner.Mampy; }
    }

    /// <summary>
    /// This is the value the compression designer passes to CalculateCapacity for each of its three
    /// buckling capacities.
    /// </summary>
    public double PampCompression
    {
      get { return mStabilityDesigner.PampCompression; }
    }

    public double PampTension
    {
      get { return mStabilityDesigner.PampTension; }
    }

    public double MampxLocal
    {
      get { return mStabilityDesigner.MampxLocal; }
    }

    public double MampyLocal
    {
      get { return mStabilityDesigner.MampyLocal; }
    }

    #endregion
    
    private CDesignerStability2005 mStabilityDesigner;
  }
}
