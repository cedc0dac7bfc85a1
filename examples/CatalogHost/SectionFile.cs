using System;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.Staad.SectionDbInterface;
using Bentley.Staad.SharedUtilities.Managed;

namespace CatalogHost
{
    /// <summary>
    /// Builds a section database from a text file (see sections.txt): 055 makes the file, and the
    /// tables it reads are written here (055 opens section databases read-only): DBInfo (the
    /// database name), "Field Units" (a row per section table: its name, then the unit of each of
    /// its columns) and the section tables. Rows go in with parameters.
    /// </summary>
    public static class SectionFile
    {
        /// <summary>
        /// Returns the path of the database built (an older one is replaced).
        /// </summary>
        public static string Build(string textFile)
        {
            var lines = File.ReadAllLines(textFile).Where(l => l.Trim().Length > 0 && !l.TrimStart().StartsWith("#"))
                            .Select(l => l.Split('|').Select(f => f.Trim()).ToArray()).ToList();
            var database = lines.Single(f => f[0] == "database");
            var tables = lines.Where(f => f[0] == "table").ToDictionary(f => f[1], f => f[2].Split(' ').Select(c => c.Split(':')).ToArray());

            string path = Path.Combine(DirectoryConfig.StaadSectionDatabase, database[1] + ".db3");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Delete(path);
            new SectionDbInterfaceManager().CreateDBFile(path);
            using (var connection = new SQLiteConnection("Data Source=" + path))
            {
                connection.Open();
                CreateTable(connection, "DBInfo", new[] { new[] { "Name", "TEXT" } });
                Insert(connection, "DBInfo", new object[] { database[2] });

                int unitColumns = tables.Values.Max(columns => columns.Length);
                CreateTable(connection, "Field Units", new[] { new[] { "TableName", "TEXT" } }
                            .Concat(Enumerable.Range(0, unitColumns).Select(i => new[] { "Unit" + i, "TEXT" })).ToArray());
                foreach (var table in tables)
                {
                    CreateTable(connection, table.Key, table.Value);
                    var units = new object[unitColumns + 1];
                    units[0] = table.Key;
                    for (int i = 0; i < table.Value.Length; i++)
                    {
                        units[i + 1] = table.Value[i][1];
                    }
                    Insert(connection, "Field Units", units);
                }
                foreach (var row in lines.Where(f => f[0] == "row"))
                {
                    var columns = tables[row[1]];
                    var values = row[2].Split(' ').Select((text, i) => columns[i][1] == "TEXT"
                        ? (object)text : double.Parse(text, CultureInfo.InvariantCulture)).ToArray();
                    Insert(connection, row[1], values);
                }
            }
            return path;
        }

        /// <summary>
        /// Columns are (name, unit): text columns are TEXT, the others REAL.
        /// </summary>
        private static void CreateTable(SQLiteConnection connection, string name, string[][] columns)
        {
            var definition = string.Join(", ", columns.Select(c => "[" + c[0] + "] " + (c[1] == "TEXT" ? "TEXT" : "REAL")));
            using (var command = new SQLiteCommand(string.Format("CREATE TABLE [{0}] ({1})", name, definition), connection))
            {
                command.ExecuteNonQuery();
            }
        }

        private static void Insert(SQLiteConnection connection, string table, object[] values)
        {
            var names = values.Select((v, i) => "@p" + i).ToArray();
            using (var command = new SQLiteCommand(string.Format("INSERT INTO [{0}] VALUES ({1})", table, string.Join(", ", names)), connection))
            {
                for (int i = 0; i < names.Length; i++)
                {
                    command.Parameters.AddWithValue(names[i], values[i]);
                }
                command.ExecuteNonQuery();
            }
        }
    }
}
