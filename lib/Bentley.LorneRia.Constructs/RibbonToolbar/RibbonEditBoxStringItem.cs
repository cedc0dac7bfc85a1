/*
 * An edit box whose text is kept as a string; it only fixes EditorDataType.
 */
namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    public class RibbonEditBoxStringItem : RibbonEditBoxItem
    {
        public RibbonEditBoxStringItem(string caption, IPropertyLinker<string> textLinker)
            : base(EditorDataType.String, caption, textLinker)
        {
        }
    }
}
