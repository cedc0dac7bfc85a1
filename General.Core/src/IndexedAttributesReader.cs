/*
 * Groups a type's members by IndexingAttribute.Index. Read scans properties first and methods
 * second. Each tagged member goes into the IndexedAttributesItem for its Index, which is created
 * on first use. Enumeration yields the items in ascending Index. Calling Read again on the same
 * instance adds to the existing groups.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace General.Core
{
    class IndexedAttributesReader : IEnumerable
    {
        private readonly SortedDictionary<int, IndexedAttributesItem> mItems = new SortedDictionary<int, IndexedAttributesItem>();

        /// <summary>
        /// Creates the group on first reference, so properties and methods with the same Index land
        /// in one item.
        /// </summary>
        private IndexedAttributesItem TryGetIndexedItem(int itemIndex)
        {
            if (!mItems.ContainsKey(itemIndex))
            {
                mItems.Add(itemIndex, new IndexedAttributesItem());
            }

            return mItems[itemIndex];
        }

        private void ReadProperties(AttributeReflectionReader reader, SearchingAttributeFlags searchingFlags)
        {
            reader.ReadAttributesProperties(propertyInfo =>
           {
               // HasAttribute is checked first so that Attribute<T> is only asked for a member
               // that carries one.
               if (propertyInfo.Reader.HasAttribute<IndexingAttribute>())
               {
                   var indexingAttr = propertyInfo.Reader.Attribute<IndexingAttribute>();

                   var item = TryGetIndexedItem(indexingAttr.Index);

                   if (item == null)
                       return;

                   // -1 is the attribute's default and means no secondary index: the member is
                   // appended in the order reflection lists it. Any other value places the member
                   // at that key.
                   if (indexingAttr.SecondaryIndex == -1)
                   {
                       item.AddProperty(propertyInfo);
                   }
                   else
                   {
                       item.AddProperty(indexingAttr.SecondaryIndex, propertyInfo);
                   }

               }
           }, searchingFlags);
        }

        private void ReadMethods(AttributeReflectionReader reader, SearchingAttributeFlags searchingFlags)
        {
            reader.ReadAttributesMethods(methodInfo =>
           {
               if (methodInfo.Reader.HasAttribute<IndexingAttribute>())
               {
                   var indexingAttr = methodInfo.Reader.Attribute<IndexingAttribute>();

                   var item = TryGetIndexedItem(indexingAttr.Index);

                   if (item == null)
                       return;

                   if (indexingAttr.SecondaryIndex == -1)
                   {
                       item.AddMethod(methodInfo);
                   }
                   else
                   {
                       item.AddMethod(indexingAttr.SecondaryIndex, methodInfo);
                   }
               }
           }, searchingFlags);
        }

        /// <summary>
        /// The order in which reflection lists members, which is not guaranteed, decides the slots
        /// of members without a secondary index.
        /// </summary>
        public void Read(Type typeObj, SearchingAttributeFlags searchingFlags)
        {
            var reader = new AttributeReflectionReader(typeObj);

            ReadProperties(reader, searchingFlags);
            ReadMethods(reader, searchingFlags);
        }

        public IEnumerator GetEnumerator()
        {
            return mItems.Values.GetEnumerator();
        }
    }
}
