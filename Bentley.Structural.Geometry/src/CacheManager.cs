#define SINGLE_THREAD_ONLY

using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace Bentley.Structural.Geometry
{
    internal static class CacheManager
    {
        private static bool s_cachingInUse;

        // Background cache-building thread and queue.
        private static Thread[] s_threads = default!; // quell the "never initialized" warning.
        private static AutoResetEvent s_backgroundThreadWaker;
        private static ConcurrentQueue<Geometric> s_geometricQueue;
        private static volatile int s_backgroundThreadCount;
        
        // Statistics.
        private static long s_debugBackThreadHitCount;
        private static long s_debugBackThreadMissCount;
        private static long s_debugBackThreadWaitCount;
        private static long s_debugBackThreadSleepCount;
        private static long s_debugBackThreadTooMuchWorkCount;
        private static long s_debugQueueCount;
        private static long s_debugMaxQueueCount;

        static CacheManager()
        {
            int processors = System.Environment.ProcessorCount;

#if SINGLE_THREAD_ONLY
            processors = 1;
#endif

            if (processors <= 1)
            {
                s_cachingInUse = false;
                return;
            }

            s_cachingInUse = true;
            s_geometricQueue = new ConcurrentQueue<Geometric>();
            s_backgroundThreadWaker = new AutoResetEvent(initialState: false);

            s_backgroundThreadCount = processors - 1;
            s_threads = new Thread[s_backgroundThreadCount];

            for (int i = 0; i < s_backgroundThreadCount; ++i)
            {
                var thread = new Thread(BackgroundWork);
                thread.Name = "CacheManagerWorker";
                thread.Priority = ThreadPriority.Normal;
                thread.IsBackground = true;
                s_threads[i] = thread;
            }

            for (int i = 0; i < s_backgroundThreadCount; ++i)
                s_threads[i].Start(i);
        }

        public static void ManageCaches(Geometric geometric)
        {
            if (!s_cachingInUse)
                return;

            s_geometricQueue.Enqueue(geometric);
            WakeBackgroundThreadIfNecessary();
        }

        private static void WakeBackgroundThreadIfNecessary()
        {
            s_backgroundThreadWaker.Set();
        }

        private static void BackgroundWork(object? parameter)
        {
            int processorIndex = (int)parameter!;

            int consecutiveHits = 0;
            int consecutiveMisses = 0;

            while (true)
            {
                Geometric? geometric;
                if (s_geometricQueue.TryDequeue(out geometric))
                {
                    geometric.BuildCaches();
                    ++consecutiveHits;
                    consecutiveMisses = 0;
                }
                else
                {
                    Thread.Yield();
                    consecutiveHits = 0;
                    ++consecutiveMisses;

                    s_backgroundThreadWaker.WaitOne();
                }
            }
        }

        /// <summary> Intentionally limited to DEBUG builds as it doesn't require any locks so it wouldn't help us find race conditions in RELEASE mode.</summary>
        [Conditional("DEBUG")]
        private static void Debug_BackThreadHit()
        {
            Interlocked.Increment(ref s_debugBackThreadHitCount);
        }

        /// <summary> Intentionally limited to DEBUG builds as it don't require any locks so it wouldn't help us find race conditions in RELEASE mode. </summary>
        [Conditional("DEBUG")]
        private static void Debug_BackThreadMiss()
        {
            Interlocked.Increment(ref s_debugBackThreadMissCount);
        }

        /// <summary> Intentionally limited to DEBUG builds as it doesn't require any locks so it wouldn't help us find race conditions in RELEASE mode. </summary>
        [Conditional("DEBUG")]
        private static void Debug_BackThreadWait()
        {
            Interlocked.Increment(ref s_debugBackThreadWaitCount);
        }

        /// <summary> Intentionally limited to DEBUG builds as it doesn't require any locks so it wouldn't help us find race conditions in RELEASE mode. </summary>
        [Conditional("DEBUG")]
        private static void Debug_BackThreadSleep()
        {
            Interlocked.Increment(ref s_debugBackThreadSleepCount);
        }

        /// <summary> Intentionally limited to DEBUG builds as it doesn't require any locks so it wouldn't help us find race conditions in RELEASE mode. </summary>
        [Conditional("DEBUG")]
        private static void Debug_BackThreadTooMuchWork()
        {
            Interlocked.Increment(ref s_debugBackThreadTooMuchWorkCount);
        }

        /// <summary> Intentionally limited to DEBUG builds as it doesn't require any locks so it wouldn't help us find race conditions in RELEASE mode. </summary>
        [Conditional("DEBUG")]
        private static void Debug_Enqueue()
        {
            long newValue = Interlocked.Increment(ref s_debugQueueCount);

            long oldValue = s_debugMaxQueueCount;
            if (newValue > oldValue)
                Interlocked.CompareExchange(ref s_debugMaxQueueCount, newValue, oldValue);
        }

        /// <summary> Intentionally limited to DEBUG builds as it doesn't require any locks so it wouldn't help us find race conditions in RELEASE mode. </summary>
        [Conditional("DEBUG")]
        private static void Debug_Dequeue()
        {
            Interlocked.Decrement(ref s_debugQueueCount);
        }
    }
}
