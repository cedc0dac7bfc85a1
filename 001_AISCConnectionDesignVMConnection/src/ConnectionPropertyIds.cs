namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The property ids of GPlateBP_VM's upper-left brace fields, named by property. Where the view model gives a
    /// property's id as a number elsewhere, the constant takes it; the others follow on from the view
    /// model's highest id, in field order, so that no two fields of the view model share one.
    /// </summary>
    internal static class ConnectionPropertyIds
    {
        public const int ULBraceDirectlyBoltedEndPlateBraceSetback = 437;
        public const int ULBrace_WithAngles = 438;
        public const int ULBrace_WithPlates = 439;
        public const int ULBrace_DC_Welded = 440;
        public const int ULBrace_DC_Bolts_bolt = 441;
        public const int ULBrace_DC_Bolts_bolt_HT = 442;
        public const int ULBrace_DC_Bolts_bolt_VertSlot = 443;
        public const int ULGusset_DC_Bolts_bolt_HT = 444;
        public const int ULGusset_DC_Bolts_bolt_VertSlot = 445;
        public const int ULBrace_DC_Bolts_ncol = 446;
        public const int ULBrace_DC_Bolts_nrow = 447;
        public const int ULBrace_DC_Bolts_spaH = 448;
        public const int ULBrace_DC_Bolts_spaV = 449;
        public const int ULBrace_DC_Leh = 450;
        public const int ULBrace_DC_Lev = 451;
        public const int ULBrace_DC_TieRod_PlateMaterial = 452;
        public const int ULBrace_DC_TieRod_PlateThickness = 453;
        public const int ULBrace_DC_TieRod_Setback = 454;
        public const int ULBrace_DC_TieRod_Weld = 455;
        public const int ULBrace_DC_TieRod_WeldD = 456;
        public const int ULBrace_DC_TieRod_WeldLength = 457;
        public const int ULBrace_DC_TieRod_WeldClearance = 458;
        public const int ULBrace_DC_Toe_L = 459;
        public const int ULBrace_DC_Heel_L = 460;
        public const int ULBrace_DC_Weld = 461;
        public const int ULBrace_DC_Weld_D = 462;
        public const int ULBrace_DC_s = 463;
        public const int ULBrace_DC_EndConnectionType = 464;
    }
}
