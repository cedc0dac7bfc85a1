namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The property ids of the gusset plate at a column base (IGPlateBP) that GPlateBP_VM names by
    /// member: the id its editor's attributes and IsActive calls share for that field. Each id is the
    /// literal id that names the same field elsewhere in the view model; where none does, the id
    /// numbers on from its zone's ids in OrderIndex order, unique within the view model.
    /// </summary>
    public static class GPlateBP
    {
        public const int URColCnx_CA_SP_welds_Weld = 256;
        public const int URColCnx_CA_SP_welds_Weld_D = 257;
        public const int URColCnx_CA_WeldedToBeam = 258;
        public const int URColCnx_CA_BP_bolts_nrow = 259;
        public const int URColCnx_CA_BP_bolts_ncol = 260;
        public const int URColCnx_CA_BP_bolts_spaH = 261;
        public const int URColCnx_CA_BP_bolts_spaV = 262;
        public const int URColCnx_CA_BP_Leh = 263;
        public const int URColCnx_CA_BP_Lev = 264;
        public const int URColCnx_CA_BP_bolts_bolt = 265;
        public const int URColCnx_CA_BP_bolts_bolt_HT = 266;
        public const int URColCnx_CA_BP_bolts_bolt_VertSlot = 267;
        public const int URColCnx_CA_BP_welds_Weld = 268;
        public const int URColCnx_CA_BP_welds_Weld_D = 269;
        public const int URColCnx_CA_SP_L = 270;
        public const int URBeamCnx_DW_BP_welds_Weld = 271;
        public const int URBeamCnx_DW_BP_welds_Weld_D = 272;
        public const int ULBrace_GussetPlate_t = 273;
        public const int ULBrace_GussetPlate_Material = 274;
        public const int ULBrace_GussetPlate_VerLength = 275;
        public const int ULBrace_GussetPlate_HorLength = 276;
        public const int ULBrace_WithReinforcementArea = 277;
        public const int ULBrace_ReinforcementThickness = 278;
        public const int ULBrace_ReinforcementWidth = 279;
        public const int ULBrace_ReinforcementLength = 280;
        public const int ULBrace_ReinforcementWeld = 281;
        public const int ULBrace_ReinforcementWeld_D = 282;
    }
}
