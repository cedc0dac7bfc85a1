namespace Bentley.LorneRia.Services
{
    public class PlatformService 
    {
    }
}
