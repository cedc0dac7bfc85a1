/*
 * Groups twenty-six on/off switches, one for each model clean-up action named by its field. It
 * also provides a ready-made preset, AllSelected, in which every switch is on.
 */
namespace Bentley.LorneRia.ModelingTools
{
    /// <summary>
    /// As a struct, default(CleanModelActions) has every flag false. Any assignment copies all the
    /// flags, so changing a copy never touches the value it came from.
    /// </summary>
    public struct CleanModelActions
    {
        public bool DuplicateMembers;
        public bool DuplicateNodes;
        public bool DuplicateSurfaces;
        public bool OrphanNodes;
        public bool ZeroLengthMembers;
        public bool OverlapMembers;
        public bool OverlapSurfaces;
        public bool WarpedSurfaces;
        public bool InvalidGeometrySurfaces;
        public bool DuplicateOpenings;
        public bool OverlapOpenings;
        public bool InvalidGeometryOpenings;
        public bool DuplicateRegions;
        public bool OverlapRegions;
        public bool InvalidGeometryRegions;
        public bool InvalidSupports;
        public bool InvalidAreas;
        public bool InvalidReferenceLines;
        public bool InvalidDiaphragms;
        public bool UnassignedMemberSection;
        public bool UnassignedMemberMaterial;
        public bool IncompatibleMemberConnectionTags;
        public bool ZeroThicknessSurfaces;
        public bool UnassignedSurfaceMaterial;
        public bool PhysicalSurfaces;
        public bool IvalidDatabaseItems;

        /// <summary>
        /// Preset with all twenty-six flags set to true. Copying it into a local and clearing
        /// single flags gives a subset without listing every field.
        /// </summary>
        public static CleanModelActions AllSelected = new CleanModelActions
        {
            DuplicateMembers = true,
            DuplicateNodes = true,
            DuplicateSurfaces = true,
            OrphanNodes = true,
            ZeroLengthMembers = true,
            OverlapMembers = true,
            OverlapSurfaces = true,
            WarpedSurfaces = true,
            InvalidGeometrySurfaces = true,
            DuplicateOpenings = true,
            OverlapOpenings = true,
            InvalidGeometryOpenings = true,
            DuplicateRegions = true,
            OverlapRegions = true,
            InvalidGeometryRegions = true,
            InvalidSupports = true,
            InvalidAreas = true,
            InvalidReferenceLines = true,
            InvalidDiaphragms = true,
            UnassignedMemberSection = true,
            UnassignedMemberMaterial = true,
            IncompatibleMemberConnectionTags = true,
            ZeroThicknessSurfaces = true,
            UnassignedSurfaceMaterial = true,
            PhysicalSurfaces = true,
            IvalidDatabaseItems = true
        };
    }
}
