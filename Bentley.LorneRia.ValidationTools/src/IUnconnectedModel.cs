using System.Collections.Generic;

namespace Bentley.LorneRia.ValidationTools
{
    /// <summary>
    /// A group of model elements (members, surfaces, reference lines) that touch each other and
    /// nothing outside the group. Enumerates the elements, each once.
    /// </summary>
    public interface IUnconnectedModel : IEnumerable<object>
    {
        int Count { get; }
    }
}
