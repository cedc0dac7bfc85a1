/*
 * Meshes one line at a time. LineMesher.Run takes a LineData and pulls the intersection points,
 * intersecting lines and line mesh sizes recorded for its Source in the shared
 * ModelIntersectionMeshMap. It hands them to a MeshLine and exposes the resulting ordered points
 * through MeshPoints. Each Run call also advances the optional progress reporter, whether or not
 * the line was meshed.
 */
using System.Collections.Generic;
using Bentley.Structural.Geometry;

namespace Bentley.Structural.ModelMeshGenerator
{
    /// <summary>
    /// Represents a line to be meshed.
    /// </summary>
    public class LineData
    {
        public LineData(object source, GeometryNET.DSegment3d line, double meshSize, bool physical)
        {
            Source = source;
            Line = line;
            MeshSize = meshSize;
            Physical = physical;
        }
        public object Source { get; private set; }
        public GeometryNET.DSegment3d Line { get; private set; }
        public double MeshSize { get; private set; }
        public bool Physical { get; private set; }
    }

    public class LineMesher
    {
        private readonly ModelIntersectionMeshMap m_intersections;
        private readonly MeshOptions m_modelOptions;
        private readonly IProgress m_progress;

        private void IncreaseProgress()
        {
            if (null != m_progress)
                m_progress.Progress = m_modelOptions.IncreasePolygonProgress();
        }

        public LineMesher(MeshOptions modelOptions, ModelIntersectionMeshMap intersections, IProgress progress)
        {
            m_modelOptions = modelOptions;
            m_intersections = intersections;
            m_progress = progress;
        }

        
        public void Run(LineData line)
        {

            // Physical lines are meshed only while members are active in the options; non-physical
            // lines are always meshed. When a line is skipped, MeshPoints keeps the value from the
            // previous Run, or null if there was none.
            if (m_modelOptions.MemberActive || !line.Physical)
            {
                // A non-physical line passes its own length as the target size instead of
                // LineData.MeshSize, and quad meshes request even division counts.
                var lineMesh = new MeshLine(
                    line.Line,
                    m_intersections.Points(line.Source),
                    m_intersections.Lines(line.Source),
                    line.Physical ? line.MeshSize : line.Line.Length,
                    m_intersections.LinesMeshSize(line.Source),
                    m_modelOptions.Tolerance,
                    m_modelOptions.MeshType == MeshType.Quad
                    );
                lineMesh.Run();
                MeshPoints = lineMesh.MeshPoints;
            }

            IncreaseProgress();
        }
        public IReadOnlyList<GeometryNET.DPoint3d> MeshPoints
        {
            get;
            private set;
        }
    }
}
