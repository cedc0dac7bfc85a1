using Bentley.Structural.GeometryApi1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Collection of transverse planes named 'section' with ratios along a member's span and the forces at those section cut planes. All of the force from the PCACol engine are in terms of the strength level (strength reduction factors or phi factors not included.
    /// </summary>
    public interface IAciSpanForce
    {
        /// <summary>
        /// True indicates that the sections have forces.
        /// </summary>
        bool AreConsistentForces { get; }
        /// <summary>
        /// Sections with their forces.
        /// </summary>
        IReadOnlyList<IAciCrossSectionForce> SectionForces { get; }
        /// <summary>
        /// Span geometric ratios, see also IAciConcreteSection.SpanRatio.
        /// </summary>
        IReadOnlyList<double> SpanRatios { get;}

        /// <summary>
        /// Force at a specific span ratio on the span's centerline.
        /// </summary>
        /// <param name="spanRatio">Span ratio</param>
        /// <returns>The force</returns>
        IAciCrossSectionForce SectionForceAtSpanRatio(double spanRatio);


        /// <summary>
        /// Name of spant force
        /// </summary>
        string Name { get;  }

        /// <summary>
        /// Creates a IAciSpanForce with the forces location transformed.
        /// </summary>
        /// <param name="location">A point on the span's centerline</param>
        /// <returns>IAciSpanForce in a local system where the x-axis is the span's axis and the y-axis is the transverse axis</returns>
        IAciSpanForce TransformedToLocation(IPoint2D location);

    }
}
