/*
 * Starts ExportToDB.exe under mono with relative arguments from a fresh temporary folder and
 * checks both the lines it prints and which placeholder .mdb it removed. The cases are a lone
 * source file, a source with a target folder, and the four-argument folder form with source and
 * target extensions. The refusals printed for a wrong extension, a missing source and an mdb-accdb
 * pair are also checked.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Database.Tests.ExportToDB
{
    /// <summary>
    /// Runs the converter as its README starts it. Writing Access stops here at the COM class
    /// lookup, but GenerateMDB first removes any file standing at the target it chose, so a
    /// placeholder there shows which target each argument form picked.
    /// </summary>
    public class ExportToDBProgramTests
    {
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string Run(string workingFolder, params string[] args)
        {
            // Unlike the catalogue converter tests, this always starts mono, with the executable's
            // quoted path ahead of the space-joined arguments; relative arguments are resolved
            // against workingFolder.
            var start = new ProcessStartInfo("mono")
            {
                Arguments = "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExportToDB.exe") + "\" " + string.Join(" ", args),
                WorkingDirectory = workingFolder,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            // MONO_IOMAP=all has Mono resolve file paths without regard to case or backslashes, as
            // the Windows-style program expects.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                // Standard input is closed at once, so any read the program makes ends at end of
                // stream instead of waiting for a key.
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void ASQLiteFileAloneGoesToAnMdbBesideIt()
        {
            string folder = NewFolder();
            // An empty job.db passes the existence and extension checks, and the run still reaches
            // the removal of job.mdb.
            File.WriteAllBytes(Path.Combine(folder, "job.db"), new byte[0]);
            File.WriteAllText(Path.Combine(folder, "job.mdb"), "placeholder");

            string output = Run(folder, "job.db");

            // The relative "job.db" is printed as a full path inside the working folder.
            Assert.Contains("Processing... " + Path.Combine(folder, "job.db"), output);
            Assert.False(File.Exists(Path.Combine(folder, "job.mdb")));
        }

        [Fact]
        public void AFolderAsTargetTakesTheSourceName()
        {
            string folder = NewFolder();
            string target = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
            File.WriteAllBytes(Path.Combine(folder, "job.db"), new byte[0]);
            File.WriteAllText(Path.Combine(target, "job.mdb"), "placeholder");

            // With the folder "out" as target, the file name comes from the source, giving
            // out/job.mdb.
            Run(folder, "job.db", "out");

            Assert.False(File.Exists(Path.Combine(target, "job.mdb")));
        }

        [Fact]
        public void TheFolderFormConvertsEveryFileOfTheSourceExtensionIntoTheTargetFolder()
        {
            string folder = NewFolder();
            string source = Directory.CreateDirectory(Path.Combine(folder, "in")).FullName;
            string target = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
            File.WriteAllBytes(Path.Combine(source, "a.db"), new byte[0]);
            File.WriteAllText(Path.Combine(source, "b.txt"), "");
            File.WriteAllText(Path.Combine(target, "a.mdb"), "placeholder");

            // The arguments are source folder, target folder, source extension and target
            // extension; b.txt is skipped because only .db files are taken.
            string output = Run(folder, "in", "out", "db", "mdb");

            Assert.Contains("Processing... " + Path.Combine(source, "a.db"), output);
            Assert.DoesNotContain("b.txt", output);
            Assert.False(File.Exists(Path.Combine(target, "a.mdb")));
        }

        [Fact]
        public void AWrongExtensionIsRefused()
        {
            string folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "");

            // Trim drops the line end printed after the message; the message's own trailing space
            // is kept and compared.
            Assert.Equal("Kindly Provide the Correct File extensions as ('mdb','db','accdb') ", Run(folder, "notes.txt").Trim('\r', '\n'));
        }

        [Fact]
        public void AMissingSourceIsRefused()
        {
            Assert.Equal("Provided Source File does not exists. Kindly Provide Correct Source File Path ('mdb','db','accdb') ",
                Run(NewFolder(), "missing.db").Trim('\r', '\n'));
        }

        [Fact]
        public void MdbAndAccdbAreNotConvertedIntoEachOther()
        {
            // "." names the working folder as the source, followed by the two extensions, and the
            // pair mdb to accdb is refused.
            Assert.Equal("Can't Convert mdb to accdb or accdb to mdb", Run(NewFolder(), ".", "mdb", "accdb").Trim('\r', '\n'));
        }
    }
}
