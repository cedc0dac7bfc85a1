using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19
{
    /// <summary>
    /// Design of one member to CSA S16-19: check and design against a force set under its criteria.
    /// </summary>
    public interface IMemberDesign19 : IMemberDesign<IMemberDesignCriteria19, CForce, CForces, IMemberDesignResults19>
    {
    }
}
