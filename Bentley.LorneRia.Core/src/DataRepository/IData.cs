namespace General.DataRepository
{
    /// <summary>
    /// Named values and tables of one document, handed in by the host that stores them. Writing
    /// under a name that is already stored replaces it; reading a name that is not stored gives
    /// the default (null for a table).
    /// </summary>
    public interface IData
    {
        ITable NewTable(string Name, int RowCount);

        void Write(string Name, ITable Value);

        ITable Read(string Name);

        void Write(string Name, string Value);

        string Read(string Name, string DefaultValue);
    }
}
