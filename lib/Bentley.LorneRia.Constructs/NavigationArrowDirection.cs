/*
 * Lists the four arrow directions that NavigationArrowEventArgs carries.
 */
namespace Bentley.LorneRia.Constructs
{
    public enum NavigationArrowDirection
    {
        Left,
        Right,
        Up,
        Down
    }
}
