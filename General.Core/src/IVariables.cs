/*
 * Enumerable list of strings with a count and access by position.
 */
using System.Collections;

namespace General.Core
{

    public interface IVariables : IEnumerable
    {
        int Count { get; }
        string this[int Index] { get; }
    }
}
