using System;
using Bentley.Structural.Units;

namespace Bentley.Structural.ModelMeshGenerator
{
    public class MeshOptions
    {
        public double Tolerance { get; set; }
        public double OutOfPlaneTolerance { get; set; }
        public double MeshSize { get; set; }

        public bool MemberIntersectionActive { get; set; }
        public bool MemberActive { get; set; }
        public bool SurfaceActive { get; set; }
        public bool SegmentIShapedMember { get; set; }
        public MeshType MeshType { get; set; }
        public bool AllowTrianglesInQuadMesh { get; set; }

        /// <summary>
        /// Default tolerances are 0.01 inch and the default mesh size is one foot, both in the
        /// global unit system. MeshType keeps its enum zero value, and AllowTrianglesInQuadMesh
        /// stays false.
        /// </summary>
        public MeshOptions()
        {
            Tolerance = 0.01 * GlobalUnitSystem.Length.In;
            OutOfPlaneTolerance = 0.01 * GlobalUnitSystem.Length.In;
            MeshSize = GlobalUnitSystem.Length.Foot;
            MemberIntersectionActive = true;
            MemberActive = true;
            SurfaceActive = true;
            SegmentIShapedMember = false;
        }

        /// <summary>
        /// The number of polygons and lines to mesh, against which IncreasePolygonProgress counts.
        /// </summary>
        public int ProgressCount { get; set; }

        /// <summary>
        /// Counts one more meshed polygon or line and gives the share of ProgressCount done, at
        /// most 1.
        /// </summary>
        public double IncreasePolygonProgress()
        {
            m_progressDone++;
            return ProgressCount > 0 ? Math.Min(1.0, (double)m_progressDone / ProgressCount) : 1.0;
        }

        private int m_progressDone;
    }
}
