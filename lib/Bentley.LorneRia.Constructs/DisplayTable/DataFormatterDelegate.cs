/*
 * Turns one cell value into the text that is shown for it.
 */
namespace Bentley.LorneRia.Constructs.DisplayTable
{
    public delegate string DataFormatterDelegate(object value);
}
