/*
 * One concrete region of a section, holding its shape, its concrete material and three flags that
 * say whether it belongs to the X shear core, the Y shear core or the torsion core. IsInSubsection
 * turns a subsection type into the matching flag, and every component counts as part of the gross
 * section.
 */
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    public class ConcreteSectionComponent : IConcreteSectionComponent
    {
        private readonly IShape2D m_Shape;
        private readonly IConcreteMaterial m_concrete;
        private readonly bool m_shearCoreX;
        private readonly bool m_shearCoreY;
        private readonly bool m_torsionCore;
        
        /// <summary>
        /// Leaves the shape and the material null and all three flags false.
        /// </summary>
        protected ConcreteSectionComponent()
        {
        }

        public ConcreteSectionComponent(IShape2D shape,
                                        IConcreteMaterial concrete,
                                        bool shearCoreX,
                                        bool shearCoreY,
                                        bool torsionCore)
        {
            m_Shape = shape;
            m_concrete = concrete;
            m_shearCoreX = shearCoreX;
            m_shearCoreY = shearCoreY;
            m_torsionCore = torsionCore;
        }

        public IShape2D Shape
        {
            get { return m_Shape; }
        }

        public IConcreteMaterial Concrete
        {
            get { return m_concrete; }
        }

        public bool ShearCoreX
        {
            get { return m_shearCoreX; }
        }

        public bool ShearCoreY
        {
            get { return m_shearCoreY; }
        }

        public bool TorsionCore
        {
            get { return m_torsionCore; }
        }

        /// <summary>
        /// Gross always gives true, each core type gives its flag, and any other value gives false.
        /// </summary>
        public bool IsInSubsection(SubsectionType type)
        {
            switch (type)
            {
                case SubsectionType.Gross:
                    return true;
                case SubsectionType.ShearCoreX:
                    return m_shearCoreX;
                case SubsectionType.ShearCoreY:
                    return m_shearCoreY;
                case SubsectionType.TorsionCore:
                    return m_torsionCore;
            }

            return false;
        }
    }
}
