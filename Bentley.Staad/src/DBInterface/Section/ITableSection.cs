namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>представляет табличное сечение</summary>
    public interface ITableSection : IConstantSection
    {
        /// <summary>Category of section.</summary>
        string Category { get; set; }
        /// <summary>Country of section.</summary>
        string Country { get; set; }
        /// <summary>Database name.</summary>
        string Database { get; set; }
        /// <summary>Table for section.</summary>
        string Table { get; set; }
    }
}
