/*
 * Callback types for attribute searches: one returns an array of AttributeData, and the others
 * each take a method, property or indexed-item description.
 */
namespace General.Core
{
    public delegate AttributeData[] AttributesCollectionDelegate();

    public delegate void AttributesMethodsHandler(MethodDataInfo methodInfo);

    public delegate void AttributesPropertiesHandler(PropertyDataInfo propertyInfo);

    public delegate void AttributesIndexedElementsHandler(IndexedAttributesItem indexedElementInfo);
}
