namespace Bentley.LorneRia.Services.Persistence
{
    public class SQLitePersistenceStorage 
    {
    }
}
