using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Given the context relative to out, center, and inside the section's perimeter.
    /// </summary>
    public enum Offset
    {
        /// <summary>
        /// Implicit values 0 to 2; Out is the default, and reordering renumbers them.
        /// </summary>
        Out
      , Center
      , In
    }
}
