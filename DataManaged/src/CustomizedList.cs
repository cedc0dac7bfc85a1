using System;
using System.Collections.Generic;

namespace DataManaged
{
    /// <summary>
    /// A list of objects read from or written to a job database, used in a using block so that
    /// its items are released as soon as the caller is done with them.
    /// </summary>
    public class CustomizedList<T> : IDisposable
    {
        public List<T> relatedObjects = new List<T>();

        public int Count
        {
            get { return relatedObjects.Count; }
        }

        public T this[int index]
        {
            get { return relatedObjects[index]; }
        }

        public void Add(T item)
        {
            relatedObjects.Add(item);
        }

        public T[] ToArray()
        {
            return relatedObjects.ToArray();
        }

        public void Dispose()
        {
            relatedObjects.Clear();
        }
    }
}
