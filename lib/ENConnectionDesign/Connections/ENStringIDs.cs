namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// The ids of the gusset connection's upper-left brace end inputs (zone 15), as the
    /// connection's IsActive takes them: each is the Property id of the input it names.
    /// </summary>
    public enum ENStringIDs
    {
        UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = 213,
        ULBrace_WithAngles = 214,
        ULBrace_WithPlates = 215,
        ULBrace_DC_Welded = 216,
        ULBrace_DC_EndConnectionType = 217,
        ULBrace_DC_EndTeeConnectorType = 218,
        ULBrace_DC_EndTeeConnectorMaterial = 219,
        ULBrace_DC_EndTeeSection = 220,
        ULBrace_DC_EndTeePlateThickness = 221,
        ULBrace_DC_EndPlateMaterial = 222,
        ULBrace_DC_EndFlangePlateThickness = 223,
        ULBrace_DC_EndPlateThickness = 224,
        ULBrace_DC_EndWeld = 225,
        ULBrace_DC_EndWeldSize = 226,
        ULBraceDirectlyBoltedEndPlateSlottedWeldLength = 227,
        ULBrace_DC_Bolts_bolt = 228,
        ULBrace_DC_Bolts_bolt_HT = 229,
        ULBrace_DC_Bolts_bolt_VertSlot = 230,
        ULBrace_DC_Bolts_ncol = 231,
        ULBrace_DC_Bolts_nrow = 232,
        ULBrace_DC_Bolts_spaH = 233,
        ULBrace_DC_Bolts_spaV = 234,
        ULBrace_DC_Leh = 235,
        ULBrace_DC_Lev = 236,
        ULBrace_DC_Toe_L = 237,
        ULBrace_DC_Heel_L = 238,
        ULBrace_DC_Weld = 239
    }
}
