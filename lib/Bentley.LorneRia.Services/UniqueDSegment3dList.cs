namespace Bentley.LorneRia.Services
{
    public class UniqueDSegment3dList<T> 
    {
    }
}
