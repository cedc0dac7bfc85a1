/*
 * An edit box whose text is checked as a double; it only fixes EditorDataType.
 */
namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    public class RibbonEditBoxDoubleItem : RibbonEditBoxItem
    {
        public RibbonEditBoxDoubleItem(string caption, IPropertyLinker<string> textLinker)
            : base(EditorDataType.Double, caption, textLinker)
        {
        }
    }
}
