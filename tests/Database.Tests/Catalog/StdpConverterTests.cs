/*
 * Runs the converter executable from the test output folder as a separate process and checks its
 * exit code, its console text and the files it leaves behind. One test shows that a missing input
 * is refused before anything is written. It then shows that a project database holding one
 * catalogue collection row is copied to the output before the run stops at the catalogue check.
 * The other test reopens that copy to show that the collection table is still there after the
 * stopped run. Both build the input the same way: open or create, connect, save the table, then
 * disconnect and close before the converter runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.Persistence;
using Xunit;

namespace Database.Tests.Catalog
{
    /// <summary>
    /// 017 run as the program: its arguments, the copy it makes and where it stops here (the
    /// catalogue service check, which Mono does not implement).
    /// </summary>
    public class StdpConverterTests
    {
        private static int Run(string arguments, out string output)
        {
            // Under Mono, detected by the presence of the Mono.Runtime type, the program is
            // started through "mono" with its quoted path first; elsewhere the executable runs
            // directly with the same arguments.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bentley.SPPM.StdpConverter.exe");
            bool onMono = Type.GetType("Mono.Runtime") != null;
            var start = new ProcessStartInfo(onMono ? "mono" : exe, onMono ? "\"" + exe + "\" " + arguments : arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetTempPath()
            };
            // Without a display the catalogue error's message box fails at once instead of waiting.
            start.EnvironmentVariables.Remove("DISPLAY");
            using (var process = Process.Start(start))
            {
                // Standard output is read to its end before WaitForExit, so the child cannot block
                // on a full output pipe while the test waits for it to exit.
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void MissingInputIsRefusedAndAProjectIsCopiedBeforeTheCatalogueCheck()
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string input = Path.Combine(folder, "job.stdp"), output = Path.Combine(folder, "out.stdp");

            // Exit code 255 comes back both for the missing input here and for the stop at the
            // catalogue check below.
            Assert.Equal(255, Run($"-F \"{input}\" -O \"{output}\"", out string text));
            Assert.Contains($"File '{input}' does not exist.", text);
            Assert.False(File.Exists(output));

            var db = new PersistenceService(new SQLitePersistenceStorage(), input);
            db.OpenOrCreateDatabase();
            db.ConnectDatabase();
            var table = new Table("Table_CatalogCollections", Guid.Parse("5953AC94-9B2B-480E-8733-B24FFCAF2F19"));
            // The Name indexer takes the index of the row Append adds and stores "Sections" there;
            // the Guid column is added only afterwards and is given no value.
            table.AddColumn<string>("Name")[table.Append()] = "Sections";
            table.AddColumn<Guid>("Guid");
            db.Save(RawDataHandler.ExtractFrom(table, null));
            db.DisconnectDatabase();
            db.CloseDatabase();

            Assert.Equal(255, Run($"-F \"{input}\" -O \"{output}\"", out text));
            Assert.Contains($"Converting '{input}' -> '{output}'", text);
            Assert.Contains(Bentley.LorneRia.Resources.SPC.ERROR_CATALOG_NOTCONNECTED, text);
            // The output file exists even though the run failed, so the copy is made before the
            // catalogue check.
            Assert.True(File.Exists(output));
        }

        [Fact]
        public void AConversionStoppedAtTheCatalogueCheckLeavesTheCopysCollectionTable()
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string input = Path.Combine(folder, "job.stdp"), output = Path.Combine(folder, "out.stdp");
            var guid = Guid.Parse("5953AC94-9B2B-480E-8733-B24FFCAF2F19");

            var db = new PersistenceService(new SQLitePersistenceStorage(), input);
            db.OpenOrCreateDatabase();
            db.ConnectDatabase();
            var table = new Table("Table_CatalogCollections", guid);
            table.AddColumn<string>("Name")[table.Append()] = "Sections";
            table.AddColumn<Guid>("Guid");
            db.Save(RawDataHandler.ExtractFrom(table, null));
            db.DisconnectDatabase();
            db.CloseDatabase();

            Assert.Equal(255, Run($"-F \"{input}\" -O \"{output}\"", out _));

            // The table is deleted before the check; the failed run must not commit that.
            db = new PersistenceService(new SQLitePersistenceStorage(), output);
            db.OpenOrCreateDatabase();
            db.ConnectDatabase();
            // The table is looked up in the output by the same name and Guid it was created with
            // in the input.
            bool kept = db.Exist("Table_CatalogCollections", guid);
            db.DisconnectDatabase();
            db.CloseDatabase();
            Assert.True(kept);
        }
    }
}
