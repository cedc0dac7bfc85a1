using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05
{
    /// <summary>
    /// The AISC360-05 member design: checks the member under its design criteria.
    /// </summary>
    public interface IMemberDesign2005 : IMemberDesign<IMemberDesignCriteria2005, CForce, CForces, IMemberDesignResults2005>
    {
    }
}
