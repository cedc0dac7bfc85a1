/*
 * Collects nested timings in debug builds. Start pushes a named stopwatch onto a shared static
 * stack; Stop ends the top one, records its milliseconds under the path of all open names and pops
 * it, so Start and Stop calls must pair in last-in, first-out order. SaveTimeActionLog writes one
 * tab-separated line per path, giving hit count and summed milliseconds, to TimeAction.log in the
 * user profile folder. Every public method is Conditional on DEBUG, so calls to them vanish when
 * DEBUG is undefined.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace General.Core
{
    public static class TimeWatcher
    {
        private class NamedStopwatch : Stopwatch
        {
            public NamedStopwatch(string name)
            {
                Name = name;
            }

            public string Name { get; private set; }
        }

        private static readonly Stack<NamedStopwatch> m_watches = new Stack<NamedStopwatch>();
        private static readonly Dictionary<string, List<long>> m_times = new Dictionary<string, List<long>>();


        [Conditional("DEBUG")]
        public static void Clear()
        {
            m_watches.Clear();
            m_times.Clear();
        }

        
        [Conditional("DEBUG")]
        public static void Start(string name)
        {
            NamedStopwatch watch = new NamedStopwatch(name);
            m_watches.Push(watch);
            watch.Start();
        }


        /// <summary>
        /// Conditional( "DEBUG" ), when DEBUG compilation symbol isn't defined, is guaranteeed the code don't call stopwatch
        /// </summary>
        [Conditional("DEBUG")]
        public static void Stop()
        {
            // Peek throws InvalidOperationException when Stop is called without a matching Start.
            NamedStopwatch watch = m_watches.Peek();
            watch.Stop();

            // The key is built before Pop, so the stopped watch's own name comes last; the stack
            // enumerates newest first, so Reverse turns Start("Load") then Start("Parse") into the
            // key Load\Parse.
            string name = string.Join("\\", m_watches.Select(x => x.Name).Reverse());
            m_watches.Pop();

            List<long> times;

            if (!m_times.TryGetValue(name, out times))
            {
                times = new List<long>();
                m_times.Add(name, times);
            }

            times.Add(watch.ElapsedMilliseconds);
        }


        /// <summary>
        /// Conditional( "DEBUG" ), when DEBUG compilation symbol isn't defined, make the code don't store any watch
        /// </summary>
        [Conditional("DEBUG")]
        public static void SaveTimeActionLog()
        {
            if (m_watches.Count > 0)
                throw new InvalidOperationException("Time watcher error. Some \"Stop()\" call is missed.");

            StringBuilder txt = new StringBuilder();
            txt.AppendLine("ActionName\tHits\tTime milliseconds");

            foreach (string name in m_times.Keys)
            {
                List<long> times = m_times[name];
                txt.AppendLine($"{name}\t{times.Count}\t{times.Sum()}");
            }

            using (var writer = new StreamWriter(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "TimeAction.log")))
                writer.Write(txt.ToString());
        }
    }
}
