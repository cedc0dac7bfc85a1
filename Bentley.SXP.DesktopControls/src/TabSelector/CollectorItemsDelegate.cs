namespace Bentley.LorneRia.DesktopControls.TabSelector
{
    /// <summary>
    /// Builds a tab's items when the tab is first opened.
    /// </summary>
    public delegate void CollectorItemsDelegate(out ISelectorItem[] items);
}
