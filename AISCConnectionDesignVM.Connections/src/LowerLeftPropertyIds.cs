namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The property ids of GPlateCBB_VM's zone 20 and 21 fields, named by property.
    /// A field whose id the view model gives as a number elsewhere (its list, article list or twin zone)
    /// keeps it; else the id follows the zone's numbering (id = OrderIndex + the zone's offset) or its
    /// active-check list; else it is numbered on, so that no two fields of the view model share one.
    /// </summary>
    internal static class LowerLeftPropertyIds
    {
        public const int LLColCnx_SP_SP_welds_Weld = 713;
        public const int LLColCnx_DW_BP_welds_Weld = 716;
        public const int LLColCnx_CA_Angle = 718;
        public const int LLColCnx_CA_Material = 719;
        public const int LLColCnx_CA_SP_bolts_bolt = 724;
        public const int LLColCnx_CA_SP_welds_Weld = 733;
        public const int LLColCnx_CA_BP_bolts_bolt = 736;
        public const int LLColCnx_CA_BP_welds_Weld = 745;
        public const int LLColCnx_ClipType = 699;
        public const int LLBrace_GussetPlate_sC = 700;
        public const int LLColCnx_SP_tp = 701;
        public const int LLColCnx_SP_Material = 702;
        public const int LLColCnx_SP_BP_bolts_bolt = 703;
        public const int LLBrace_Splice_Leh = 693;
        public const int LLBrace_Splice_Lev = 694;
        public const int LLBrace_Splice_t = 695;
        public const int LLBrace_Splice_Bolts_bolt_VertSlot = 696;
        public const int LLBrace_Splice_Double = 697;
        public const int LLBrace_Splice_Ecc = 698;
    }
}
