/*
 * Lists the alignments available for a property row's caption text.
 */
namespace Bentley.LorneRia.Constructs.PropertyTree
{
    public enum TextJustification
    {
        Left,
        Center,
        Right
    }
}
