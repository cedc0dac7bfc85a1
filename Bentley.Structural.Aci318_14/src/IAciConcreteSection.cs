/*
 * Concrete section built by CreateConcreteSection, either from one shape or from components. It
 * carries its shape type, its span segment and span data, and its section properties.
 */
using System.Collections.Generic;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciConcreteSection : IConcreteSection
    {
        IAciConcreteSectionProperties SectionProperties { get; }
        IShape2D SectionShape { get; }
        IReadOnlyList<IAciConcreteSectionComponent>  Components { get; }
        IAciSpanSegmentData SpanSegmentData { get; }
        IAciSpanData SpanData { get; }
        AciShapeType ShapeType { get; }
    }
}
