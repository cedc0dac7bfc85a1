using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97
{
    /// <summary>
    /// Design of one tapered built-up I member to NZS3404_97: check and design against a force set under its criteria.
    /// </summary>
    public interface ITaperedMemberDesign97 : IMemberDesign<ITaperedMemberDesignCriteria97, CForce, CForces, IMemberDesignResults97>
    {
    }
}
