/*
 * Lists the four section classes, Class1 to Class4, as enumeration values.
 */
namespace Bentley.Structural.CSASteelDesign.SectionClassifier
{
    public enum ESectionClass
    {
        Class1,
        Class2,
        Class3,
        Class4
    }
}
