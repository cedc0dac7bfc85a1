namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>содержит свойства сечения</summary>
    public class SectionProperty : ISectionProperty
    {
        /// <summary>Initialises a new instance of the Bentley.Staad.DBInterface.Section.SectionProperty class with specified properties.</summary>
        public SectionProperty(IPropertySet geomtryProperty, IPropertySet elasticProperty, IPropertySet plasticProperty)
        {
            // The sets are stored as passed, and null is accepted for any of them.
            GeomtryProperty = geomtryProperty;
            // The spelling GeomtryProperty must match ISectionProperty; renaming it here alone
            // breaks the interface implementation.
            ElasticProperty = elasticProperty;
            PlasticProperty = plasticProperty;
        }
        /// <summary>Geometry properties of section.</summary>
        public IPropertySet GeomtryProperty { get; }
        /// <summary>Elastic properties of section.</summary>
        public IPropertySet ElasticProperty { get; }
        /// <summary>Plastic properties of section.</summary>
        public IPropertySet PlasticProperty { get; }
    }
}
