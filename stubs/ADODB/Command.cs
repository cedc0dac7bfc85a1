// Stand-in for the ADODB COM type library (Microsoft ActiveX Data Objects): Command. Execute runs
// no SQL; it appends the values it was handed as one "ROW" line to the connection's Data Source file.
using System;
using System.Data.Common;
using System.IO;
using System.Linq;

namespace ADODB
{
    public class Command
    {
        public Connection ActiveConnection { get; set; }

        public string CommandText { get; set; }

        public void Execute(out object RecordsAffected, ref object Parameters, int Options)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = ActiveConnection.ConnectionString };
            object[] values = Parameters as object[] ?? new object[0];
            File.AppendAllText((string)builder["Data Source"],
                "ROW\t" + string.Join("\t", values.Select(v => v == null || v is DBNull ? "NULL" : Convert.ToString(v))) + Environment.NewLine);
            RecordsAffected = 1;
        }
    }
}
