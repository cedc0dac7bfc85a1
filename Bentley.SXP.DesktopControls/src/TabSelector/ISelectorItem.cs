namespace Bentley.LorneRia.DesktopControls.TabSelector
{
    /// <summary>
    /// A tab of the tab selector, or an item of a tab.
    /// </summary>
    public interface ISelectorItem
    {
        int ID { get; }

        object Icon { get; }

        string Caption { get; }

        string Command { get; }

        string Hint { get; }

        ISelectorItem[] Content { get; }

        bool HasAction();

        bool HasContent();

        void ExecuteAction();
    }
}
