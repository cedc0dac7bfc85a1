namespace  Bentley.Staad.DBInterface.Section
{
    /// <summary>исчисляет тип секции (стандартная, призматическая, универсальная)</summary>
    public enum SectionType
    {
        /// <summary>Standard section.</summary>
        Standard,
        /// <summary>Prismatic section.</summary>
        Prismatic,
        /// <summary>Generic section.</summary>
        Generic,
    }
}
