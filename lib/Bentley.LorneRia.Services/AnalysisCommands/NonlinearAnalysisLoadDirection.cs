namespace Bentley.LorneRia.Services.AnalysisCommands
{
    /// <summary>
    /// The direction of a nonlinear analysis load, in local and global terms.
    /// </summary>
    public enum NonlinearAnalysisLoadDirection
    {
        KLX_UGX,
        KLY_UGY,
        KLZ_UGZ,
        RLX_RGX,
        RLY_RGY,
        RLZ_RGZ
    }
}
