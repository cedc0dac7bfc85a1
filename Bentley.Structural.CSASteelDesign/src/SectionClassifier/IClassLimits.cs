/*
 * Pairs an array of limits with an array of section classes.
 */
namespace Bentley.Structural.CSASteelDesign.SectionClassifier
{
    internal interface IClassLimits
    {
        double[] Limits { get; }
        ESectionClass[] SectionClasses { get; }
    }
}
