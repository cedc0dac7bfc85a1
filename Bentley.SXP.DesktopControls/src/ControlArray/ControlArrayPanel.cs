namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// The control array a property row edits its value with.
    /// </summary>
    public class ControlArrayPanel : ControlArray
    {
    }
}
