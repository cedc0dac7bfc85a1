using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Given the context relative to left, right, and center, which is always perpendicular to the 'out/in' offset. 
    /// </summary>
    public enum LateralOffset
    {
    /// <summary>
    /// Values are implicit from zero, so Left is the default.
    /// </summary>
    Left, Right, Center
    }
}
