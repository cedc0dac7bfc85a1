namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The property ids of GPlateBP_VM's upper-left brace fields, named by property.
    /// A field whose id the view model gives as a number elsewhere (its list, article list or twin zone)
    /// keeps it; else the id follows the zone's numbering (id = OrderIndex + the zone's offset) or its
    /// active-check list; else it is numbered on, so that no two fields of the view model share one.
    /// </summary>
    internal static class ConnectionPropertyIds
    {
        public const int ULBraceDirectlyBoltedEndPlateBraceSetback = 284;
        public const int ULBrace_WithAngles = 285;
        public const int ULBrace_WithPlates = 286;
        public const int ULBrace_DC_Welded = 287;
        public const int ULBrace_DC_Bolts_bolt = 288;
        public const int ULBrace_DC_Bolts_bolt_HT = 289;
        public const int ULBrace_DC_Bolts_bolt_VertSlot = 290;
        public const int ULGusset_DC_Bolts_bolt_HT = 291;
        public const int ULGusset_DC_Bolts_bolt_VertSlot = 292;
        public const int ULBrace_DC_Bolts_ncol = 293;
        public const int ULBrace_DC_Bolts_nrow = 294;
        public const int ULBrace_DC_Bolts_spaH = 295;
        public const int ULBrace_DC_Bolts_spaV = 296;
        public const int ULBrace_DC_Leh = 297;
        public const int ULBrace_DC_Lev = 298;
        public const int ULBrace_DC_TieRod_PlateMaterial = 299;
        public const int ULBrace_DC_TieRod_PlateThickness = 300;
        public const int ULBrace_DC_TieRod_Setback = 301;
        public const int ULBrace_DC_TieRod_Weld = 302;
        public const int ULBrace_DC_TieRod_WeldD = 303;
        public const int ULBrace_DC_TieRod_WeldLength = 304;
        public const int ULBrace_DC_TieRod_WeldClearance = 305;
        public const int ULBrace_DC_Toe_L = 306;
        public const int ULBrace_DC_Heel_L = 307;
        public const int ULBrace_DC_Weld = 308;
        public const int ULBrace_DC_Weld_D = 309;
        public const int ULBrace_DC_s = 310;
        public const int ULBrace_DC_EndConnectionType = 311;
    }
}
