using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14
{
    /// <summary>
    /// Design of one member to CSA S16-14: check and design against a force set under its criteria.
    /// </summary>
    public interface IMemberDesign14 : IMemberDesign<IMemberDesignCriteria14, CForce, CForces, IMemberDesignResults14>
    {
    }
}
