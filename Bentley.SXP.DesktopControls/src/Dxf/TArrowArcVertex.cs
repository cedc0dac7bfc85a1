using MathExtensions.XYZ;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// The centre of an elliptic arc (radii Radius and Radius2) with arrow heads at the ends
    /// ArrowDirection names.
    /// </summary>
    public class TArrowArcVertex : TVertex
    {
        public TArrowArcVertex(xyz position, xyz location, Texts texts, VertexAttributes attributes)
            : base(position, location, texts, attributes)
        {
        }
    }
}
