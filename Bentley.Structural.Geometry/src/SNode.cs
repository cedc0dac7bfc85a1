/*
 * Pairs a 3D point with the object it was created from.
 */
using GeometryNET = Bentley.GeometryNET;

namespace Bentley.Structural.Geometry {
	public class SNode : SElement {

		public SNode(GeometryNET.DPoint3d point, object source) : base(source) {
			Point = point;

		}

		public GeometryNET.DPoint3d Point { get; private set; }




	}
}
