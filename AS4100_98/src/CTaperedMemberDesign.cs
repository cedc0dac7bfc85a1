using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Design of a tapered or haunched member: the same checks, on the member's smallest
    /// cross-section where the member capacity asks for it.
    /// </summary>
    internal class CTaperedMemberDesign : CMemberDesign, ITaperedMemberDesign
    {
        public CTaperedMemberDesign(IDesignCode DesignCode, IResultCalculator ResultCalculator, CMemberBuiltUpTaperedI Member)
            : base(DesignCode, ResultCalculator, Member)
        {
        }
    }
}
