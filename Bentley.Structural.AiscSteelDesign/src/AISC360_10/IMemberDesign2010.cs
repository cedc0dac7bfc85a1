using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10
{
    /// <summary>
    /// The AISC360-10 member design: checks the member under its design criteria.
    /// </summary>
    public interface IMemberDesign2010 : IMemberDesign<IMemberDesignCriteria2010, CForce, CForces, IMemberDesignResults2010>
    {
    }
}
