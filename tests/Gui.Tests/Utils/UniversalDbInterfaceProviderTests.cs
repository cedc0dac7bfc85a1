/*
 * Builds a small SQLite file with a two-row W_Shapes table, then uses UniversalDbInterfaceProvider
 * for the SqLite provider type. The test builds the connection string, opens a connection, lists
 * and looks up tables, and fills a DataSet through a data adapter. It also checks that the Unset
 * type gives no connection and that a null connection makes adapter creation throw. The file is
 * named with a fresh GUID and deleted in finally.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using Bentley.Staad.Utils.Data;
using Xunit;

namespace Gui.Tests.Utils
{
    public class UniversalDbInterfaceProviderTests
    {
        [Fact]
        public void SqLiteSectionTableIsListedAndFilledIntoDataSet()
        {
            var file = Path.Combine(Path.GetTempPath(), "g1db_" + Guid.NewGuid().ToString("N") + ".db3");
            try
            {
                // The setup connection is disposed before the provider opens its own connection to
                // the same file.
                using (var setup = new SQLiteConnection("Data Source=" + file))
                {
                    setup.Open();
                    using (var cmd = new SQLiteCommand("CREATE TABLE W_Shapes (StaadName TEXT); INSERT INTO W_Shapes VALUES ('W8X10'), ('W10X12');", setup))
                        cmd.ExecuteNonQuery();
                }
                var type = UniversalDbInterfaceProvider.DbProviderTypes.SqLite;
                var connectionString = UniversalDbInterfaceProvider.BuildDbConnectionString(type, file);

                using (var con = UniversalDbInterfaceProvider.GetDbConnectionInterface(type, connectionString))
                {
                    con.Open();
                    Assert.Equal(new[] { "W_Shapes" }, UniversalDbInterfaceProvider.GetDbTableNameList(type, con));
                    // "w_shapes" is found although the table is named W_Shapes, so the name lookup
                    // ignores case.
                    Assert.True(UniversalDbInterfaceProvider.DoesTableExist(type, con, "w_shapes"));
                    Assert.False(UniversalDbInterfaceProvider.DoesTableExist(type, con, "Channels"));

                    // The square brackets quote the table name, which SQLite accepts.
                    var adapter = UniversalDbInterfaceProvider.GetDbDataAdapterInterface(type, "SELECT * FROM [W_Shapes]", con);
                    var dataSet = new DataSet();
                    // The rows are filled under the name W_Shapes, which is the name they are then
                    // looked up by in dataSet.Tables.
                    UniversalDbInterfaceProvider.FillDataSet(type, adapter, con, "W_Shapes", dataSet);
                    Assert.Equal(2, dataSet.Tables["W_Shapes"].Rows.Count);
                }
                Assert.Null(UniversalDbInterfaceProvider.GetDbConnectionInterface(UniversalDbInterfaceProvider.DbProviderTypes.Unset, connectionString));
                Assert.Throws<Exception>(() => UniversalDbInterfaceProvider.GetDbDataAdapterInterface(type, "SELECT 1", null));
            }
            finally
            {
                // Pooled connections can keep the database file open, so the pools are cleared
                // before the delete.
                SQLiteConnection.ClearAllPools();
                File.Delete(file);
            }
        }
    }
}
