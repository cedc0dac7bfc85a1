namespace SteelFrameConnectionElements;

/// <summary>
/// Parameter ids of the gusset-plate column-beam-braces connection (GPlateCBB) that its editor
/// names rather than writes as numbers: the editor's property ids and the ids its connection answers
/// IsActive for. Where the editor also gives the same property a number, that number is kept; the
/// others follow on after the editor's highest number, unique within the connection.
/// </summary>
public static class GPlateCBB
{
    public const int PropULBeamCnx_CA_SP_bolts_bolt_HT = 515;
    public const int PropLLBrace_GussetPlate_Material = 539;
    public const int PropULBeamCnx_CA_SP_bolts_bolt_VertSlot = 873;
    public const int PropULBeamCnx_CA_SP_bolts_nrow = 874;
    public const int PropULBeamCnx_CA_SP_bolts_ncol = 875;
    public const int PropULBeamCnx_CA_SP_bolts_spaH = 876;
    public const int PropULBeamCnx_CA_SP_bolts_spaV = 877;
    public const int PropULBeamCnx_CA_SP_Leh = 878;
    public const int PropULBeamCnx_CA_SP_Lev = 879;
    public const int PropULBeamCnx_CA_SP_welds_Weld = 880;
    public const int PropULBeamCnx_CA_SP_welds_Weld_Size = 881;
    public const int PropULBeamCnx_CA_WeldedToBeam = 882;
    public const int PropULBeamCnx_CA_BP_bolts_bolt = 883;
    public const int PropULBeamCnx_CA_BP_bolts_bolt_HT = 884;
    public const int PropULBeamCnx_CA_BP_bolts_bolt_VertSlot = 885;
    public const int PropULBeamCnx_CA_BP_bolts_nrow = 886;
    public const int PropULBeamCnx_CA_BP_bolts_ncol = 887;
    public const int PropULBeamCnx_CA_BP_bolts_spaH = 888;
    public const int PropULBeamCnx_CA_BP_bolts_spaV = 889;
    public const int PropULBeamCnx_CA_BP_Leh = 890;
    public const int PropULBeamCnx_CA_BP_Lev = 891;
    public const int PropULBeamCnx_CA_BP_welds_Weld = 892;
    public const int PropULBeamCnx_CA_BP_welds_Weld_Size = 893;
    public const int PropULBeamCnx_CA_SP_L = 894;
    public const int PropLLBrace_GussetPlate_t = 895;
    public const int PropLLBrace_GussetPlate_ConnectionToGusset = 923;
    public const int PropLLBrace_GussetPlate_Finish = 924;

    public enum PropertyID_enum
    {
        URColCnx_ClipType = 850,
        URBrace_GussetPlate_sC = 851,
        URColCnx_SP_tp = 852,
        URColCnx_SP_Material = 853,
        URColCnx_SP_BP_bolts_bolt = 854,
        URColCnx_SP_BP_bolts_bolt_HT = 855,
        URColCnx_SP_BP_bolts_bolt_VertSlot = 856,
        URColCnx_SP_BP_bolts_nrow = 857,
        URColCnx_SP_BP_bolts_ncol = 858,
        URColCnx_SP_BP_bolts_spaH = 859,
        URColCnx_SP_BP_bolts_spaV = 860,
        URColCnx_SP_BP_Lev = 861,
        URColCnx_SP_BP_Leh = 862,
        URColCnx_SP_a = 863,
        URColCnx_SP_SP_welds_Weld = 864,
        URColCnx_SP_SP_welds_Weld_Size = 865,
        URColCnx_SP_Eccentricity = 866,
        URColCnx_DW_BP_welds_Weld = 867,
        URColCnx_DW_BP_welds_Weld_Size = 868,
        URColCnx_CA_Angle = 869,
        URColCnx_CA_Material = 870,
        URColCnx_CA_LongSideOnSupport = 871,
        URColCnx_CA_Eccentricity = 872
    }
}
