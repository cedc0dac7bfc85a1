/*
 * An edit box whose text is checked as an integer; it only fixes EditorDataType.
 */
namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    public class RibbonEditBoxIntegerItem : RibbonEditBoxItem
    {
        public RibbonEditBoxIntegerItem(string caption, IPropertyLinker<string> textLinker)
            : base(EditorDataType.Integer, caption, textLinker)
        {
        }
    }
}
