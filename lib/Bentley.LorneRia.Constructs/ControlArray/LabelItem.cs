/*
 * Describes a label whose text is read through a property linker.
 */
namespace Bentley.LorneRia.Constructs.ControlArray
{
    public class LabelItem : ControlArrayBaseItem
    {
        public IPropertyLinker<string> LinkedText { get; set; }
    }
}
