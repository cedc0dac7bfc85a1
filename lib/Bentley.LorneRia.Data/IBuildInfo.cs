using System;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// The identity of a set of collections (a catalogue, a model) that another set links to: the
    /// items of a linked set can be referred to by the linking one.
    /// </summary>
    public interface IBuildInfo
    {
        string Name { get; }

        Guid Guid { get; }
    }
}
