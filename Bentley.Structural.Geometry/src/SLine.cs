using GeometryNET = Bentley.GeometryNET;
using Bentley.Structural.Geometry;
using Bentley.Structural.GeometryApi1;


namespace Bentley.Structural.Geometry {
	/// <summary>
	/// A segment with its source element and two node sources, stored as given. Nothing here ties
	/// them to the segment's start or end.
	/// </summary>
	public class SLine : SElement {
		public SLine(GeometryNET.DSegment3d segment, object source, object sourceN1, object sourceN2) : base(source) {
			Segment = segment;
			SourceN1 = sourceN1;
			SourceN2 = sourceN2;
		}

		public GeometryNET.DSegment3d Segment { get; private set; }
		public object SourceN1 { get; private set; }
		public object SourceN2 { get; private set; }
		/// <summary>
		/// True for a physical line such as a member. A line that only guides the mesh (a line
		/// modifier) is not physical and connects nothing.
		/// </summary>
		public bool Physical { get; set; } = true;

	}
}
