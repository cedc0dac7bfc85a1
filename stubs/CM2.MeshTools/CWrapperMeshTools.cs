// Stand-in for CM2 MeshTools' CWrapperMeshTools (node merging), which is not served.
using System;

public class CWrapperMeshTools
{
    /// <summary>
    /// Points every edge node at the first node lying within tolerance of it.
    /// </summary>
    public void Merge(CDense2D<double> pos, CDense2D<uint> connect, double tolerance)
    {
        uint[] target = new uint[pos.RowCount];
        for (uint i = 0; i < pos.RowCount; i++)
        {
            target[i] = i;
            for (uint j = 0; j < i; j++)
            {
                if (target[j] == j
                    && Math.Abs(pos[i, 0] - pos[j, 0]) <= tolerance
                    && Math.Abs(pos[i, 1] - pos[j, 1]) <= tolerance)
                {
                    target[i] = j;
                    break;
                }
            }
        }

        for (uint e = 0; e < connect.RowCount; e++)
        {
            connect[e, 0] = target[connect[e, 0]];
            connect[e, 1] = target[connect[e, 1]];
        }
    }
}
