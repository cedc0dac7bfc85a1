namespace General.DataRepository
{
    /// <summary>
    /// Kind of a property or column value; IPropertyData has one getter per kind.
    /// </summary>
    public enum DataValueType
    {
        AsInt,
        AsDouble,
        AsString,
        AsBool,
        AsTable,
        AsQuantity
    }
}
