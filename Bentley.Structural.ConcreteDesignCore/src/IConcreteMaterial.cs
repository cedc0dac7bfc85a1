using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Old concrete material, will probably be replaced in next release
    /// </summary>
    public interface IConcreteMaterial : IMaterial
    {
        /// <summary>
        /// The modulus of elasticity of the material
        /// </summary>
        double Ec { get; } // fundamental

        /// <summary>
        /// The max comtession strength of the material
        /// </summary>
        double Fc { get; } // fundamental

        /// <summary>
        /// The maxiumum aggregate size in the concrete (Criteria for crack control)
        /// </summary>
        double MaxAggregateSize { get; } // from geometry

        /// <summary>
        /// The weight density of the concrete
        /// </summary>
        double Wc { get; } // WINetIntegration
    }
}
