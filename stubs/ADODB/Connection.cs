// Stand-in for the ADODB COM type library (Microsoft ActiveX Data Objects): Connection. It opens
// no engine; it keeps the connection string whose Data Source names the file the commands record into.
namespace ADODB
{
    public class Connection
    {
        public string ConnectionString { get; set; }

        public void Open(string ConnectionString)
        {
            this.ConnectionString = ConnectionString;
        }

        public void Close()
        {
        }
    }
}
