namespace Bentley.LorneRia.DesktopControls.Backstage
{
    /// <summary>
    /// What an access entry of the backstage opens: the home (information) page, a list page,
    /// or nothing (it runs an action).
    /// </summary>
    public enum ItemType
    {
        HomeType,
        ListType,
        ActionType
    }
}
