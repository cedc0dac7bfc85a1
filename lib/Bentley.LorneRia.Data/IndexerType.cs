namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// How a ColumnIndexer keys the rows: each value names one row (OneToOne), or a value may name
    /// several rows (Dictionary).
    /// </summary>
    public enum IndexerType
    {
        OneToOne,
        Dictionary
    }
}
