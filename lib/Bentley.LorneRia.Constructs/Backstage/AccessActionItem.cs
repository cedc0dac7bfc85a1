namespace Bentley.LorneRia.Constructs.Backstage
{
    /// <summary>
    /// An access entry that runs an action (e.g. Save, Exit).
    /// </summary>
    public class AccessActionItem : AccessCaptionBaseItem
    {
        public AccessActionItem(string caption, string hint, IMethodLinker action, string name = null)
            : base(caption, hint, name)
        {
            Action = action;
        }

        public IMethodLinker Action { get; private set; }
    }
}
