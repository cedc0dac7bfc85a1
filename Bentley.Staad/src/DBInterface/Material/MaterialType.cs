namespace  Bentley.Staad.DBInterface.Material
{
    /// <summary>исчисляет тип материала (стандартный, пользовательский, универсальный)</summary>
    public enum MaterialType
    {
        /// <summary>
        /// Standard is 0, so an unset MaterialType reads as Standard.
        /// </summary>
        Standard,
        Custom,
        Generic,
    }
}
