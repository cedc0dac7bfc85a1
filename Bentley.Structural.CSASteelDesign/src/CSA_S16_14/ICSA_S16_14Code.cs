using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14
{
    /// <summary>
    /// Factory of the CSA S16-14 edition: materials, force sets and member designs.
    /// </summary>
    public interface ICSA_S16_14Code : ICSA_S16Code<IMemberDesign14, IMemberDesignCriteria14, CForce, CForces, IMemberDesignResults14>
    {
    }
}
