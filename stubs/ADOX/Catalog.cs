// Stand-in for the ADOX COM type library (Microsoft ADO Ext. for DDL and Security): Catalog.
// Create makes an empty file at the connection string's Data Source instead of an Access database,
// and keeps an ADODB.Connection to it as ActiveConnection.
using System.Data.Common;
using System.IO;

namespace ADOX
{
    public class Catalog
    {
        public Catalog()
        {
            Tables = new Tables(this);
        }

        public Tables Tables { get; private set; }

        public object ActiveConnection { get; set; }

        public object Create(string ConnectString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = ConnectString };
            File.WriteAllText((string)builder["Data Source"], string.Empty);
            var connection = new ADODB.Connection();
            connection.Open(ConnectString);
            ActiveConnection = connection;
            return connection;
        }
    }
}
