using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10
{
    /// <summary>
    /// The AISC360-10 tapered member design: checks the member under its tapered design criteria.
    /// </summary>
    public interface ITaperedMemberDesign2010 : IMemberDesign<ITaperedMemberDesignCriteria2010, CForce, CForces, IMemberDesignResults2010>
    {
    }
}
