namespace Bentley.LorneRia.Services
{
    public interface IUniqueList<T, I>
    {
    }
}
