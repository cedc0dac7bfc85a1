using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bentley.Structural.Threading
{
    /// <summary>
    /// Provides a task scheduler that runs newly-created tasks on a new OS
    /// thread separate from the ThreadPool thread pool. The implementation
    /// follows from the example in
    /// http://msdn.microsoft.com/en-us/library/system.threading.tasks.taskscheduler.aspx.
    /// </summary>
    public class LongRunningTaskScheduler : TaskScheduler
    {
        /// <summary>
        /// The singleton LongRunningTaskScheduler instance.
        /// </summary>
        static readonly TaskScheduler s_singleton = new LongRunningTaskScheduler();

        /// <summary>
        /// The TaskFactory that use a LongRunningTaskScheduler.
        /// </summary>
        static readonly TaskFactory s_factorySingleton = new TaskFactory(s_singleton);

        /// <summary>
        /// Indicates whether the current thread is processing work items.
        /// </summary>
        readonly ThreadLocal<bool> m_inRunningThread;

        /// <summary>
        /// The cores on the CPU.
        /// </summary>
        readonly int m_maxThreadCount;

        /// <summary>
        /// The list of tasks to be executed by this scheduler.
        /// </summary>
        readonly LinkedList<Task> m_taskList;

        /// <summary>
        /// A lock object to synchronize operations in this scheduler.
        /// Lock in the same way as in normal thread.
        /// </summary>
        readonly object m_lock;

        /// <summary>
        /// Number of threads dispatched by the scheduler.
        /// </summary>
        int m_threadsDispatched;

        /// <summary>
        /// Creates LongRunningTaskScheduler.
        /// </summary>
        LongRunningTaskScheduler()
        {
            // Caps the number of worker loops that QueueTask keeps dispatched at one per processor
            // core.
            m_maxThreadCount = Environment.ProcessorCount;
            m_taskList = new LinkedList<Task>();
            m_lock = new object();
            m_threadsDispatched = 0;
            // Defaults to false, so only threads currently inside RunThread may run tasks inline.
            m_inRunningThread = new ThreadLocal<bool>(() => false);
        }

        /// <summary>
        /// Gets the singleton LongRunningTaskScheduler instance.
        /// </summary>
        public static TaskScheduler Singleton { get { return s_singleton; } }

        /// <summary>
        /// Gets the TaskFactory that is using a LongRunningTaskScheduler.
        /// </summary>
        public static TaskFactory FactorySingleton { get { return s_factorySingleton; } }

        /// <summary>
        /// The function run in new thread by LongRunningTaskScheduler.
        /// </summary>
        /// <param name="state">This parameter is currently unused and should always be null.</param>
        void RunThread(object state)
        {
            try
            {
                m_inRunningThread.Value = true;
                while (true)
                {
                    Task item;
                    lock (m_lock)
                    {
                        // The count drops and the loop exits under the same lock that QueueTask
                        // takes. A task queued after this point therefore sees a free slot and
                        // gets a new worker, and is never left without one.
                        if (m_taskList.Count == 0)
                        {
                            m_threadsDispatched--;
                            return;
                        }
                        // Tasks run in the order they were queued.
                        item = m_taskList.First.Value;
                        m_taskList.RemoveFirst();
                    }

                    // Runs outside the lock so other workers and QueueTask are not blocked for the
                    // length of a long task.
                    base.TryExecuteTask(item);
                }
            }
            finally
            {
                // Pool threads are reused for other work, so the flag is cleared to stop later
                // work on this thread from inlining tasks here.
                m_inRunningThread.Value = false;
            }
        }

        /// <summary>
        /// Gets the maximum number of threads to be used concurrently.
        /// </summary>
        public override int MaximumConcurrencyLevel => m_maxThreadCount;

        /// <summary>
        /// Get the scheduled tasks for debugging.
        /// </summary>
        protected override IEnumerable<Task> GetScheduledTasks()
        {
            bool lockTaken = false;
            try
            {
                // Does not wait for the lock. The debugger calls this while other threads may be
                // frozen holding it, and TPL accepts NotSupportedException from here.
                Monitor.TryEnter(m_lock, ref lockTaken);
                if (lockTaken) return m_taskList;
                else throw new NotSupportedException("Not able to get lock");
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(m_lock);
            }
        }

        /// <summary>
        /// Function used by TPL to schedule a task in this scheduler.
        /// </summary>
        /// <param name="task">Task to be scheduled.</param>
        protected override void QueueTask(Task task)
        {
            lock (m_lock)
            {
                m_taskList.AddLast(task);
                // At the cap no new worker is queued. The running workers keep looping until the
                // list is empty, so they pick this task up.
                if (m_threadsDispatched < m_maxThreadCount)
                {
                    // UnsafeQueueUserWorkItem does not flow the caller's execution context to the
                    // worker.
                    ThreadPool.UnsafeQueueUserWorkItem(this.RunThread, null);
                    m_threadsDispatched++;
                }
            }
        }

        /// <summary>
        /// Remove a task.
        /// </summary>
        /// <param name="task">Task to be removed.</param>
        protected override bool TryDequeue(Task task)
        {
            lock (m_lock)
                return m_taskList.Remove(task);
        }

        /// <summary>
        /// Execute a task inline if it is not already queued in the task list.
        /// </summary>
        /// <param name="task">Task to be run inline.</param>
        /// <param name="taskWasPreviouslyQueued">Whether the task is already queued or not.</param>
        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            // Refusing inline execution on other threads keeps tasks from this scheduler running
            // only on its own workers.
            if (!m_inRunningThread.Value)
                return false;

            // Removes the task so a worker does not also pick it up. TryExecuteTask still runs a
            // task at most once.
            if (taskWasPreviouslyQueued) TryDequeue(task);

            return this.TryExecuteTask(task);
        }
    }
}
