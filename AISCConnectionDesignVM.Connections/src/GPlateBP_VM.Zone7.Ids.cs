namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM
    {
        private partial class GPlateBP_VM_Zone7
        {
            // The property ids of the upper-right brace fields, named by property: a property whose id
            // the view model gives as a number elsewhere keeps it; the others follow on from the view
            // model's highest id, in field order.
            private const int URBrace_DC_TieRod_PlateMaterial_PID = 167;
            private const int URBrace_DC_TieRod_Weld_PID = 170;
            private const int URBrace_DC_Weld_PID = 176;
            private const int URBrace_DC_EndTeeConnectorMaterial_PID = 181;
            private const int URBrace_DC_EndTeeSection_PID = 182;
            private const int URBrace_DC_EndPlateMaterial_PID = 186;
            private const int URBrace_DC_CoverPlatesMaterial_PID = 188;
            private const int URBrace_DC_EndWeld_PID = 191;
            private const int URBrace_Claw_Angle_PID = 197;
            private const int URBrace_Claw_Material_PID = 198;
            private const int URBrace_Claw_Bolts_bolt_PID = 203;
            private const int URBrace_Splice_Material_PID = 209;
            private const int URBrace_Splice_Bolts_bolt_PID = 217;
            private const int URBrace_s_PID = 405;
            private const int URBraceDirectlyBoltedEndPlateBraceSetback_PID = 406;
            private const int URBrace_WithAngles_PID = 407;
            private const int URBrace_WithPlates_PID = 408;
            private const int URBrace_DC_Welded_PID = 409;
            private const int URBrace_DC_Bolts_bolt_PID = 410;
            private const int URBrace_DC_Bolts_bolt_HT_PID = 411;
            private const int URBrace_DC_Bolts_bolt_VertSlot_PID = 412;
        }
    }
}
