using System;

namespace Bentley.LorneRia.Constructs.XYScatterChart
{
    /// <summary>
    /// The identity of a series; series are ordered by it.
    /// </summary>
    public struct SeriesId : IComparable<SeriesId>
    {
        public SeriesId(int id)
        {
            Id = id;
        }

        public int Id { get; private set; }

        public int CompareTo(SeriesId other)
        {
            return Id.CompareTo(other.Id);
        }

        public override string ToString()
        {
            return Id.ToString();
        }
    }
}
