// Stand-in for the property catalogue client (see SpcConnection): properties by ID, in the order the
// catalogue lists them.
using System.Collections.Generic;

namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcPropertyDictionary : Dictionary<string, SpcProperty>
    {
        internal SpcPropertyDictionary Copy()
        {
            var copy = new SpcPropertyDictionary();
            foreach (var property in this)
            {
                copy.Add(property.Key, property.Value.Copy(property.Value.SValue));
            }
            return copy;
        }
    }
}
