namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The property ids of GPlateCVR_VM's zone 12 fields, named by property.
    /// A field whose id the view model gives as a number elsewhere (its list, article list or twin zone)
    /// keeps it; else the id follows the zone's numbering (id = OrderIndex + the zone's offset) or its
    /// active-check list; else it is numbered on, so that no two fields of the view model share one.
    /// </summary>
    internal static class ConstantForPropertyDefinition_12
    {
        public const int LRBrace_DC_TieRod_PlateMaterial = 439;
        public const int LRBrace_DC_TieRod_Weld = 442;
        public const int LRBrace_DC_Weld = 448;
        public const int LRBrace_DC_EndTeeConnectorMaterial = 453;
        public const int LRBrace_DC_EndTeeSection = 454;
        public const int LRBrace_DC_EndPlateMaterial = 458;
        public const int LRBrace_DC_CoverPlatesMaterial = 460;
        public const int LRBrace_DC_EndWeld = 463;
        public const int LRBrace_Claw_Angle = 469;
        public const int LRBrace_Claw_Material = 470;
        public const int LRBrace_Claw_Bolts_bolt = 472;
        public const int LRBrace_Splice_Material = 481;
        public const int LRBrace_Splice_Bolts_bolt = 482;
        public const int LRBrace_ReinforcementWeld = 421;
        public const int LRBrace_DC_Bolts_bolt = 428;
        public const int LRBrace_WithReinforcementArea = 417;
        public const int LRBrace_ReinforcementThickness = 418;
        public const int LRBrace_ReinforcementHeight = 419;
        public const int LRBrace_ReinforcementLength = 420;
        public const int LRBrace_ReinforcementWeldD = 422;
        public const int LRBrace_s = 423;
        public const int LRBraceDirectlyBoltedEndPlateBraceSetback = 424;
        public const int LRBrace_WithAngles = 425;
        public const int LRBrace_WithPlates = 426;
        public const int LRBrace_DC_Welded = 427;
        public const int LRBrace_DC_Bolts_bolt_HT = 429;
        public const int LRBrace_DC_Bolts_bolt_VertSlot = 430;
        public const int LRGusset_DC_Bolts_bolt_HT = 431;
        public const int LRGusset_DC_Bolts_bolt_VertSlot = 432;
    }
}
