using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09
{
    /// <summary>
    /// Factory of the CSA S16-09 edition: materials, force sets and member designs.
    /// </summary>
    public interface ICSA_S16_09Code : ICSA_S16Code<IMemberDesign09, IMemberDesignCriteria09, CForce, CForces, IMemberDesignResults09>
    {
    }
}
