using MathExtensions.XYZ;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// A vertex of a dimension: DimOffset is the offset of the dimension line.
    /// </summary>
    public class TDimVertex : TVertex
    {
        public TDimVertex(xyz position, xyz location, Texts texts, VertexAttributes attributes)
            : base(position, location, texts, attributes)
        {
        }
    }
}
