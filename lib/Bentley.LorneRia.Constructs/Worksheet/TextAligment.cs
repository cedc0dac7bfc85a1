/*
 * Horizontal text alignment: left, centered or right.
 */
namespace Bentley.LorneRia.Constructs.Worksheet
{
    public enum TextAligment
    {
        Left,
        Center,
        Right
    }
}
