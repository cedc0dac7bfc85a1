/*
 * Abstract supplier of structural-steel resistance factors, subclassed per code.
 */
namespace Bentley.Structural.CSASteelDesign
{
    public abstract class CFactors
    {
        public abstract double GetPhiStructuralSteel();
        public abstract double GetUltimatePhiStructuralSteel();
    }
}
