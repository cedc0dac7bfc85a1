/*
 * Holds values keyed by 3D points and treats any two points within a tolerance as one key. Each
 * point is filed in a grid cell one tolerance wide. Add, TryGetValue, Remove and the indexer all
 * go through Find, which scans only the neighbouring cells and picks the nearest held point within
 * tolerance. Entries stay in insertion order in m_entries, and Keys, Values and the enumerator
 * copy that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;

namespace Bentley.LorneRia.Services
{
    /// <summary>
    /// Points merged within a tolerance, each with a value, in the order they were added. Points
    /// are kept in a grid of cells one tolerance wide, so a lookup only compares the points of the
    /// neighbouring cells.
    /// </summary>
    public class UniqueDPoint3dList<T> : IUniqueList<DPoint3d, T>, IEnumerable<KeyValuePair<DPoint3d, T>>
    {
        private readonly double m_tolerance;
        private readonly bool m_xyOnly;
        private readonly List<Entry> m_entries = new List<Entry>();
        /// <summary>
        /// Cells are keyed by floor(coordinate / tolerance) on each axis; in XY mode the Z index is
        /// always 0.
        /// </summary>
        private readonly Dictionary<(long, long, long), List<Entry>> m_cells = new Dictionary<(long, long, long), List<Entry>>();

        public UniqueDPoint3dList(double tolerance) : this(tolerance, false)
        {
        }

        protected UniqueDPoint3dList(double tolerance, bool xyOnly)
        {
            // A non-positive tolerance is replaced so that CellOf never divides by zero.
            m_tolerance = tolerance > 0 ? tolerance : 1e-9;
            m_xyOnly = xyOnly;
        }

        public int Count => m_entries.Count;

        public IEnumerable<DPoint3d> Keys => m_entries.Select(e => e.Key).ToList();

        public ICollection<T> Values => m_entries.Select(e => e.Value).ToList();

        /// <summary>
        /// The value of the point held within tolerance of key; KeyNotFoundException when there is
        /// none.
        /// </summary>
        public T this[DPoint3d key]
        {
            get
            {
                if (!TryGetValue(key, out var value))
                {
                    throw new KeyNotFoundException(string.Format("No point within {0} of {1}.", m_tolerance, key));
                }
                return value;
            }
        }

        public IEnumerator<KeyValuePair<DPoint3d, T>> GetEnumerator()
        {
            return m_entries.Select(e => new KeyValuePair<DPoint3d, T>(e.Key, e.Value)).ToList().GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public bool Add(DPoint3d key, T value)
        {
            // A point within tolerance of a held one is refused. The first value stays and is not
            // replaced.
            if (Find(key) != null)
            {
                return false;
            }
            var entry = new Entry(key, value);
            m_entries.Add(entry);
            var cell = CellOf(key);
            if (!m_cells.TryGetValue(cell, out var entries))
            {
                entries = new List<Entry>();
                m_cells.Add(cell, entries);
            }
            entries.Add(entry);
            return true;
        }

        public bool TryGetValue(DPoint3d key, out T value)
        {
            var entry = Find(key);
            value = entry == null ? default(T) : entry.Value;
            return entry != null;
        }

        /// <summary>
        /// Removes the entry of the point held within tolerance of key.
        /// </summary>
        public bool Remove(DPoint3d key)
        {
            var entry = Find(key);
            if (entry == null)
            {
                return false;
            }
            m_entries.Remove(entry);
            // The cell is taken from the stored point rather than the query point, since a match
            // within tolerance can sit in a neighbouring cell.
            m_cells[CellOf(entry.Key)].Remove(entry);
            return true;
        }

        private Entry Find(DPoint3d key)
        {
            var (cx, cy, cz) = CellOf(key);
            // With cells one tolerance wide, any point within tolerance lies at most one cell away
            // on each axis. The search therefore covers 3×3×3 = 27 cells, or 3×3 = 9 in XY mode.
            // Example with tolerance 0.5: key X 0.99 is in cell 1; a held X 0.6 (cell 1) is
            // scanned, and X 0.45 (cell 0) is scanned but is 0.54 away, so it does not match.
            var dz = m_xyOnly ? 0 : 1;
            Entry nearest = null;
            var best = double.MaxValue;
            for (var i = -1; i <= 1; i++)
            {
                for (var j = -1; j <= 1; j++)
                {
                    for (var k = -dz; k <= dz; k++)
                    {
                        if (!m_cells.TryGetValue((cx + i, cy + j, cz + k), out var entries))
                        {
                            continue;
                        }
                        foreach (var entry in entries)
                        {
                            var distance = m_xyOnly ? entry.Key.DistanceXY(key) : entry.Key.Distance(key);
                            // Of several held points within tolerance, the closest wins.
                            if (distance <= m_tolerance && distance < best)
                            {
                                best = distance;
                                nearest = entry;
                            }
                        }
                    }
                }
            }
            return nearest;
        }

        private (long, long, long) CellOf(DPoint3d point)
        {
            // Flooring keeps negative coordinates in their own cells: with tolerance 0.5, X −0.1
            // falls in cell −1 and X 1.2 in cell 2.
            return ((long)Math.Floor(point.X / m_tolerance), (long)Math.Floor(point.Y / m_tolerance), m_xyOnly ? 0 : (long)Math.Floor(point.Z / m_tolerance));
        }

        private class Entry
        {
            public Entry(DPoint3d key, T value)
            {
                Key = key;
                Value = value;
            }

            public DPoint3d Key { get; }

            public T Value { get; }
        }
    }
}
