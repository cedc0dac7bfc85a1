namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// How an integer check's values are written: Compact, plain digits.
    /// </summary>
    public enum IntDataType
    {
        Compact = 0
    }

    /// <summary>
    /// Whether the equations worked out are logged (with the clauses the report's references
    /// list): a design switches it off while it works out a value only to use it, and back on.
    /// </summary>
    public static class ReferencesStorage
    {
        public static bool Enabled { get; set; } = true;
    }
}
