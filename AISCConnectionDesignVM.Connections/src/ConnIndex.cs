namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The property ids of GPlateCVR_VM's upper-left brace fields (zone 9), named by property.
    /// A field whose id the view model gives as a number elsewhere (its list, article list or twin zone)
    /// keeps it; else the id follows the zone's numbering (id = OrderIndex + the zone's offset) or its
    /// active-check list; else it is numbered on, so that no two fields of the view model share one.
    /// </summary>
    internal static class ConnIndex
    {
        public const int ULBrace_DC_EndWeld_D = 259;
        public const int ULBrace_DC_EndWeldType = 260;
        public const int ULBrace_DC_EndTeeStemFlangeWeldD = 261;
        public const int ULBrace_DC_EndPlateBraceWeldClearance = 262;
        public const int ULBraceDirectlyBoltedEndPlateSlottedWeldLength = 263;
        public const int ULBrace_Claw_Angle = 264;
        public const int ULBrace_Claw_Material = 265;
        public const int ULBrace_Claw_LSOGus = 266;
        public const int ULBrace_Claw_Bolts_bolt = 267;
        public const int ULBrace_Claw_Bolts_bolt_HT = 268;
        public const int ULBrace_Claw_Bolts_nrow = 269;
        public const int ULBrace_Claw_Gage = 270;
        public const int ULBrace_Claw_Bolts_spaV = 271;
        public const int ULBrace_Claw_Bolts_bolt_VertSlot = 272;
        public const int ULBrace_Claw_Leh = 273;
        public const int ULBrace_Claw_Lev = 274;
        public const int ULBrace_Claw_Ecc = 275;
        public const int ULBrace_Splice_Material = 276;
        public const int ULBrace_Splice_Bolts_bolt = 277;
        public const int ULBrace_Splice_Bolts_bolt_HT = 278;
        public const int ULBrace_Splice_Bolts_ncol = 279;
        public const int ULBrace_Splice_Bolts_nrow = 280;
        public const int ULBrace_Splice_Bolts_spaH = 281;
        public const int ULBrace_Splice_Bolts_spaV = 282;
        public const int ULBrace_Splice_Leh = 283;
        public const int ULBrace_Splice_Lev = 284;
        public const int ULBrace_Splice_t = 285;
        public const int ULBrace_Splice_Bolts_bolt_VertSlot = 286;
        public const int ULBrace_Splice_Double = 287;
    }
}
