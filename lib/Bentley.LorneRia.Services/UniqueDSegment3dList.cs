/*
 * Holds values keyed by segments, treating two segments as one when both ends match within a
 * tolerance. Segments are grouped by start point in a point list that merges starts within
 * tolerance, and each group holds the entries that begin there. Find looks up the start's group
 * and checks ends; when direction is ignored, it retries with the ends swapped. Insertion order
 * lives in m_entries, which Keys, Values and the enumerator copy.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;

namespace Bentley.LorneRia.Services
{
    /// <summary>
    /// Segments merged within a tolerance, each with a value, in the order they were added: two
    /// segments are one when their start points and their end points lie within tolerance (or, when
    /// the direction is ignored, the start of one and the end of the other).
    /// </summary>
    public class UniqueDSegment3dList<T> : IUniqueList<DSegment3d, T>, IEnumerable<KeyValuePair<DSegment3d, T>>
    {
        /// <summary>
        /// Starts within tolerance of one another share one list, keyed by the first such start
        /// added.
        /// </summary>
        private readonly UniqueDPoint3dList<List<Entry>> m_byStart;
        private readonly double m_tolerance;
        private readonly bool m_ignoreDirection;
        private readonly List<Entry> m_entries = new List<Entry>();

        public UniqueDSegment3dList(double tolerance, bool ignoreDirection)
        {
            m_tolerance = tolerance;
            m_ignoreDirection = ignoreDirection;
            m_byStart = new UniqueDPoint3dList<List<Entry>>(tolerance);
        }

        public int Count => m_entries.Count;

        public IEnumerable<DSegment3d> Keys => m_entries.Select(e => e.Key).ToList();

        public ICollection<T> Values => m_entries.Select(e => e.Value).ToList();

        public IEnumerator<KeyValuePair<DSegment3d, T>> GetEnumerator()
        {
            return m_entries.Select(e => new KeyValuePair<DSegment3d, T>(e.Key, e.Value)).ToList().GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public bool Add(DSegment3d key, T value)
        {
            // A segment matching a held one is refused, and the held value is kept.
            if (Find(key) != null)
            {
                return false;
            }
            var entry = new Entry(key, value);
            m_entries.Add(entry);
            if (!m_byStart.TryGetValue(key.StartPoint, out var entries))
            {
                entries = new List<Entry>();
                m_byStart.Add(key.StartPoint, entries);
            }
            entries.Add(entry);
            return true;
        }

        public bool TryGetValue(DSegment3d key, out T value)
        {
            var entry = Find(key);
            value = entry == null ? default(T) : entry.Value;
            return entry != null;
        }

        public bool Remove(DSegment3d key)
        {
            var entry = Find(key);
            if (entry == null)
            {
                return false;
            }
            m_entries.Remove(entry);
            // The lookup uses the stored start, which finds the list the entry was filed in. The
            // list stays in m_byStart even when emptied.
            if (m_byStart.TryGetValue(entry.Key.StartPoint, out var entries))
            {
                entries.Remove(entry);
            }
            return true;
        }

        private Entry Find(DSegment3d key)
        {
            var entry = FindFrom(key.StartPoint, key.EndPoint);
            if (entry == null && m_ignoreDirection)
            {
                // Example: with (0,0,0)→(1,0,0) held, the query (1,0,0)→(0,0,0) finds nothing from
                // start (1,0,0). The swapped lookup then finds the held segment.
                entry = FindFrom(key.EndPoint, key.StartPoint);
            }
            return entry;
        }

        private Entry FindFrom(DPoint3d start, DPoint3d end)
        {
            if (!m_byStart.TryGetValue(start, out var entries))
            {
                return null;
            }
            // Only the group of the nearest held start within tolerance is searched. Within it,
            // the earliest added entry whose end lies within tolerance in full 3D distance wins.
            return entries.FirstOrDefault(e => e.Key.EndPoint.Distance(end) <= m_tolerance);
        }

        private class Entry
        {
            public Entry(DSegment3d key, T value)
            {
                Key = key;
                Value = value;
            }

            public DSegment3d Key { get; }

            public T Value { get; }
        }
    }
}
