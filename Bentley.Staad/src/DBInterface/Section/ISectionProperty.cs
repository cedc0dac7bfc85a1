namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>содержит свойства сечения</summary>
    public interface ISectionProperty
    {
        /// <summary>Geometry properties of section.</summary>
        IPropertySet GeomtryProperty { get; }
        /// <summary>Elastic properties.</summary>
        IPropertySet ElasticProperty { get; }
        /// <summary>Plastic properties.</summary>
        IPropertySet PlasticProperty { get; }
    }
}
