/*
 * A section with a single shape and its section properties, each also available in mirrored form.
 * It also lists the built-up components and varying segments that use it.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    // ConstantSection
    public interface IIsmConstantSection : IIsmSection, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        IIsmSectionProperties SectionProperties
        {
            get;
        }
        
        IIsmSectionProperties MirroredSectionProperties
        {
            get;
        }

        IIsmShape2D Shape
        {
            get;
        }
            
        IIsmShape2D MirroredShape
        {
            get;
        }
        
        /// <summary>
        /// Plain and mirrored members come in pairs for shape, properties and placement-point
        /// location, matching the bool? MirrorShapeAboutYAxis flags on IIsmCurveMember and
        /// IIsmBuiltUpSectionComponent.
        /// </summary>
        IIsmPoint2D PlacementPointLocation(IsmSectionPlacementPoint placementPoint);
        
        IIsmPoint2D MirroredPlacementPointLocation(IsmSectionPlacementPoint placementPoint);

        IList<IIsmBuiltUpSectionComponent> UsedByBuiltUpSectionComponents
        {
            get;
        }
        IList<IIsmVaryingSectionSegment> UsedByVaryingSectionSegmentsAtStart
        {
            get;
        }
        IList<IIsmVaryingSectionSegment> UsedByVaryingSectionSegmentsAtEnd
        {
            get;
        }
        
        // operations:
    }
}
