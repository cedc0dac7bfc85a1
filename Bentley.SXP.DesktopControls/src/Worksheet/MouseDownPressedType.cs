/*
 * The kinds of mouse press MouseDownInfo records. None means no press is held.
 */
namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    internal enum MouseDownPressedType
    {
        None,
        CellData,
        Title,
        CellComment
    }
}
