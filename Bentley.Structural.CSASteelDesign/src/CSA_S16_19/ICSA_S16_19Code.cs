using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19
{
    /// <summary>
    /// Factory of the CSA S16-19 edition: materials, force sets and member designs.
    /// </summary>
    public interface ICSA_S16_19Code : ICSA_S16Code<IMemberDesign19, IMemberDesignCriteria19, CForce, CForces, IMemberDesignResults19>
    {
    }
}
