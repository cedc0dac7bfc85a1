// Stand-in for CM2 MeshTools' CWrapperMeshTools1D (meshing of straight edges), which is not served.
public class CWrapperMeshTools1D
{
    /// <summary>
    /// Divides the segment between nodes i0 and i1 into n equal parts: the n - 1 inner nodes are
    /// appended to pos, and indices receives i0, the inner nodes and i1 in order.
    /// </summary>
    public void MeshStraight(CDense2D<double> pos, uint i0, uint i1, uint n, CDense1D<uint> indices)
    {
        indices.PushBack(i0);
        for (uint k = 1; k < n; k++)
        {
            double t = (double)k / n;
            pos.PushBack(new double[]
            {
                pos[i0, 0] + t * (pos[i1, 0] - pos[i0, 0]),
                pos[i0, 1] + t * (pos[i1, 1] - pos[i0, 1])
            });
            indices.PushBack(pos.RowCount - 1);
        }
        indices.PushBack(i1);
    }

    /// <summary>
    /// Appends one two-node edge to connectE2 for each pair of consecutive indices.
    /// </summary>
    public void IndicesToConnectE2(CDense1D<uint> indices, CDense2D<uint> connectE2)
    {
        for (uint k = 0; k + 1 < indices.Size; k++)
        {
            connectE2.PushBack(new uint[] { indices[k], indices[k + 1] });
        }
    }
}
