namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// What the editors and the host see of any connection: its name, whether its design
    /// optimizes, and which of its variables apply (variable IDs are the connection's own).
    /// </summary>
    public interface IConnection
    {
        string Name { get; set; }

        bool Optimize { get; set; }

        bool IsActive(int ID);
    }
}
