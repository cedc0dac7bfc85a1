// Stand-in for the property catalogue client (see SpcConnection): how a property's value is held.
namespace Bentley.Structural.PropertyCatalog.Client
{
    public enum SpcPropertyType
    {
        DoubleType,
        StringType,
        VariableType
    }
}
