/*
 * Couples a property wrapper with the attribute reader for the same property.
 * IndexedAttributesReader uses that reader to find IndexingAttribute, and IndexedAttributesItem
 * uses it to find ValuesListAttribute.
 */
namespace General.Core
{
    public class PropertyDataInfo
    {
        public PropertyData Data { get; private set; }

        public IAttributesReader Reader { get; private set; }

        public PropertyDataInfo(PropertyData data, IAttributesReader reader)
        {
            Data = data;
            Reader = reader;
        }

        public override string ToString()
        {
            // Falls back to the type name when no data was given.
            if (Data != null)
                return Data.Name;

            return base.ToString();
        }
    }
}
