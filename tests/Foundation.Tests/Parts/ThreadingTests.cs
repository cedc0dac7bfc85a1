/*
 * Tests of Bentley.Structural.Threading. One test checks that the long-running scheduler runs work
 * off the calling thread. The other checks how ProgressReportManager counts steps into percentages
 * and handles cancellation through its callback.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Bentley.Structural.Threading;
using Xunit;

namespace Foundation.Tests.Parts
{
    public class ThreadingTests
    {
        [Fact]
        public void LongRunningSchedulerRunsATaskOnAnotherThread()
        {
            int caller = Thread.CurrentThread.ManagedThreadId;
            // The task returns the id of the thread it ran on, for comparison with the test
            // thread.
            var task = LongRunningTaskScheduler.FactorySingleton.StartNew(() => Thread.CurrentThread.ManagedThreadId);
            Assert.True(task.Wait(10000));
            int ran = task.Result;
            Assert.NotEqual(caller, ran);
        }

        [Fact]
        public void ProgressManagerReportsPercentagesAndStopsOnCancel()
        {
            var reported = new List<int>();
            // The callback receives the percentage and returns whether to go on. 4 steps make 25%
            // each, and reaching 50 returns false.
            var manager = new ProgressReportManager(p => { reported.Add(p); return p < 50; }, 4);

            manager.MakeProgress();
            Assert.Equal(25, manager.CurrentPercentage);
            // The second step reaches 50. The callback refuses, so MakeProgress throws and the
            // manager records the cancellation.
            Assert.Throws<OperationCanceledException>(() => manager.MakeProgress());
            Assert.True(manager.UserCancelled);
            Assert.Equal(new[] { 25, 50 }, reported);
            // After cancellation further calls throw again, and the percentage stays at 50.
            Assert.Throws<OperationCanceledException>(() => manager.MakeProgress());
            Assert.Equal(50, manager.CurrentPercentage);
        }
    }
}
