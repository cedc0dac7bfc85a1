namespace Bentley.LorneRia.Services.Persistence
{
    public class PersistenceService 
    {
    }
}
