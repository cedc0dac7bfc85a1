using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Member
{
    /// <summary>
    /// The per-member design code criteria and parameters for the AISC360-10 design code.
    /// </summary>
    public interface IMemberDesignCriteria2010 : IMemberDesignCriteria2005
    {
    }
}
