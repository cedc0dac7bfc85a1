/*
 * An internal delegate that maps an int index to a double key.
 */
namespace SteelFrameConnectionElements.Plates;

internal delegate double GetKey(int Index);
