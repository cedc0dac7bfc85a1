/*
 * Describes one part of a built-up section, with a read-only Index and BuiltUpSection, and
 * settable placement, rotation, mirroring, offset and constant section. Most of these settings are
 * nullable.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // BuiltUpSectionComponent
    public interface IIsmBuiltUpSectionComponent : IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        int Index
        {
            get;
        }
        
        IIsmBuiltUpSection BuiltUpSection
        { 
            get;
        }
        
        IsmSectionPlacementPoint? PlacementPoint
        {
            get;
            set;
        }
        
        /// <summary>
        /// Arithmetic on a null value stays null: Rotation + 0.5 is null when Rotation is null.
        /// </summary>
        double? Rotation
        {
            get;
            set;
        }
        
        bool? MirrorShapeAboutYAxis
        {
            get;
            set;
        }
        
        IIsmPoint2D Offset
        {
            get;
            set;
        }
        
        IIsmConstantSection Section
        {
            get;
            set;
        }
        
        // operations:
    }
}
