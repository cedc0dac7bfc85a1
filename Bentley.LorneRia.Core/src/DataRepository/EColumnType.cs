namespace General.DataRepository
{
    /// <summary>
    /// Element type of a table column, as ITable.HasColumn checks it.
    /// </summary>
    public enum EColumnType
    {
        Int,
        Double,
        String,
        Bool
    }
}
