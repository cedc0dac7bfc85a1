namespace CSAConnectionDesign.Parameters
{
    /// <summary>
    /// The parameter ids of the end-plate beam splice (EndPlateBS): the editor's property ids and the
    /// ids its connection answers IsActive for. A parameter the column splice (EndPlateCS) also has
    /// keeps that one's id; the others follow on, in the order the editor shows them.
    /// </summary>
    public enum Index
    {
        LOADS = 1,
        SHEARED_EDGES = 3,
        END_PLATE = 6,
        END_PLATE_MATERIAL = 7,
        ALL_WELD = 8,
        ALL_WELD_SIZE = 9,
        BOLTS_ON_FOUR_SIDES = 10,
        BOLT = 11,
        NB_COLUMNS = 12,
        NB_ROWS = 13,
        NB_BOLTS = 14,
        SPA_H = 15,
        EDGE_HEIGHT = 16,
        EDGE_LENGTH = 17,
        BOLTS_DIST_COL = 18,
        BOLT_HT = 19,
        BOLT_VERT_SLOT = 20,
        MOMENT_END_PLATE = 21,
        BEAM_SECTION = 22,
        BEAM_MATERIAL = 23,
        BEAM_ROTATION = 24,
        BOLTS_CONFIGURATION = 25,
        SPA_V = 26
    }
}
