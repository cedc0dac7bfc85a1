/*
 * Meshes one polygon per Run call. When surface meshing is active, it gathers the intersection
 * points, lines and line mesh sizes recorded for the polygon's Source. It hands these, with the
 * border, openings, mesh size and parameters, to MeshPolygon and copies out the resulting points
 * and segments. Progress is reported after every call.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ModelMeshGenerator
{
	public class PolygonMesher
	{
		public PolygonMesher(MeshOptions modelOptions, ModelIntersectionMeshMap intersections, IProgress progress)
		{
			m_modelOptions = modelOptions;
			m_intersections = intersections;
			m_progress = progress;
		}

		public void Run(PolygonData polygon)
		{
			// When surface meshing is off, MeshPoints and MeshSegments are left as they were from
			// any earlier Run, or null if none ran.
			if (m_modelOptions.SurfaceActive)
			{
				IEnumerable<DPoint3d> ipoints = m_intersections.Points(polygon.Source);
				var lines = m_intersections.Lines(polygon.Source).ToList();
				var linesMeshSize = m_intersections.LinesMeshSize(polygon.Source).ToList();

				// MeshPolygon is disposed at the end of this block, so its results must be copied
				// out inside it.
				using (MeshPolygon meshPolygon = new MeshPolygon(polygon.Border, polygon.Openings, polygon.CircularOpenings, ipoints, lines, polygon.MeshSize, linesMeshSize, polygon.MeshParameters))
				{
					meshPolygon.Run();

					MeshPoints = meshPolygon.MeshPoints;
					MeshSegments = meshPolygon.MeshSegments;
				}
			}

			// Progress is reported whether or not the polygon was actually meshed.
			IncreaseProgress();
		}

		public IReadOnlyList<DPoint3d> MeshPoints { get; private set; }

		public IReadOnlyList<int[]> MeshSegments { get; private set; }

		void IncreaseProgress()
		{
			if (m_progress != null)
				m_progress.Progress = m_modelOptions.IncreasePolygonProgress();
		}

        readonly ModelIntersectionMeshMap m_intersections;
        readonly IProgress m_progress;
        readonly MeshOptions m_modelOptions;
	}
}
