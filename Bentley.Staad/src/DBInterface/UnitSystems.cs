namespace Bentley.Staad.DBInterface
{
    /// <summary>определяет, какую систему единиц использовать.</summary>
    public enum UnitSystems
    {
        /// <summary>Metric (SI) units.</summary>
        Metric,
        /// <summary>English (customary) units.</summary>
        English
    }
}
