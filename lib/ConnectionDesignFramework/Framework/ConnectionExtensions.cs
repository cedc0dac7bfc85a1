namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// IsActive for an id an editor writes as an unsigned literal (350U): the same variable id.
    /// </summary>
    public static class ConnectionExtensions
    {
        public static bool IsActive(this IConnection Connection, uint ID)
        {
            return Connection.IsActive((int)ID);
        }
    }
}
