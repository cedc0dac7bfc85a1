/*
 * Side of the section a bar set belongs to; None is zero.
 */
namespace Bentley.Structural.Aci318_14
{
    public enum BarPosition { None = 0, Top, Bottom, Left, Right}
}
