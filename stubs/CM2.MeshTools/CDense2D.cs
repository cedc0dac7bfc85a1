// Stand-in for CM2 MeshTools' CDense2D<T> (the .NET wrapper's dense matrix, one row per node or
// element), which is not served.
using System.Collections.Generic;

public class CDense2D<T>
{
    private readonly List<T[]> m_rows = new List<T[]>();

    public uint RowCount => (uint)m_rows.Count;

    public T this[uint row, uint column]
    {
        get { return m_rows[(int)row][column]; }
        set { m_rows[(int)row][column] = value; }
    }

    public void PushBack(T[] row)
    {
        m_rows.Add((T[])row.Clone());
    }

    public void Clear()
    {
        m_rows.Clear();
    }
}
