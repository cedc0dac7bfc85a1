namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The property ids of the TGB gusset plate (IGussetPlateTGB) that GussetPlateTGB_VM names by
    /// member: the id its editor's attributes and IsActive calls share for that field. Each id is the
    /// literal id that names the same field elsewhere in the view model; where none does, the id
    /// numbers on from its zone's ids in OrderIndex order, unique within the view model.
    /// </summary>
    public static class IGussetPlateTGBIndex
    {
        public const int ULBranch_DC_Welded = 191;
        public const int ULBranch_DC_EndConnectionType = 192;
        public const int ULBranch_s = 193;
        public const int ULBranch_WithAngles = 194;
        public const int ULBranch_WithPlates = 195;
        public const int ULBranch_DC_EndTeeConnectorType = 196;
        public const int ULBranch_DC_EndTeeConnectorMaterial = 197;
        public const int ULBranch_DC_EndTeeSection = 198;
        public const int ULBranch_DC_EndTeePlateThickness = 199;
        public const int ULBranch_DC_EndFlangePlateThickness = 200;
        public const int ULBranch_DC_EndPlateMaterial = 201;
        public const int ULBranch_DC_EndPlateThickness = 202;
        public const int ULBranch_DC_CoverPlatesMaterial = 203;
        public const int ULBranch_DC_CoverPlatesSpliceGap = 204;
        public const int ULBranch_DC_CoverPlatesThickness = 205;
        public const int ULBranch_DC_EndWeld = 206;
        public const int ULBranch_DC_EndWeldD = 207;
        public const int ULBranch_DC_EndWeldType = 208;
        public const int ULBranch_DC_EndTeeStemFlangeWeldD = 209;
        public const int ULBranch_DC_EndPlateBraceWeldClearance = 210;
        public const int ULBranchDirectlyWeldReturn = 211;
        public const int ULBranchDirectlyBoltedEndPlateSlottedWeldLength = 212;
        public const int ULBranch_DC_Bolts_bolt = 213;
        public const int ULBranch_DC_Bolts_bolt_HT = 214;
    }
}
