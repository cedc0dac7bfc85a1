namespace Bentley.Staad.DBInterface.Section
{
    using System.Collections.Generic;
    using Utils.Geometry.Geom3D;
    /// <summary>представляет профиль сечения, содержащий внешний и внутренние контуры</summary>
    public struct SectionBoundary
    {
        /// <summary>Initialises a new instance of the Bentley.Staad.DBInterface.Section.SectionBoundary struct with outer and inner boundaries.</summary>
        public SectionBoundary(Polygon3D outerBoundary, IList<Polygon3D> innerBoundaries)
        {
            // A default SectionBoundary leaves both fields null, so readers must handle a null
            // outer polygon and a null hole list.
            m_outerBoundary = outerBoundary;
            // The list is stored by reference. Readonly only stops reassignment, not changes to
            // its contents.
            m_innerBoundaries = innerBoundaries;
        }
        private readonly Polygon3D m_outerBoundary;
        /// <summary>Outer boundary of section.</summary>
        public Polygon3D OuterBoundary => m_outerBoundary;
        private readonly IList<Polygon3D> m_innerBoundaries;
        /// <summary>Inner boundaries of section.</summary>
        public IList<Polygon3D> InnerBoundaries => m_innerBoundaries;
    }
}
