/*
 * The log is written relative to the current directory. The test therefore switches to a new temp
 * folder, logs two lines, restores the directory in finally, and reads back the day's file. Both
 * lines should appear in order.
 */
using System;
using System.IO;
using System.Linq;
using DataManaged;
using Xunit;

namespace Foundation.Tests.Parts
{
    public class DataManagedLogTests
    {
        [Fact]
        public void LogAppendsTheLineToTheDayFileInTheCurrentFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                WriteLogFile.Log("first line");
                WriteLogFile.Log("second line");
            }
            finally
            {
                Environment.CurrentDirectory = old;
            }
            DateTime now = DateTime.Now;
            // Day and Month are ints, so the name has no zero padding.
            string file = Path.Combine(dir, "AFS_TO_CALVITOR_CONVERTER_LOG_" + now.Day + "-" + now.Month + "-" + now.Year + ".txt");
            Assert.Equal(new[] { "first line", "second line" }, File.ReadAllLines(file));
            Directory.Delete(dir, true);
        }
    }
}
