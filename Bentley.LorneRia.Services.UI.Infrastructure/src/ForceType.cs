/*
 * Six force kinds, FX through MZ, plus None for no choice.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public enum ForceType
    {
        None,
        FX,
        FY,
        FZ,
        MX,
        MY,
        MZ
    }
}
