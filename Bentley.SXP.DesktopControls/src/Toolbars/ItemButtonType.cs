namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// How a toolbar item acts: a button running its method, a toggle bound to a bool property, a
    /// group opening its sub-items, or a command only.
    /// </summary>
    public enum ItemButtonType
    {
        Button,
        Toggle,
        Group,
        Command
    }
}
