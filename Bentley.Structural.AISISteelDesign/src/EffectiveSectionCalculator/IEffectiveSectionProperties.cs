/*
 * Read-only view of Ae and four Se values, implemented by the internal EffectiveSectionProperties
 * struct.
 */
namespace Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator
{
    public interface IEffectiveSectionProperties
    {
        double Ae { get; }
        double SeNegrr { get; }
        double SePosrr { get; }
        double SePostt { get; }
        double SeNegtt { get; }
    }
}
