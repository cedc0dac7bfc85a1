/*
 * Holds the name of one database table.
 */
namespace DBMediator
{
    public class DBTableInfo
    {
        public string TableName { get; set; }
    }
}
