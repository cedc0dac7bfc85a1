/*
 * Adds no members to EditBoxItem, so only its type marks it as a double editor.
 */
namespace Bentley.LorneRia.Constructs.ControlArray
{
    public class DoubleEditBoxItem : EditBoxItem
    {
    }
}
