// Stand-in for Actipro SyntaxEditor's PropertyDictionary (ActiproSoftware.Text.Utility), which is not
// served: a document's store of objects by key, such as its one tagger of each kind.
using System.Collections.Generic;

namespace ActiproSoftware.Text.Utility
{
    public class PropertyDictionary : Dictionary<object, object>
    {
        public delegate T Creator<T>();

        /// <summary>
        /// Returns the object stored under the key, created by the creator on the first call.
        /// </summary>
        public T GetOrCreateSingleton<T>(object key, Creator<T> creator)
        {
            object value;
            if (!TryGetValue(key, out value))
            {
                value = creator();
                this[key] = value;
            }

            return (T)value;
        }
    }
}
