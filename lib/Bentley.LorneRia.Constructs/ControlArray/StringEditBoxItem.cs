/*
 * A text edit box that adds only the ConsiderTextWrapping flag to EditBoxItem.
 */
namespace Bentley.LorneRia.Constructs.ControlArray
{
    public class StringEditBoxItem : EditBoxItem
    {
        public bool ConsiderTextWrapping { get; set; }
    }
}
