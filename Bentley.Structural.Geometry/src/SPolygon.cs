/*
 * Holds a polygon's vertices with its source object and the sources of its nodes, storing the
 * references passed in without copying or checking them.
 */
using System.Collections.Generic;
using GeometryNET = Bentley.GeometryNET;
using Bentley.Structural.Geometry;

namespace Bentley.Structural.Geometry {
	using Bentley.Structural.Geometry;

	public class SPolygon : SElement {
		public SPolygon(IReadOnlyList<GeometryNET.DPoint3d> points, object source, IEnumerable<object> sourceNodes ) : base(source) {
			Points = points;
			SourceNodes = sourceNodes;
		}
		

		public IReadOnlyList<GeometryNET.DPoint3d> Points { get; private set; }

		public IEnumerable<object> SourceNodes { get; private set; }

	}
}
