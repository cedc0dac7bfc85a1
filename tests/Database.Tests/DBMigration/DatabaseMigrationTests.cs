/*
 * Covers the migration from the older database format in two parts: telling Access files from
 * SQLite files by their leading bytes, and turning rows of text into objects whose properties the
 * modification map then numbers and copies. The file-type tests write their bytes to a fresh
 * temporary file through NewFile. The object tests give GetObjects a list of property names and
 * one list of strings per row, matched to the names by position. The built objects then go to
 * ModifyAllObjects wrapped in a list of lists.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using DataManaged;
using DataManaged.PlantMode;
using DBMigration;
using Xunit;

namespace Database.Tests.DBMigration
{
    public class DatabaseMigrationTests
    {
        /// <summary>
        /// Writes the given bytes to a new, randomly named file in the temp folder and returns its
        /// path. The file is left in place afterwards.
        /// </summary>
        private static string NewFile(byte[] content)
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllBytes(file, content);
            return file;
        }

        [Fact]
        public void AccessFilesAreToldFromSQLiteFilesByTheirHeader()
        {
            var migration = new DatabaseMigration();
            // Both Access headers start with the four bytes 0, 1, 0, 0, followed by the
            // NUL-terminated engine text, and either header must be recognised.
            byte[] jet = new byte[] { 0, 1, 0, 0 }.Concat(Encoding.ASCII.GetBytes("Standard Jet DB\0")).ToArray();
            byte[] ace = new byte[] { 0, 1, 0, 0 }.Concat(Encoding.ASCII.GetBytes("Standard ACE DB\0")).ToArray();

            Assert.True(migration.IsFileOfMSAccessType(NewFile(jet)));
            Assert.True(migration.IsFileOfMSAccessType(NewFile(ace)));
            // A SQLite header must not be taken for Access.
            Assert.False(migration.IsFileOfMSAccessType(NewFile(Encoding.ASCII.GetBytes("SQLite format 3\0\u0010\0\u0001\u0001"))));
        }

        [Fact]
        public void MissingFileIsNotAnAccessFile()
        {
            // The random path is never created, so the check has to answer false for a missing
            // file.
            Assert.False(new DatabaseMigration().IsFileOfMSAccessType(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())));
        }

        /// <summary>
        /// Rows of a merged footing table, read as text the way the migration reads them, become
        /// objects; the modification map then numbers their own ids, which the old tables lack.
        /// </summary>
        [Fact]
        public void RowsOfAMergedTableBecomeNumberedObjects()
        {
            var table = new DataTable("OctFootGeometry");
            table.Columns.Add("TableID", typeof(int));
            table.Columns.Add("FootDiaMin", typeof(double));
            table.Columns.Add("DimUnit", typeof(string));
            table.Rows.Add(2, 1.25, "m");
            table.Rows.Add(3, 2.5, null);
            // OctFootGeomID is mapped but absent from the old table: its slot stays null.
            var names = new List<string> { "OctFootGeomID", "TableID", "FootDiaMin", "DimUnit" };
            // Each row becomes one string list: a null first for the unmapped OctFootGeomID slot,
            // then every column as text, so the list lines up with names by position. The null
            // DimUnit in the second row is DBNull, which ToString turns into an empty string; the
            // assertion below expects that to leave DimUnit null.
            var values = table.Rows.Cast<DataRow>()
                .Select(r => new List<string> { null }.Concat(table.Columns.Cast<DataColumn>().Select(c => r[c].ToString())).ToList())
                .ToList();

            object[] objects = new ObjectBuilderHelper().GetObjects(new OctFootGeometry(), names, values);
            var list = new CustomizedList<object>();
            foreach (object o in objects) list.Add(o);
            var all = new CustomizedList<CustomizedList<object>>();
            all.Add(list);
            // ModifyAllObjects runs the map over every list. Here it gives OctFootGeomID the
            // values 1 and 2 in row order, while the copied columns keep their values.
            new ObjectPropertyModificationHelper().ModifyAllObjects(all);

            var built = objects.Cast<OctFootGeometry>().ToArray();
            Assert.Equal(new[] { 1, 2 }, built.Select(g => g.OctFootGeomID));
            Assert.Equal(new[] { 2, 3 }, built.Select(g => g.TableID));
            Assert.Equal(new[] { 1.25, 2.5 }, built.Select(g => g.FootDiaMin));
            Assert.Equal(new[] { "m", null }, built.Select(g => g.DimUnit));
        }

        /// <summary>
        /// A copy step of the map (ValueOfSelect naming a source class) finds its source list
        /// past an empty list. The embedded map holds no copy step, so the step is called itself.
        /// </summary>
        [Fact]
        public void CopiedValueIsFoundPastAnEmptyList()
        {
            var sources = new CustomizedList<object>();
            sources.Add(new OctFootGeometry { TableID = 2, FootDiaMin = 1.25 });
            var all = new CustomizedList<CustomizedList<object>>();
            // The empty list comes first, so the search for the list holding OctFootGeometry
            // objects has to step past it.
            all.Add(new CustomizedList<object>());
            all.Add(sources);
            var helper = new ObjectPropertyModificationHelper();
            helper.ModifyAllObjects(all);
            var target = new OctFootGeometry { TableID = 2 };

            // The private step is called by reflection with the target, the fully qualified source
            // property, and TableID. The source object is the one whose TableID matches the
            // target's, 2 here, so FootDiaMin becomes 1.25.
            typeof(ObjectPropertyModificationHelper).GetMethod("setObjectPropertyByFilter", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(helper, new object[] { target, "DataManaged.PlantMode.OctFootGeometry.FootDiaMin", "TableID" });

            Assert.Equal(1.25, target.FootDiaMin);
        }

        [Fact]
        public void RowsWithTheWrongNumberOfValuesBuildNothing()
        {
            // The second row has one value against two names, so the whole call yields null rather
            // than a partial array.
            var values = new List<List<string>> { new List<string> { "1", "2" }, new List<string> { "1" } };

            Assert.Null(new ObjectBuilderHelper().GetObjects(new OctFootGeometry(), new List<string> { "TableID", "PedDia" }, values));
        }

        [Fact]
        public void BooleanTextFillsAnIntProperty()
        {
            var values = new List<List<string>> { new List<string> { "True" }, new List<string> { "False" } };

            // The texts "True" and "False" are accepted for an int property and become 1 and 0.
            object[] objects = new ObjectBuilderHelper().GetObjects(new OctFootGeometry(), new List<string> { "TableID" }, values);

            Assert.Equal(new[] { 1, 0 }, objects.Cast<OctFootGeometry>().Select(g => g.TableID));
        }
    }
}
