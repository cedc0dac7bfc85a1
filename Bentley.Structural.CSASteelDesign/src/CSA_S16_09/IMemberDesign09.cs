using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09
{
    /// <summary>
    /// Design of one member to CSA S16-09: check and design against a force set under its criteria.
    /// </summary>
    public interface IMemberDesign09 : IMemberDesign<IMemberDesignCriteria09, CForce, CForces, IMemberDesignResults09>
    {
    }
}
