using System;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// An element of an object collection: the number the user sees (ID) and the identity that
    /// persistence and the meshing maps use (Guid). The collection that creates an item gives it both.
    /// </summary>
    public class ObjectItem
    {
        public ObjectItem()
        {
            Guid = Guid.NewGuid();
        }

        public int ID { get; set; }

        public Guid Guid { get; set; }

        /// <summary>
        /// The collection that holds this item; null for an item that was never added.
        /// </summary>
        public IObjectCollection Owner { get; internal set; }

        /// <summary>
        /// Copies the stored values of this item onto another of the same type: values and the
        /// items referred to are shared, owned parts are copied; the identity (ID, guid) and the
        /// placement (nodes, coordinates) stay.
        /// </summary>
        public void CopyTo(ObjectItem target)
        {
            ItemCodec.CopyValues(this, target);
        }

        public override string ToString()
        {
            return ID.ToString();
        }
    }
}
