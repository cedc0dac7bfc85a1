/*
 * Meshes one model line into a list of points. Run builds a MeshLine from the line, the points and
 * crossing lines the intersection map holds for its source, their mesh sizes, the tolerance and
 * the even-division setting. It then exposes the resulting points and advances the shared polygon
 * progress count.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.Meshing
{
    public class LineMesher
    {
        private readonly ModelIntersectionMap m_intersections;
        private readonly MeshOptions m_modelOptions;
        private readonly IProgress m_progress;


        /// <summary>
        /// The options' progress counter is advanced only when a progress sink was supplied.
        /// </summary>
        private void IncreaseProgress()
        {
            if (m_progress != null)
            {
                m_progress.Progress = m_modelOptions.IncreasePolygonProgress();
            }
        }

        public LineMesher(MeshOptions modelOptions, ModelIntersectionMap intersections, IProgress progress)
        {
            m_modelOptions = modelOptions;
            m_intersections = intersections;
            m_progress = progress;
        }

        /// <summary>
        /// Physical lines are meshed only when member meshing is active, and non-physical lines
        /// always are, with their full length as target size. When the line is skipped, MeshPoints
        /// keeps whatever it held before. Progress advances in both cases.
        /// </summary>
        public void Run(LineData line)
        {
            if (m_modelOptions.MemberActive || line.Physical == false)
            {
                MeshLine lineRun = new MeshLine(line.Line, m_intersections.Points(line.Source), m_intersections.Lines(line.Source), line.Physical ? line.MeshSize : line.Line.Length, 
                                                m_intersections.LinesMeshSize(line.Source), m_modelOptions.Tolerance, m_modelOptions.MeshType == Services.ModelData.MeshType.Even);
                lineRun.Run();

                MeshPoints = lineRun.MeshPoints;
            }
            IncreaseProgress();
        }

        public IReadOnlyList<DPoint3d> MeshPoints { get; private set; }
    }
}
