namespace SteelFrameConnectionElements;

/// <summary>
/// Parameter ids of the GPlateCBB connection's regions as its editor names them: a name the editor
/// also numbers keeps that number, the others follow on after the editor's own.
/// </summary>
public static class ConXml06
{
    public enum REGION_METADATA
    {
        RColCnx_CA_Angle = 82,
        RColCnx_CA_Material = 83,
        RColCnx_CA_SP_bolts_bolt = 88,
        RColCnx_CA_SP_welds_Weld = 97,
        RColCnx_CA_BP_bolts_bolt = 100,
        RColCnx_CA_BP_welds_Weld = 109,
        LRBrace_Material = 838,
        LRBrace_SlopeAngle = 839,
        LRBrace_Rotation = 840,
        LRBrace_OSL = 841,
        LRBrace_LSOG = 842,
        LRBrace_Invert = 843,
        LRBrace_dV = 844,
        LRBrace_WP_x = 845,
        LRBrace_WP_y = 846,
        LRBrace_GussetPlate_Le = 847,
        LRBrace_GussetPlate_LeS = 848,
        LRBrace_GussetPlate_LeI = 849
    }
}
