namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The property ids of GPlateCVR_VM's zone 12 fields, named by property. Where the view model gives a
    /// property's id as a number elsewhere, the constant takes it; the others follow on from the view
    /// model's highest id, in field order, so that no two fields of the view model share one.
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
        public const int LRBrace_ReinforcementWeld = 528;
        public const int LRBrace_DC_Bolts_bolt = 529;
        public const int LRBrace_WithReinforcementArea = 530;
        public const int LRBrace_ReinforcementThickness = 531;
        public const int LRBrace_ReinforcementHeight = 532;
        public const int LRBrace_ReinforcementLength = 533;
        public const int LRBrace_ReinforcementWeldD = 534;
        public const int LRBrace_s = 535;
        public const int LRBraceDirectlyBoltedEndPlateBraceSetback = 536;
        public const int LRBrace_WithAngles = 537;
        public const int LRBrace_WithPlates = 538;
        public const int LRBrace_DC_Welded = 539;
        public const int LRBrace_DC_Bolts_bolt_HT = 540;
        public const int LRBrace_DC_Bolts_bolt_VertSlot = 541;
        public const int LRGusset_DC_Bolts_bolt_HT = 542;
        public const int LRGusset_DC_Bolts_bolt_VertSlot = 543;
    }
}
