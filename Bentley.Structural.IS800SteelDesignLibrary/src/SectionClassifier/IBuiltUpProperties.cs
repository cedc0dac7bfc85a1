namespace Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier
{
    /// <summary>
    /// Built-up section properties for automatic slenderness class
    /// determination by IS800 section classifier.
    /// </summary>
    public interface IBuiltUpProperties
    {
        /// <summary>Height to the plastic neutral axis of the web.</summary>
        double hp { get; }

        /// <summary>Height to the elastic neutral of the compression flange plus web.. </summary>
        double hc { get; }

        /// <summary>Elastic section modulus for bending tension.</summary>
        double Sxt { get; }

        /// <summary>Elastic section modulus for bending compression.</summary>
        double Sxc { get; }

        /// <summary>Plastic section modulus.</summary>
        double Zx { get; }
    }
}
