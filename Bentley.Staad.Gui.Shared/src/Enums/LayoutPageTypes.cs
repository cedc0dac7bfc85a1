/*
 * Numbers the layout pages explicitly from 0 to 41 with no gaps. A member's integer value
 * therefore stays the same if members are reordered, but renumbering one changes the int that
 * callers send or store.
 */
namespace Bentley.Staad.Gui.Shared.Enums
{
    #region Public enums
    public enum LayoutPageTypes
    {
        Analysis = 0,
        Beam = 1,
        BeamResults = 2,
        BriefsGroups = 3,
        Column = 4,
        Connections = 5,
        Deck = 6,
        Design = 7,
        DesignLayer = 8,
        Displacements = 9,
        Dynamics = 10,
        EarthquakeDesign = 11,
        EC8Elevations= 12,
        EC8Plans = 13,
        EC8Stiffness = 14,
        Envelope = 15,
        Foundation = 16,
        Geometry = 17,
        Load = 18,
        Materials = 19,
        MemberDesign = 20,
        Members = 21,
        PipeRuns = 22,
        PlateResults = 23,
        Properties = 24,
        Reactions = 25,
        Release = 26,
        Reports = 27,
        Restraints = 28,
        Results = 29,
        SeismicFrames = 30,
        Shearwall = 31,
        Slab = 32,
        SlabDesign = 33,
        SolidResults = 34,
        Specifications = 35,
        Support = 36,
        /// <summary>
        /// The three SteelAD entries and the two after them do not follow the alphabetical order
        /// above; they continue the numbering from 37.
        /// </summary>
        SteelADLayout = 37,
        SteelADDrawing = 38,
        SteelADMaterialTakeOff = 39,
        Parameters = 40,
        SDResults = 41
    }
    #endregion
}
