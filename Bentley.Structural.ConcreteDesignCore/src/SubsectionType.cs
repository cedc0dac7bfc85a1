/*
 * Subsection kinds: gross, shear cores in X and Y, and torsion core.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public enum SubsectionType
    {
        Gross, ShearCoreX, ShearCoreY, TorsionCore
    }
}
