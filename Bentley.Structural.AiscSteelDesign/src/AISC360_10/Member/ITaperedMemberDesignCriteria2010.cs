using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Member
{
    /// <summary>
    /// The per-member design code criteria and parameters for AISC360-10 tapered members.
    /// </summary>
    public interface ITaperedMemberDesignCriteria2010 : ITaperedMemberDesignCriteria2005, IMemberDesignCriteria2010
    {
    }
}
