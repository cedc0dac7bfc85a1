using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05
{
    /// <summary>
    /// The AISC360-05 tapered member design: checks the member under its tapered design criteria.
    /// </summary>
    public interface ITaperedMemberDesign2005 : IMemberDesign<ITaperedMemberDesignCriteria2005, CForce, CForces, IMemberDesignResults2005>
    {
    }
}
