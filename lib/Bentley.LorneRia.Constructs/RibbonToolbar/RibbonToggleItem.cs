namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    /// <summary>
    /// A toggle button, or a check box when IsCheckbox.
    /// </summary>
    public class RibbonToggleItem : RibbonBaseItem
    {
        public RibbonToggleItem(string caption, IPropertyLinker<bool> checkedLinker, bool isCheckbox = false)
            : base(RibbonItemType.Toggle, caption)
        {
            CheckedLinker = checkedLinker;
            IsCheckbox = isCheckbox;
        }

        public IPropertyLinker<bool> CheckedLinker { get; private set; }

        public bool IsCheckbox { get; private set; }
    }
}
