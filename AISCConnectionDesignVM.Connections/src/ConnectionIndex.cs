namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The property ids of GPlateCVR_VM's zone 11 fields, named by property.
    /// A field whose id the view model gives as a number elsewhere (its list, article list or twin zone)
    /// keeps it; else the id follows the zone's numbering (id = OrderIndex + the zone's offset) or its
    /// active-check list; else it is numbered on, so that no two fields of the view model share one.
    /// </summary>
    internal static class ConnectionIndex
    {
        public const int LLBrace_DC_Bolts_bolt = 351;
        public const int LLBrace_DC_TieRod_PlateMaterial = 362;
        public const int LLBrace_DC_TieRod_Weld = 365;
        public const int LLBrace_DC_Weld = 371;
        public const int LLBrace_DC_EndTeeConnectorMaterial = 376;
        public const int LLBrace_DC_EndTeeSection = 377;
        public const int LLBrace_DC_EndPlateMaterial = 381;
        public const int LLBrace_DC_CoverPlatesMaterial = 383;
        public const int LLBrace_DC_EndWeld = 386;
        public const int LLBrace_Claw_Angle = 392;
        public const int LLBrace_Claw_Material = 393;
        public const int LLBrace_Claw_Bolts_bolt = 398;
        public const int LLBrace_Splice_Material = 404;
        public const int LLBrace_Splice_Bolts_bolt = 405;
        public const int LLBrace_WithReinforcementArea = 340;
        public const int LLBrace_ReinforcementThickness = 341;
        public const int LLBrace_ReinforcementHeight = 342;
        public const int LLBrace_ReinforcementLength = 343;
        public const int LLBrace_ReinforcementWeld = 344;
        public const int LLBrace_ReinforcementWeldD = 345;
        public const int LLBrace_s = 346;
        public const int LLBraceDirectlyBoltedEndPlateBraceSetback = 347;
        public const int LLBrace_WithAngles = 348;
    }
}
