namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// The gusset connection (column, beams, braces) of EN 1993-1-8. Only its property ids are
    /// here: the connection itself was not shipped.
    /// </summary>
    public partial class GPlateCBB
    {
        public static class Database
        {
            /// <summary>
            /// The ids of the upper braces' inputs (zones 6 and 7), as the editor's Property,
            /// PropertyVisible and PropertyArticleItemsValues and the connection's IsActive take
            /// them. No literal names them: they fill the gap 56-79 between the numbered zones 5
            /// and 8, in zone and OrderIndex order.
            /// </summary>
            public enum EProperty
            {
                URBrace_Section = 56,
                URBrace_Material = 57,
                URBrace_SlopeAngle = 58,
                URBrace_OSL = 59,
                URBrace_LSOG = 60,
                URBrace_Invert = 61,
                URBrace_dV = 62,
                URBrace_d_x = 63,
                URBrace_d_y = 64,
                URBrace_Le_GussetPlate = 65,
                URBrace_Le_GussetPlateS = 66,
                URBrace_Le_GussetPlateI = 67,
                ULBrace_Section = 68,
                ULBrace_Material = 69,
                ULBrace_SlopeAngle = 70,
                ULBrace_OSL = 71,
                ULBrace_LSOG = 72,
                ULBrace_Invert = 73,
                ULBrace_dV = 74,
                ULBrace_d_x = 75,
                ULBrace_d_y = 76,
                ULBrace_Le_GussetPlate = 77,
                ULBrace_Le_GussetPlateS = 78,
                ULBrace_Le_GussetPlateI = 79
            }
        }
    }
}
