/*
 * Pairs an element identifier of any type with a Guid, both fixed by the constructor because the
 * setters are private; ElementInfoInt and ElementInfoStr only pin the identifier type to int or
 * string.
 */
using System;

namespace Bentley.LorneRia.StaadImportExport
{
    internal class ElementInfo<T>
    {
        public ElementInfo(T id, Guid guid)
        {
            ID = id;
            Guid = guid;
        }

        public Guid Guid { get; private set; }

        public T ID { get; private set; }
    }

    internal class ElementInfoInt : ElementInfo<int>
    {
        public ElementInfoInt(int id, Guid guid)
            : base(id, guid)
        {
        }
    }

    internal class ElementInfoStr : ElementInfo<string>
    {
        public ElementInfoStr(string id, Guid guid)
            : base(id, guid)
        {
        }
    }
}
