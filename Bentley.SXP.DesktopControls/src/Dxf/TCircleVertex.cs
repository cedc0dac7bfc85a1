using MathExtensions.XYZ;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// The centre of a circle of the vertex's radius.
    /// </summary>
    public class TCircleVertex : TVertex
    {
        public TCircleVertex(xyz position, xyz location, Texts texts, VertexAttributes attributes)
            : base(position, location, texts, attributes)
        {
        }
    }
}
