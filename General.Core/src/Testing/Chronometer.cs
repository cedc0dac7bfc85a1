/*
 * Accumulates wall-clock time and call counts for numbered timers kept in static arrays shared
 * across the process. Callers bracket code with Start and Stop on one index. Time and Counter read
 * the totals, and Clear resets them. ReportTable and Save format every started timer as a
 * three-row tab-separated table.
 */
using System;
using System.IO;

namespace General.Core.Testing
{
    /// <summary>
    /// Chronometer for test performance
    /// </summary>
    public static class Chronometer
    {
        /// <summary>
        /// Indexes run from 0 to 999; any other index makes the array access throw.
        /// </summary>
        private const int MAX_TIMERS = 1000;

        /// <summary>
        /// A null entry marks a timer not started since the last Clear; the start stamp is also
        /// null again after each Stop.
        /// </summary>
        private static readonly Nullable<DateTime>[] mTimersStart = new Nullable<DateTime>[MAX_TIMERS];
        private static readonly Nullable<TimeSpan>[] mTimers = new Nullable<TimeSpan>[MAX_TIMERS];
        private static readonly Nullable<int>[] mCounters = new Nullable<int>[MAX_TIMERS];

        private static string GetStringTimers()
        {
            string FirstLine = ("Nro\t");
            string SecondLine = ("Time\t");
            string ThirdLine = ("Count\t");

            for (int iTimer = 0; iTimer < MAX_TIMERS; iTimer++)
            {
                if (mTimers[iTimer] != null)
                {
                    // Only started timers get a column, so timer 3 with 12.5 ms over 2 runs adds
                    // 3, 12.5 and 2 to the three rows.
                    FirstLine += (string.Format("{0}\t", iTimer));
                    SecondLine += mTimers[iTimer].Value.TotalMilliseconds.ToString() + "\t";
                    ThirdLine += mCounters[iTimer].Value.ToString() + "\t";
                }
            }

            return (FirstLine + "\r\n" + SecondLine + "\r\n" + ThirdLine);
        }

        public static void Start(int Index)
        {
            mTimersStart[Index] = DateTime.Now;
            if (mTimers[Index] == null) mTimers[Index] = TimeSpan.Zero;
            if (mCounters[Index] == null) mCounters[Index] = 0;
        }

        /// <summary>
        /// Start must precede Stop on the same index, because the elapsed span is measured from the
        /// stamp that Start stored.
        /// </summary>
        public static void Stop(int Index)
        {
            ref var ts = ref mTimers[Index];
            ts += DateTime.Now - mTimersStart[Index];
            ref var counter = ref mCounters[Index];
            counter++;
            mTimersStart[Index] = null;
        }

        public static int Time(int Index)
        {
            if (mTimers[Index] == null) return 0;
            // Math.Round uses banker's rounding by default, so 2.5 ms reports as 2.
            return (int)Math.Round(mTimers[Index].Value.TotalMilliseconds);
        }

        public static int Counter(int Index)
        {
            if (mCounters[Index] == null) 
                return 0;
            else 
                return mCounters[Index].Value;
        }


        public static void Clear()
        {
            for (int Index = 0; Index < MAX_TIMERS; Index++) Clear(Index);
        }

        public static void Clear(int Index)
        {
            mTimersStart[Index] = null;
            mTimers[Index] = null;
            mCounters[Index] = null;
        }

        public static void Save(string FileName)
        {
            using (StreamWriter Stream = new StreamWriter(FileName))
            {
                Stream.Write(GetStringTimers());
                Stream.Flush();
            }
        }


        public static string ReportTable { get { return GetStringTimers(); } }
    }
}
