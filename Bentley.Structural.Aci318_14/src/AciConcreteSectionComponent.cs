using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// A shape with its concrete, plus three flags. CalcConcreteSubSection reads the flags to
    /// decide which shear-core and torsion-core sub-sections the component belongs to.
    /// </summary>
    internal class AciConcreteSectionComponent : ConcreteSectionComponent, IAciConcreteSectionComponent
    {
        AciConcreteSectionComponent()
            : base() { }

        public AciConcreteSectionComponent(IShape2D shape, AciConcreteMaterial concrete, bool shearCoreX, bool shearCoreY, bool torsionCore)
            : base(shape, concrete, shearCoreX, shearCoreY, torsionCore) { }

        /// <summary>
        /// Concrete Material to the component.
        /// </summary>
        public IAciConcreteMaterial Concrete
        {
            get { return (IAciConcreteMaterial)base.Concrete; }
        }

        /// <summary>
        /// Returns the base flag unchanged. The explicit interface members expose the flags without
        /// adding behaviour.
        /// </summary>
        bool IAciConcreteSectionComponent.ShearCoreX
        {
            get { return base.ShearCoreX; }
        }

        /// <summary>
        /// Checks if section is shear core in y axis
        /// </summary>
        bool IAciConcreteSectionComponent.ShearCoreY
        {
            get { return base.ShearCoreY; }
        }

        /// <summary>
        /// Checks if section is torsion core
        /// </summary>
        bool IAciConcreteSectionComponent.TorsionCore
        {
            get { return base.TorsionCore; }
        }
    }
}
