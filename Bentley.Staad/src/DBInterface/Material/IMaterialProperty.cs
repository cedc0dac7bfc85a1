namespace Bentley.Staad.DBInterface.Material
{
    /// <summary>содержит значения свойства для материала.</summary>
    public interface IMaterialProperty
    {
        /// <summary>Material properties.</summary>
        IPropertySet MatProperty { get; }
        /// <summary>Design properties.</summary>
        IPropertySet DesignProperty { get; }
    }
}
