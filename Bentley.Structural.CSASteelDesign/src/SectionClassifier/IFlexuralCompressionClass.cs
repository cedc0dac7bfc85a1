/*
 * Adds three limit values to the ratio and section class of a compression class.
 */
namespace Bentley.Structural.CSASteelDesign.SectionClassifier
{
    public interface IFlexuralCompressionClass : ICompressionClass
    {
        double Limit1 { get; }
        double Limit2 { get; }
        double Limit3 { get; }
    }
}
