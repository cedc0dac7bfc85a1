/*
 * The two layouts a control array can take: panel or toolbar.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public enum ControlArrayType
    {
        Panel,
        Toolbar
    }
}
