namespace Bentley.LorneRia.Services
{
    public class UniqueDPoint3dListXY<T> 
    {
    }
}
