/*
 * Moves collection values between a source object and a worksheet. RefreshCollection deep-copies
 * the given values into an ObservableCollection of the item type. UpdateItemValuesToSource copies
 * that collection into a typed array and passes it to the source's setter through reflection.
 * RefreshCollection must run before UpdateItemValuesToSource or Collection is used, since
 * mCollection starts out null.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    public class WorksheetRouter
    {
        private readonly Type mItemType;
        private readonly object mSource;
        private readonly MethodInfo mSetMethod;
        private IList mCollection;
        
        /// <summary>
        /// Round-trips the values through BinaryFormatter in memory, giving a deep copy not shared
        /// with the source; every item must be serializable or Serialize throws.
        /// </summary>
        private IEnumerable CreateClone(object Records)
        {
            var lFormatter = new BinaryFormatter();
            var lStream = new MemoryStream();
            lFormatter.Serialize(lStream, Records);
            var lBuffer = lStream.ToArray();
            return lFormatter.Deserialize(new MemoryStream(lBuffer)) as IEnumerable;
        }

        private IList CreateObservableCollection()
        {
            return Activator.CreateInstance(typeof(ObservableCollection<>).MakeGenericType(mItemType)) as IList;
        }

        public WorksheetRouter(object Source, Type ItemType, MethodInfo SetMethod)
        {
            mSource = Source;
            mItemType = ItemType;
            mSetMethod = SetMethod;
        }

        private Array CreateArrayCollection(int ElementCount)
        {
            return Activator.CreateInstance(mItemType.MakeArrayType(1), ElementCount) as Array;
        }

        public void RefreshCollection(IEnumerable ItemValues)
        {
            // A null input yields an empty collection rather than keeping the previous one.
            var lCollection = CreateObservableCollection();
            if (ItemValues != null)
            {
                var Clone = CreateClone(ItemValues);
                foreach (var lItem in Clone)
                {
                    lCollection.Add(lItem);
                }
            }
            mCollection = lCollection;
        }
        
        public Array UpdateItemValuesToSource()
        {
            if (mSetMethod == null)
            {
                return null;
            }

            // Without a setter nothing is written and null is returned; otherwise items are copied
            // in enumeration order, so the array matches the worksheet's row order.
            var lCollection = CreateArrayCollection(mCollection.Count);
            var lIndex = 0;
            foreach (var lItem in mCollection)
            {
                lCollection.SetValue(lItem, lIndex);
                lIndex++;
            }

            // A setter's own exception arrives wrapped in TargetInvocationException; its inner
            // exception is rethrown so callers see the setter's error.
            try
            {
                mSetMethod.Invoke(mSource, new object[] { lCollection });
            }
            catch (System.Reflection.TargetInvocationException aException)
            {
                if (aException.InnerException == null)
                {
                    throw aException;
                }
                throw aException.InnerException;
            }
            return lCollection;
        }

        public object CreateNewItem()
        {
            return Activator.CreateInstance(mItemType);
        }

        public IList Collection
        {
            get { return mCollection; }
        }
    }
}
