using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97
{
    /// <summary>
    /// Design of one member to NZS3404_97: check and design against a force set under its criteria.
    /// </summary>
    public interface IMemberDesign97 : IMemberDesign<IMemberDesignCriteria97, CForce, CForces, IMemberDesignResults97>
    {
    }
}
