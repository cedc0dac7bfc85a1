/*
 * Writes managed objects to a job database file and reads them back. DBInteractionWrapper handles
 * the typed save, read and clean calls, and DBTransaction handles raw inserts, updates and
 * lookups. Each test uses a new random .db path in the temp folder. The wrapper tests close the
 * database before opening their own file and close it again in finally, so no open file carries
 * over into the next test. DBTransaction is disposed by using, and its static IsValidSQLiteFile is
 * checked against a file that is not a database.
 */
using System.IO;
using System.Linq;
using DataManaged;
using DataManaged.Common;
using DataManaged.GeneralMode.MachineFoundation;
using DataManaged.MatJob;
using DBMediator;
using Xunit;

namespace Database.Tests.DBMediator
{
    /// <summary>
    /// The job database shares one open file and two holder files in the temp folder, so these
    /// tests run one after another.
    /// </summary>
    [Collection("JobDatabase")]
    public class JobDatabaseTests
    {
        private static string NewJobFile()
        {
            // Only a fresh path is made here; OpenDatabase creates the file, as the first test
            // checks.
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
        }

        [Fact]
        public void JobFileKeepsSavedObjectsOfTwoKinds()
        {
            string file = NewJobFile();
            var wrapper = new DBInteractionWrapper();
            // Closing first clears any database still open in the shared state, so OpenDatabase
            // starts on this test's file.
            wrapper.CloseDatabase();
            Assert.True(wrapper.OpenDatabase(file));
            try
            {
                Assert.True(File.Exists(file));
                // Each Save call returns true when the objects were written.
                Assert.True(wrapper.SaveVersionInfo(new[] { new VersionInfo { VersionID = 1, Version = 5, Build = 2, ProjectType = 1 } }));
                Assert.True(wrapper.SaveNodeGeometry(new[]
                {
                    new NodeGeometry { NodeID = 3, XCoor = 1.5, YCoor = 0, ZCoor = -2.25 },
                    new NodeGeometry { NodeID = 7, XCoor = 4, YCoor = 1, ZCoor = 0.125 }
                }));

                var version = Assert.Single(wrapper.ReadVersionInfo());
                Assert.Equal(new[] { 1, 5, 2, 1 }, new[] { version.VersionID, version.Version, version.Build, version.ProjectType });
                // Rows are sorted by NodeID before comparing, so the order they are read in does
                // not matter.
                var nodes = wrapper.ReadNodeGeometry().OrderBy(n => n.NodeID).ToArray();
                Assert.Equal(new[] { 3, 7 }, nodes.Select(n => n.NodeID));
                Assert.Equal(new[] { 1.5, 4 }, nodes.Select(n => n.XCoor));
                // Negative and fractional coordinates such as −2.25 and 0.125 come back unchanged.
                Assert.Equal(new[] { -2.25, 0.125 }, nodes.Select(n => n.ZCoor));
            }
            finally
            {
                wrapper.CloseDatabase();
            }
        }

        [Fact]
        public void CleaningGeneralModeLoadsEmptiesTheirTables()
        {
            var wrapper = new DBInteractionWrapper();
            wrapper.CloseDatabase();
            wrapper.OpenDatabase(NewJobFile());
            try
            {
                wrapper.SavePointLoadDetails(new[] { new PointLoadDetails { LoadCaseID = 1, ItemID = 1, FY = -10, ForceUnit = "kN" } });
                Assert.Single(wrapper.ReadPointLoadDetails());

                // Cleaning general-mode loads removes the saved point loads: there is one row
                // before and none after.
                Assert.True(wrapper.CleanDataForGeneralModeLoads());

                Assert.Empty(wrapper.ReadPointLoadDetails());
            }
            finally
            {
                wrapper.CloseDatabase();
            }
        }

        /// <summary>
        /// Analysis results of several jobs share one table; saving one job's rows again replaces
        /// that job's rows and keeps the others.
        /// </summary>
        [Fact]
        public void SavingSectionResultsOfOneJobKeepsTheOtherJobs()
        {
            var wrapper = new DBInteractionWrapper();
            wrapper.CloseDatabase();
            wrapper.OpenDatabase(NewJobFile());
            try
            {
                Assert.True(wrapper.SaveSectionDisp(new[]
                {
                    new SectionDisp { JobID = 1, SecDispID = 1, LoadCase = 1, fY = -0.5f },
                    new SectionDisp { JobID = 1, SecDispID = 2, LoadCase = 1, fY = -0.75f }
                }));
                // Job 2 is saved twice under the same key; the second save replaces −2 with −3,
                // and job 1's two rows stay as they were.
                Assert.True(wrapper.SaveSectionDisp(new[] { new SectionDisp { JobID = 2, SecDispID = 1, LoadCase = 1, fY = -2 } }));
                Assert.True(wrapper.SaveSectionDisp(new[] { new SectionDisp { JobID = 2, SecDispID = 1, LoadCase = 1, fY = -3 } }));

                // ReadSectionDisp takes a whole SQL query, which here filters by JobID.
                Assert.Equal(new[] { -0.5f, -0.75f }, wrapper.ReadSectionDisp("SELECT * FROM SectionDisp WHERE JobID = 1").OrderBy(d => d.SecDispID).Select(d => d.fY));
                Assert.Equal(-3f, Assert.Single(wrapper.ReadSectionDisp("SELECT * FROM SectionDisp WHERE JobID = 2")).fY);

                Assert.True(wrapper.SaveSectionForce(new[] { new SectionForce { JobID = 1, SecForceID = 1, LoadCase = 1, fY = 10 } }));
                Assert.True(wrapper.SaveSectionForce(new[] { new SectionForce { JobID = 2, SecForceID = 1, LoadCase = 1, fY = 20 } }));

                // Saving job 2's force left job 1's row at 10.
                Assert.Equal(10f, Assert.Single(wrapper.ReadSectionForce("SELECT * FROM SectionForce WHERE JobID = 1")).fY);
            }
            finally
            {
                wrapper.CloseDatabase();
            }
        }

        [Fact]
        public void SavingMachineDataReportsSuccessAndReadsBack()
        {
            var wrapper = new DBInteractionWrapper();
            wrapper.CloseDatabase();
            wrapper.OpenDatabase(NewJobFile());
            try
            {
                // Geometry, load and soil parts are all set, and the soil part carries job 4 and
                // block 1.
                var machine = new MachineData { geometryData = new MachineGeometryData(), loadData = new MachineLoadData(), soilData = new MachineSoilParameterData { JobID = 4, BlockID = 1 } };
                // Of these values, only 6 is checked below, read back as BaseLength.
                machine.geometryData.PopulateBaseBlockGeometry(4, 1, 1, "Pump", 0, 0, 0, 0, 0, 0, 0.5, "m", "m", 6, 3, 1.5, 0, 0, 0, 20);
                // One pier is added, so the read-back must hold exactly one.
                machine.geometryData.AddPier(new MachinePier());

                Assert.True(wrapper.SaveMachineData(new[] { machine }));

                // Reading by job 4 returns just this machine.
                var read = Assert.Single(wrapper.ReadMachineData(4));
                Assert.Equal(6, read.geometryData.MachineBaseBlockGeometry.BaseLength);
                Assert.Single(read.geometryData.ListOfPiers);
            }
            finally
            {
                wrapper.CloseDatabase();
            }
        }

        [Fact]
        public void UpdateRewritesTheRowWithTheSameKey()
        {
            string file = NewJobFile();
            using (var transaction = new DBTransaction(file))
            {
                // Keys left at zero on a multi-object insert are numbered 1, 2, ...
                Assert.True(transaction.MakeDBTransactionForManagedObjects(new object[]
                {
                    new NodeGeometry { XCoor = 1 },
                    new NodeGeometry { XCoor = 2 }
                }, DBOperationType.Insert));

                // The update finds row 2 by NodeID, changes its XCoor from 2 to 9 and sets YCoor
                // to 3, and leaves row 1 untouched.
                Assert.True(transaction.MakeDBTransactionForManagedObject(new NodeGeometry { NodeID = 2, XCoor = 9, YCoor = 3 }, DBOperationType.Update));

                var nodes = transaction.GetObjectsFromDB(new NodeGeometry()).Cast<NodeGeometry>().OrderBy(n => n.NodeID).ToArray();
                Assert.Equal(new[] { 1, 2 }, nodes.Select(n => n.NodeID));
                Assert.Equal(new double[] { 1, 9 }, nodes.Select(n => n.XCoor));
                Assert.Equal(3, nodes[1].YCoor);
            }
        }

        [Fact]
        public void ObjectsOfAFailedBatchAreSavedOneByOne()
        {
            using (var transaction = new DBTransaction(NewJobFile()))
            {
                // Node 1 is saved first, with XCoor 1.
                Assert.True(transaction.MakeDBTransactionForManagedObject(new NodeGeometry { NodeID = 1, XCoor = 1 }, DBOperationType.Insert));
                // Node 1 is saved already, so the batch fails and is rolled back as a whole.
                transaction.MakeDBTransactionForManagedObjects(new object[]
                {
                    new NodeGeometry { NodeID = 1, XCoor = 2 },
                    new NodeGeometry { NodeID = 5, XCoor = 5 }
                }, DBOperationType.Insert);

                // After the rollback, the batch's objects are tried one at a time: node 5 is
                // inserted and the duplicate node 1 is refused, so node 1 keeps XCoor 1.
                var nodes = transaction.GetObjectsFromDB(new NodeGeometry()).Cast<NodeGeometry>().OrderBy(n => n.NodeID).ToArray();
                Assert.Equal(new[] { 1, 5 }, nodes.Select(n => n.NodeID));
                Assert.Equal(new double[] { 1, 5 }, nodes.Select(n => n.XCoor));
            }
        }

        [Fact]
        public void FileThatIsNotSqliteIsRefused()
        {
            string text = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            File.WriteAllText(text, "this is a plain text file, not a job database\n");

            // The plain text file fails the check, and so does an empty path, which returns false
            // instead of throwing.
            Assert.False(DBTransaction.IsValidSQLiteFile(text));
            Assert.False(DBTransaction.IsValidSQLiteFile(""));
        }
    }
}
