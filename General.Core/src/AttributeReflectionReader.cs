/*
 * Reflects over one Type and hands its members to caller callbacks. Each property or method is
 * wrapped with an InvokerMethod-based data object that calls it by reflection, and is paired with
 * a private AttributesReader that answers attribute queries for that member. ReadIndexedAttributes
 * passes the work to IndexedAttributesReader, which builds its own AttributeReflectionReader over
 * the same type and groups members tagged with IndexingAttribute. The handler then receives each
 * group in ascending Index order. The overloads without flags search public instance members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace General.Core
{
	public class AttributeReflectionReader
	{
		private readonly Type m_type;

		public AttributeReflectionReader(Type type)
		{
			m_type = type;
		}

		public IAttributesReader ReadAttributesClass()
		{
			return new AttributesReader(m_type);
		}

		public void ReadAttributesProperties(AttributesPropertiesHandler readerHandler, SearchingAttributeFlags searchingFlags)
		{
			// Only the Public, Instance and Static bits survive conversion to BindingFlags. If a
			// search names only Instance, with neither Public nor NonPublic, GetProperties returns
			// nothing and the handler is never called.
			var propertyInfos = m_type.GetProperties(SearchingFlagsConverter.ConvertTo(searchingFlags));
			foreach (var prop in propertyInfos)
			{
				// Read-only comes from CanWrite, but GetSetMethod() returns only a public setter.
				// For a property with a private setter, IsReadOnly is false while the setter
				// InvokerMethod wraps null, so setting through it does nothing.
				PropertyData propertyData = new PropertyData(prop.Name, prop.PropertyType, !prop.CanWrite, new InvokerMethod(prop.GetGetMethod()), new InvokerMethod(prop.GetSetMethod()));
				readerHandler(new PropertyDataInfo(propertyData, new AttributesReader(prop)));
			}
		}

		public void ReadAttributesProperties(AttributesPropertiesHandler readerHandler)
		{
			ReadAttributesProperties(readerHandler, SearchingAttributeFlags.Public | SearchingAttributeFlags.Instance);
		}

		public void ReadAttributesMethods(AttributesMethodsHandler readerHandler, SearchingAttributeFlags searchingFlags)
		{
			var methodInfos = m_type.GetMethods(SearchingFlagsConverter.ConvertTo(searchingFlags));
			foreach (var method in methodInfos)
			{
				// GetMethods lists each overload separately and also includes public property
				// accessors such as get_X, so each of these becomes its own MethodDataInfo.
				readerHandler(new MethodDataInfo(new MethodData(method.Name, new InvokerMethod(method)), new AttributesReader(method)));
			}
		}

		public void ReadAttributesMethods(AttributesMethodsHandler readerHandler)
		{
			ReadAttributesMethods(readerHandler, SearchingAttributeFlags.Public | SearchingAttributeFlags.Instance);
		}

        public void ReadIndexedAttributes(AttributesIndexedElementsHandler indexedElementsHandler, SearchingAttributeFlags searchingFlags)
        {
            var indexedAttributesReader = new IndexedAttributesReader();

            // Read fills the groups from properties first and from methods second, before anything
            // is enumerated.
            indexedAttributesReader.Read(m_type, searchingFlags);

            // The reader enumerates through non-generic IEnumerable, so each element is cast here;
            // items arrive sorted by Index because they are stored in a SortedDictionary.
            foreach (IndexedAttributesItem item in indexedAttributesReader)
            {
                indexedElementsHandler(item);

            }
        }

        public void ReadIndexedAttributes(AttributesIndexedElementsHandler indexedElementsHandler)
        {
            ReadIndexedAttributes(indexedElementsHandler, SearchingAttributeFlags.Public | SearchingAttributeFlags.Instance);
        }

        /// <summary>
        /// A Type is also a MemberInfo, so the same reader serves the class itself
        /// (ReadAttributesClass), a property or a method.
        /// </summary>
        private class AttributesReader : IAttributesReader
        {
            private readonly MemberInfo m_member;

            public AttributesReader(MemberInfo memberInfo)
            {
                m_member = memberInfo;
            }

            public bool HasAttribute<T>() where T : Attribute
            {
                return m_member.GetCustomAttributes<T>().Count() > 0;
            }

            public T Attribute<T>() where T : Attribute
            {
                try
                {
                    // Returns null when no attribute of type T is applied. If more than one
                    // matches, GetCustomAttribute throws AmbiguousMatchException, which is turned
                    // into InvalidOperationException that points to Attributes<T>.
                    return m_member.GetCustomAttribute<T>();
                }
                catch (AmbiguousMatchException)
                {
                    throw new InvalidOperationException("There is more than one attribute for this type. Please call Attributes method for get the complete list");
                }
            }

            public IEnumerable<T> Attributes<T>() where T : Attribute
            {
                return m_member.GetCustomAttributes<T>();
            }
        }


        // end of AttributeReader class
    }
}
