namespace Bentley.LorneRia.Constructs.Worksheet
{
    /// <summary>
    /// A record of a dynamic worksheet: its values by column property name.
    /// </summary>
    public interface IRowData
    {
        int ID { get; }

        object this[string propertyName] { get; set; }
    }
}
