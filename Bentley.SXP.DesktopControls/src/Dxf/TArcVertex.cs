using MathExtensions.XYZ;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// The centre of an arc of the vertex's radius from StartAngle to EndAngle.
    /// </summary>
    public class TArcVertex : TVertex
    {
        public TArcVertex(xyz position, xyz location, Texts texts, VertexAttributes attributes)
            : base(position, location, texts, attributes)
        {
        }
    }
}
