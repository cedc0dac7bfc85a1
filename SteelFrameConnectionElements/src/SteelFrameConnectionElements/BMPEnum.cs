namespace SteelFrameConnectionElements;

/// <summary>
/// Parameter ids of a brace's directly connected end (Design_C_...) as the GPlateCBB editor names
/// them; the numbers follow on after the editor's own, unique within that connection.
/// </summary>
public enum BMPEnum
{
    Design_C_EndPlateMaterial = 896,
    Design_C_EndPlateThickness = 897,
    Design_C_CoverPlatesMaterial = 898,
    Design_C_CoverPlatesSpliceGap = 899,
    Design_C_CoverPlatesThickness = 900,
    Design_C_HoleType = 901,
    Design_C_HoleSlotDirection = 902,
    Design_C_EndWeld = 903,
    Design_C_EndWeldSize = 904,
    Design_C_EndWeldType = 905,
    Design_C_EndTeeStemFlangeWeldSize = 906,
    Design_C_EndPlateBraceWeldClearance = 907,
    Design_C_WeldReturn = 908,
    Design_C_EndPlateSlottedWeldLength = 909,
    Design_C_BoltType = 910,
    Design_C_BoltHoleType = 911,
    Design_C_BoltHoleSlotDirection = 912,
    Design_C_Bolts_bolt_HT = 913,
    Design_C_Bolts_bolt_VertSlot = 914,
    Design_C_BoltColumns = 915,
    Design_C_BoltRows = 916,
    Design_C_BoltColumnsPitch = 917,
    Design_C_BoltRowsPitch = 918,
    Design_C_GageFromHorizontalEdge = 919,
    Design_C_GageFromVerticalEdge = 920,
    Design_C_TieRod_PlateMaterial = 921,
    Design_C_EndFlangePlateThickness = 922
}
