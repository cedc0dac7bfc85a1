namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// What a method marked as a toolbar item is: the item's action, or the method that returns the
    /// object whose items make the group.
    /// </summary>
    public enum ItemActionType
    {
        Action,
        Compose
    }
}
