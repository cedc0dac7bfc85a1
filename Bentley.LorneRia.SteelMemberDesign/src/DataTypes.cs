/*
 * Shared enums for member section geometry and design outcome; DesignStatus runs from OK through
 * warnings to not good.
 */
namespace Bentley.LorneRia.SteelMemberDesign
{
    public enum MemberSectionType
    {
        Uniform,
        TaperedGeneral,
        TaperedBuiltUpI,
        TaperedHaunched
    }
    public enum DesignStatus
    {
        STATUS_OK,
        STATUS_WARNINGS,
        STATUS_NG
    }
}
