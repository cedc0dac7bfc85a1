// Stand-in for CM2 MeshTools' CDense1D<T> (the .NET wrapper's dense vector), which is not served.
using System.Collections.Generic;

public class CDense1D<T>
{
    private readonly List<T> m_values = new List<T>();

    public uint Size => (uint)m_values.Count;

    public T this[uint i]
    {
        get { return m_values[(int)i]; }
        set { m_values[(int)i] = value; }
    }

    public void PushBack(T value)
    {
        m_values.Add(value);
    }

    public void Clear()
    {
        m_values.Clear();
    }
}
