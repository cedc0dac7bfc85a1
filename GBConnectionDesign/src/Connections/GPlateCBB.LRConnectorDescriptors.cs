/*
 * Adds to GPlateCBB a set of public auto-properties, each marked with the Descriptor attribute and
 * holding design input values grouped by name prefix. There is one set of LRColCnx_CA values, a
 * larger set of LRBeamCnx values and one LRBrace gusset value. None of the properties has logic: a
 * getter returns whatever was last assigned. Nothing here checks ranges or how values relate to
 * each other, so nothing here keeps a bolt count, its spacings and its edge values consistent.
 */
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        [Descriptor]
        public int LRColCnx_CA_SP_welds_Weld_D { get; set; }

        /// <summary>
        /// Until assigned, enum-typed properties such as this one hold the enum's zero value, which
        /// the language does not require to be a named member.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LRColCnx_CA_WeldedToBeam { get; set; }

        /// <summary>
        /// Each bolt group repeats one pattern: a bolt string, a hole type, a slot direction, nrow
        /// and ncol counts, spaH and spaV spacings, and Leh and Lev values. The counts are plain
        /// ints, so zero or negative values are stored exactly as given.
        /// </summary>
        [Descriptor]
        public string LRColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LRColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LRColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int LRColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int LRColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity LRColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity LRColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity LRColCnx_CA_BP_Leh { get; set; }
        [Descriptor]
        public Quantity LRColCnx_CA_BP_Lev { get; set; }
        /// <summary>
        /// Weld values here come as a pair: a string for the weld and an int with the _D suffix.
        /// Until set, the string is null and the int is 0.
        /// </summary>
        [Descriptor]
        public string LRColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor]
        public int LRColCnx_CA_BP_welds_Weld_D { get; set; }
        [Descriptor]
        public Quantity LRColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// From here on, every property uses the LRBeamCnx prefix except LRBrace_GussetPlate_sB.
        /// They repeat the bolt and weld patterns above under the SP_BP, SP_SP, DW_BP, CA_SP and
        /// CA_BP subgroups.
        /// </summary>
        [Descriptor] 
        public GussetConnectorType LRBeamCnx_ClipType { get; set; }
        [Descriptor]
        public Quantity LRBrace_GussetPlate_sB { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_SP_tp { get; set; }
        [Descriptor]
        public string LRBeamCnx_SP_Material { get; set; }
        [Descriptor]
        public string LRBeamCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LRBeamCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LRBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int LRBeamCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int LRBeamCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_SP_BP_Lev { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_SP_BP_Leh { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_SP_a { get; set; }
        [Descriptor]
        public string LRBeamCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor]
        public int LRBeamCnx_SP_SP_welds_Weld_D { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_SP_Eccentricity { get; set; }
        [Descriptor]
        public string LRBeamCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public int LRBeamCnx_DW_BP_welds_Weld_D { get; set; }
        [Descriptor]
        public string LRBeamCnx_CA_Angle { get; set; }
        [Descriptor]
        public string LRBeamCnx_CA_Material { get; set; }
        /// <summary>
        /// A bool that defaults to false until assigned.
        /// </summary>
        [Descriptor]
        public bool LRBeamCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// Uses the same ConnectionTypes enum as LRColCnx_CA_WeldedToBeam and
        /// LRBeamCnx_CA_WeldedToBeam, so all three share one set of allowed values.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LRBeamCnx_CA_WeldedToSupport { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_CA_Gage { get; set; }
        [Descriptor]
        public string LRBeamCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LRBeamCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LRBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int LRBeamCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor]
        public int LRBeamCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_CA_SP_Leh { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_CA_SP_Lev { get; set; }
        [Descriptor]
        public string LRBeamCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor]
        public int LRBeamCnx_CA_SP_welds_Weld_D { get; set; }
        [Descriptor]
        public ConnectionTypes LRBeamCnx_CA_WeldedToBeam { get; set; }
        [Descriptor]
        public string LRBeamCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LRBeamCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LRBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int LRBeamCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int LRBeamCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_CA_BP_Leh { get; set; }
        [Descriptor]
        public Quantity LRBeamCnx_CA_BP_Lev { get; set; }
        [Descriptor]
        public string LRBeamCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor]
        public int LRBeamCnx_CA_BP_welds_Weld_D { get; set; }
        /// <summary>
        /// This property sits apart from the other CA_SP values in the list. It matches
        /// LRColCnx_CA_SP_L in suffix and Quantity type.
        /// </summary>
        [Descriptor]
        public Quantity LRBeamCnx_CA_SP_L { get; set; }
    }
}
