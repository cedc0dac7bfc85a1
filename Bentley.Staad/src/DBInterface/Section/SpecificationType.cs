namespace  Bentley.Staad.DBInterface.Section
{
    /// <summary>исчисляет тип спецификации (T, D), который доступен в формах с несколькими сечениями</summary>
    public enum SpecificationType
    {
        /// <summary>
        /// T is 0 and the default. The values follow declaration order, so insertions shift them.
        /// </summary>
        T,
        D,
        CM,
        TC,
        BC,
        TB,
        FR,
        RA,
        LD,
        SD,
        SA
    }
}
