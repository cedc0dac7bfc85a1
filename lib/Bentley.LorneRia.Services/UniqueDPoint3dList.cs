namespace Bentley.LorneRia.Services
{
    public class UniqueDPoint3dList<T> 
    {
    }
}
