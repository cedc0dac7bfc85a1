/*
 * A control array check box: a caption and a linked boolean value.
 */
namespace Bentley.LorneRia.Constructs.ControlArray
{
    public class CheckItem : ControlArrayBaseItem
    {
        public IPropertyLinker<bool> LinkedValue { get; set; }

        public string Caption { get; set; }
    }
}
