using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The offset of one end of an element (T is the element) from its node, in the axes Axis names.
    /// </summary>
    public class EndOffset<T> : IObjectPart
    {
        public EndOffset()
        {
            X = QuantityExtensions.Zero(DataType.Length);
            Y = X;
            Z = X;
        }

        public Axis Axis { get; set; }

        public Quantity X { get; set; }

        public Quantity Y { get; set; }

        public Quantity Z { get; set; }

        /// <summary>
        /// The offset in the units of the global unit system, in the axes Axis names.
        /// </summary>
        public DVector3d Vector3D()
        {
            return new DVector3d(X.ToDouble(), Y.ToDouble(), Z.ToDouble());
        }

        /// <summary>
        /// The offset in the global axes, local offsets turned by the element's local axes.
        /// </summary>
        public DVector3d Vector3D(Bentley.Structural.Geometry.IAxis localAxis)
        {
            return Axis == Axis.Local && localAxis != null ? localAxis.LocalToWorld(Vector3D()) : Vector3D();
        }

        public bool IsZero()
        {
            return X.IsLessThanTolerance() && Y.IsLessThanTolerance() && Z.IsLessThanTolerance();
        }
    }
}
