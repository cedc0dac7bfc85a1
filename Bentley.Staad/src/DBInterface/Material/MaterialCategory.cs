namespace  Bentley.Staad.DBInterface.Material
{
    /// <summary>исчисляет категорию материала (сталь, бетон) в стальной конструкции</summary>
    public enum MaterialCategory
    {
        /// <summary>Сталь.</summary>
        Steel,
        /// <summary>Бетон.</summary>
        Concrete,
        /// <summary>Алюминий.</summary>
        Aluminum,
        /// <summary>Древесина.</summary>
        Timber,
    }
}
