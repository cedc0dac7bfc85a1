namespace Bentley.LorneRia.Services
{
    /// <summary>
    /// A map whose keys are geometry merged within a tolerance: a key near one already held finds
    /// that entry.
    /// </summary>
    public interface IUniqueList<T, I>
    {
        /// <summary>
        /// Adds key with value, unless a key within tolerance is already held (that entry stays);
        /// false in that case.
        /// </summary>
        bool Add(T key, I value);

        bool TryGetValue(T key, out I value);
    }
}
