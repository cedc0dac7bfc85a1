/// <summary>
/// State the engine bridge keeps between the engine's calls: the one design manager of the run and
/// the progress callback handed to it.
/// </summary>
internal static class Globals
{
    internal static Bentley.SProStaad.SteelDesign.MemberDesignManager s_MemberDesignManager;

    internal static Bentley.SProStaad.SteelDesign.Common.Helpers.CommonDeclaration.ProgressStatusCallback pfuncProgress;
}
