namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The property ids of GPlateCVR_VM's upper-left brace fields (zone 9), named by property. Where the view model gives a
    /// property's id as a number elsewhere, the constant takes it; the others follow on from the view
    /// model's highest id, in field order, so that no two fields of the view model share one.
    /// </summary>
    internal static class ConnIndex
    {
        public const int ULBrace_DC_EndWeld_D = 259;
        public const int ULBrace_DC_EndWeldType = 491;
        public const int ULBrace_DC_EndTeeStemFlangeWeldD = 492;
        public const int ULBrace_DC_EndPlateBraceWeldClearance = 493;
        public const int ULBraceDirectlyBoltedEndPlateSlottedWeldLength = 494;
        public const int ULBrace_Claw_Angle = 495;
        public const int ULBrace_Claw_Material = 496;
        public const int ULBrace_Claw_LSOGus = 497;
        public const int ULBrace_Claw_Bolts_bolt = 498;
        public const int ULBrace_Claw_Bolts_bolt_HT = 499;
        public const int ULBrace_Claw_Bolts_nrow = 500;
        public const int ULBrace_Claw_Gage = 501;
        public const int ULBrace_Claw_Bolts_spaV = 502;
        public const int ULBrace_Claw_Bolts_bolt_VertSlot = 503;
        public const int ULBrace_Claw_Leh = 504;
        public const int ULBrace_Claw_Lev = 505;
        public const int ULBrace_Claw_Ecc = 506;
        public const int ULBrace_Splice_Material = 507;
        public const int ULBrace_Splice_Bolts_bolt = 508;
        public const int ULBrace_Splice_Bolts_bolt_HT = 509;
        public const int ULBrace_Splice_Bolts_ncol = 510;
        public const int ULBrace_Splice_Bolts_nrow = 511;
        public const int ULBrace_Splice_Bolts_spaH = 512;
        public const int ULBrace_Splice_Bolts_spaV = 513;
        public const int ULBrace_Splice_Leh = 514;
        public const int ULBrace_Splice_Lev = 515;
        public const int ULBrace_Splice_t = 516;
        public const int ULBrace_Splice_Bolts_bolt_VertSlot = 517;
        public const int ULBrace_Splice_Double = 518;
    }
}
