/*
 * One region of a section: its shape, its concrete, and flags marking X and Y shear cores and a
 * torsion core.
 */
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciConcreteSectionComponent
    {
        IAciConcreteMaterial Concrete { get; }
        IShape2D Shape { get; }

        bool ShearCoreX { get; }
        bool ShearCoreY { get; }
        bool TorsionCore { get; }
    }
}
