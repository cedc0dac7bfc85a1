namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// A design code's table of equation variables, for the report's legend: each variable's
    /// symbol and description by ID, whether an equation used it since the flags were cleared,
    /// and the text of a reference key.
    /// </summary>
    public interface INomenclature
    {
        int Count();

        string DisplayName(int Index);

        string Description(int Index);

        bool IsUsed(int Index);

        void ClearUsed();

        string Reference(string Key);
    }
}
