/*
 * Adds no members to EditBoxItem, so only its type marks it as an integer editor.
 */
namespace Bentley.LorneRia.Constructs.ControlArray
{
    public class IntEditBoxItem : EditBoxItem
    {
    }
}
