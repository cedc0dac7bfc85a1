/*
 * Marks which part of a section is compressed: the whole section, its top elements or its bottom
 * elements.
 */
namespace Bentley.Structural.AiscSteelDesign
{
    internal enum EElementUnderCompression
    {
        WholeSection,
        TopElements,
        BottomElements
    }
}
