namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The property ids of GPlateCVR_VM's zone 11 fields, named by property. Where the view model gives a
    /// property's id as a number elsewhere, the constant takes it; the others follow on from the view
    /// model's highest id, in field order, so that no two fields of the view model share one.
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
        public const int LLBrace_WithReinforcementArea = 519;
        public const int LLBrace_ReinforcementThickness = 520;
        public const int LLBrace_ReinforcementHeight = 521;
        public const int LLBrace_ReinforcementLength = 522;
        public const int LLBrace_ReinforcementWeld = 523;
        public const int LLBrace_ReinforcementWeldD = 524;
        public const int LLBrace_s = 525;
        public const int LLBraceDirectlyBoltedEndPlateBraceSetback = 526;
        public const int LLBrace_WithAngles = 527;
    }
}
