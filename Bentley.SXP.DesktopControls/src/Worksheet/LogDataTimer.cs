using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// The timings of a render (name, how many times and milliseconds), shown as one line.
    /// </summary>
    internal class LogDataTimer
    {
        private readonly List<string> m_entries = new List<string>();

        private static string Entry(string name, int counter, int time)
        {
            return string.Format("{0}: {1} x {2} ms", name, counter, time);
        }

        public void Add(string name, int counter, int time)
        {
            m_entries.Add(Entry(name, counter, time));
        }

        public void Insert(int index, string name, int counter, int time)
        {
            m_entries.Insert(index, Entry(name, counter, time));
        }

        public string ToFormattedString()
        {
            return string.Join("; ", m_entries);
        }
    }
}
