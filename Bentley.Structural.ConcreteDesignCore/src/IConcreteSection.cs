using System.Collections.Generic;
using System.Linq;
using MathExtensions.XYZ;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Old section container, will probably be replaced later
    /// </summary>
    public interface IConcreteSection
    {
        // the set of components that comprise the section (concrete and vertical rebar)
        IConcreteSectionProperties SectionProperties { get; }

        IShape2D SectionShape { get; }
        IShape2D ConfinedShape { get; }

        ShapeType ShapeType { get; }

        // construct an elastic section solver from these section properties
        BiaxialInteraction.Stresses.ElasticSectionSolver ElasticSolver( int curveType );

        // calculate the centroid of the interaction surface
        IPoint2D InteractionSurfaceCentroid( int curveType );

        /// <summary>
        /// sscType picks the stress-strain curve, as curveType does for ElasticSolver; the two
        /// arrays differ in whether concrete tension is included.
        /// </summary>
        xyz[,] ConcreteSurfaceCompressionAndTension( int sscType );
        xyz[,] ConcreteSurfaceCompressionOnly( int sscType );

        /// <summary>
        /// Mixes concrete pieces and rebar; a component that is not concrete returns null from
        /// Concrete.
        /// </summary>
        IReadOnlyList<IConcreteSectionComponent> Components { get; } // concrete pieces, rebar, certainly more
        ISpanData SpanData { get; } // reference for keep track of some concrete shape variables  
    }
}
