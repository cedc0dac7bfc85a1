/*
 * Holds a circle's center, radius and facet count, set once by the constructor and read-only
 * afterwards.
 */
using Bentley.GeometryNET;

namespace Bentley.Structural.Geometry
{
	public class CircleData
	{
		public CircleData(DPoint3d center, double radius, int facets)
		{
			Center = center;
			Radius = radius;
			Facets = facets;
		}

		public DPoint3d Center { get; private set; }
		public int Facets { get; private set; }
		public double Radius { get; private set; }
	}
}
