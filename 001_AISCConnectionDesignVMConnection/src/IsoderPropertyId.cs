namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The property ids of GPlateCBB_VM's zone 20 and 21 fields, named by property. Where the view model gives a
    /// property's id as a number elsewhere, the constant takes it; the others follow on from the view
    /// model's highest id, in field order, so that no two fields of the view model share one.
    /// </summary>
    internal static class IsoderPropertyId
    {
        public const int LLColCnx_SP_SP_welds_Weld = 713;
        public const int LLColCnx_DW_BP_welds_Weld = 716;
        public const int LLColCnx_CA_Angle = 718;
        public const int LLColCnx_CA_Material = 719;
        public const int LLColCnx_CA_SP_bolts_bolt = 724;
        public const int LLColCnx_CA_SP_welds_Weld = 733;
        public const int LLColCnx_CA_BP_bolts_bolt = 736;
        public const int LLColCnx_CA_BP_welds_Weld = 745;
        public const int LLColCnx_ClipType = 976;
        public const int LLBrace_GussetPlate_sC = 977;
        public const int LLColCnx_SP_tp = 978;
        public const int LLColCnx_SP_Material = 979;
        public const int LLColCnx_SP_BP_bolts_bolt = 980;
        public const int LLBrace_Splice_Leh = 981;
        public const int LLBrace_Splice_Lev = 982;
        public const int LLBrace_Splice_t = 983;
        public const int LLBrace_Splice_Bolts_bolt_VertSlot = 984;
        public const int LLBrace_Splice_Double = 985;
        public const int LLBrace_Splice_Ecc = 986;
    }
}
