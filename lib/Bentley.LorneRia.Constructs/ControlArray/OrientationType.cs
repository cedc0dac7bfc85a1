/*
 * Lists the two directions in which a control array's items can run.
 */
namespace Bentley.LorneRia.Constructs.ControlArray
{
    public enum OrientationType
    {
        Horizontal,
        Vertical
    }
}
