namespace General.Core
{
    /// <summary>
    /// Sistema de unidades
    /// </summary>
    public enum UnitSystems
    { 
        /// <summary>
        /// Metric and SI are distinct values, so code must handle each one separately.
        /// </summary>
        Metric,
        English,
        SI
    }
}
