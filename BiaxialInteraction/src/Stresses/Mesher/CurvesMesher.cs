/*
 * Turns closed polygonal contours into a four-node mesh with an external meshing library. Mesh
 * runs fixed steps over shared buffers: configure the mesher, clear the buffers, write contour
 * points with each curve closed by repeating its first point, split each edge into an even number
 * of segments, merge coincident nodes, then mesh. Each resulting row of four node indexes becomes
 * one element of four corner points, and a failed meshing step gives null.
 */
using MathExtensions;
using MathExtensions.XYZ;
using System;

namespace BiaxialInteraction.Stresses.Mesher
{
    internal class CurvesMesher
    {
        #region Mesh tools
        
        /// <summary>
        /// Node coordinates with one row of x and y per node, filled from the contours and read
        /// back after meshing.
        /// </summary>
        private CDense2D<double> m_pos = new CDense2D<double>();
        /// <summary>
        /// Element connectivity from the mesher, four node indexes per row.
        /// </summary>
        private CDense2D<uint> m_connectM = new CDense2D<uint>();
        /// <summary>
        /// Boundary edge connectivity built from the subdivided contour.
        /// </summary>
        private readonly CDense2D<uint> m_connectB = new CDense2D<uint>();
        private readonly CDense1D<uint> m_indexes = new CDense1D<uint>();

        private readonly CWrapperMeshTools1D m_meshTools1D = new CWrapperMeshTools1D();
        private readonly CWrapperMeshTools m_meshTools = new CWrapperMeshTools();
        private readonly CWrapperMesh m_quadMesher = new CWrapperMesh();
        private readonly double m_meshSize;

        private void Configure()
        {
            SOperatingModeType type = new SOperatingModeType(3, 0.6, default(SOperatingModeType.EBasicModeType));
            
            // The registration value is chosen by pointer size, 4 bytes for a 32-bit process and 8
            // for a 64-bit one.
            if (IntPtr.Size == 4)
            { 
                 m_quadMesher.Registration("Licensed to BENTLEY_SYSTEM.", "<CM2_LICENSE_KEY_32BIT>");
            }
            else if (IntPtr.Size == 8)
            { 
                m_quadMesher.Registration("Licensed to BENTLEY_SYSTEM.", "<CM2_LICENSE_KEY_64BIT>"); 
            }

            m_quadMesher.AssignOperatingMode(type);
        }

        private void Clear()
        {
            m_pos.Clear();
            m_indexes.Clear();
            m_connectB.Clear();
            m_connectM.Clear();
        }

        /// <summary>
        /// A curve of k points writes k+1 rows, the last being a copy of the first. This closes the
        /// contour and gives the final edge an end node.
        /// </summary>
        private void SetContourCoordinates(xyz[][] curves)
        {
            foreach (var curve in curves)
            {
                foreach (xyz point in curve)
                {
                    m_pos.PushBack(new double[] { point.x, point.y });
                }

                m_pos.PushBack(new double[] { curve[0].x, curve[0].y });
            }
        }

        /// <summary>
        /// Walks edges in the order the coordinates were written; index moves once per point and
        /// once more per curve to step over the closing copy. Each edge gets round(length /
        /// meshSize) segments, raised to an even number of at least 2. E.g. length 0.3 with size
        /// 0.1 gives 3, which is raised to 4.
        /// </summary>
        private void SetContourConnectivity(xyz[][] curves)
        {
            uint index = 0;

            foreach (var curve in curves)
            {
                foreach (var point in curve)
                {
                    m_indexes.Clear();

                    double dX = m_pos[index + 1, 0] - m_pos[index, 0];

                    double dY = m_pos[index + 1, 1] - m_pos[index, 1];

                    uint n = (uint)Math.Round(Math.Sqrt(dX * dX + dY * dY) / m_meshSize);
                    n = Math.Max(2, n % 2 == 0 ? n : n + 1);

                    m_meshTools1D.MeshStraight(
                        m_pos, 
                        index, 
                        index + 1, 
                        n, 
                        m_indexes);

                    m_meshTools1D.IndicesToConnectE2(m_indexes, m_connectB);
                    index += 1;
                }
                index += 1;
            }
        }

        /// <summary>
        /// The merge distance is half the tolerance less MathEx.ZERO, floored at MathEx.ZERO, so
        /// closing copies and shared segment ends become single nodes.
        /// </summary>
        private void MergeEqualNodes()
        {
            m_meshTools.Merge(
                m_pos,
                m_connectB,
                Math.Max(
                    MathEx.ZERO,
                    m_tolerance / 2 - MathEx.ZERO));
        }

        /// <summary>
        /// Either an exception from the mesher or an error code left in the data counts as failure.
        /// </summary>
        private bool MeshCurves()
        {
            SDataType jump = new SDataType(m_pos, m_connectB);

            try
            {
                m_quadMesher.MeshRun(jump, m_pos, m_connectM);
            }
            catch
            {
                return false;
            }

            return jump.ErrorCode == SDataType.EErrorType.SDT_NO_ERROR;
        }

        /// <summary>
        /// Element i takes node rows m_connectM[i,0] to m_connectM[i,3] in order as its four
        /// corners.
        /// </summary>
        private xyz[][] CreateElementsArray()
        {
            xyz[][] tri = new xyz[m_connectM.RowCount][];
            for (uint i = 0; i < m_connectM.RowCount; i++)
            {
                tri[i] = new xyz[] {
                    new xyz(m_pos[m_connectM[i, 0], 0], m_pos[m_connectM[i, 0], 1]),
                    new xyz(m_pos[m_connectM[i, 1], 0], m_pos[m_connectM[i, 1], 1]),
                    new xyz(m_pos[m_connectM[i, 2], 0], m_pos[m_connectM[i, 2], 1]),
                    new xyz(m_pos[m_connectM[i, 3], 0], m_pos[m_connectM[i, 3], 1]) };
            }

            return tri;
        }

        private readonly double m_tolerance = MathEx.ZERO;
        #endregion
        public CurvesMesher(double meshSize, double tolerance)
        {
            m_meshSize = meshSize;
            m_tolerance = tolerance;
        }

        /// <summary>
        /// Configure runs on every call, so registration precedes each run, and clearing the
        /// buffers lets one mesher be reused.
        /// </summary>
        public xyz[][] Mesh(xyz[][] curves)
        {
            this.Configure();
            this.Clear();

            this.SetContourCoordinates(curves);

            this.SetContourConnectivity(curves);

            this.MergeEqualNodes();

            if (this.MeshCurves())
            {
                return this.CreateElementsArray();
            }

            return null;
        }
    }
}
