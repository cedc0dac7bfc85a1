using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// The articles of one kind, in the order the host added them. A name is looked up ignoring
    /// case; an unknown or empty name gives null, which the connections report as an invalid
    /// reference. F is the filter type the editors pair with the list.
    /// </summary>
    public class TArticleList<T, F> : IEnumerable<T> where T : Article
    {
        private readonly List<T> mItems = new List<T>();
        private readonly Dictionary<string, T> mByName = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A name already in the list is replaced in place.
        /// </summary>
        public void Add(T Item)
        {
            T old;
            if (mByName.TryGetValue(Item.Name, out old))
            {
                mItems[mItems.IndexOf(old)] = Item;
            }
            else
            {
                mItems.Add(Item);
            }
            mByName[Item.Name] = Item;
        }

        public int Count
        {
            get { return mItems.Count; }
        }

        public T this[string Name]
        {
            get
            {
                T item;
                return Name != null && mByName.TryGetValue(Name, out item) ? item : null;
            }
        }

        /// <summary>
        /// The first article that matches, or null when none does.
        /// </summary>
        protected T First(Func<T, bool> Match)
        {
            return mItems.FirstOrDefault(Match);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return mItems.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
