using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Old section component container, will probably be replaced later
    /// </summary>
    public interface IConcreteSectionComponent
    {
        //! the concrete for this section, if this section is not composed of concrete it will return NULL
        IConcreteMaterial Concrete { get; }
        //! the shape of the given component
        IShape2D Shape { get; }
        //! a template subgroup is a sub shape of a composite or general section that needs the
        //! T rule applied to it
        bool IsInSubsection( SubsectionType type );
    }
}
