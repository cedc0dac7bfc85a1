using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using GBConnectionDesign.Connections;
using Bentley.Structural.Units;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        /// <summary>Property representing the GPlateCBB_LLColCnx_DW_BP_welds_Weld_D descriptor.</summary>
        [Descriptor]
        public int LLColCnx_DW_BP_welds_Weld_D { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_Angle descriptor.</summary>
        [Descriptor]
        public string LLColCnx_CA_Angle { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_Material descriptor.</summary>
        [Descriptor]
        public string LLColCnx_CA_Material { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_LongSideOnSupport descriptor.</summary>
        [Descriptor]
        public bool LLColCnx_CA_LongSideOnSupport { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_Eccentricity descriptor.</summary>
        [Descriptor]
        public Quantity LLColCnx_CA_Eccentricity { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_WeldedToSupport descriptor.</summary>
        [Descriptor]
        public ConnectionTypes LLColCnx_CA_WeldedToSupport { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_Gage descriptor.</summary>
        [Descriptor]
        public Quantity LLColCnx_CA_Gage { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_SP_bolts_bolt descriptor.</summary>
        [Descriptor]
        public string LLColCnx_CA_SP_bolts_bolt { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_SP_bolts_bolt_HT descriptor.</summary>
        [Descriptor]
        public HoleTypes LLColCnx_CA_SP_bolts_bolt_HT { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_SP_bolts_bolt_VertSlot descriptor.</summary>
        [Descriptor]
        public SlotDirection LLColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_SP_bolts_nrow descriptor.</summary>
        [Descriptor]
        public int LLColCnx_CA_SP_bolts_nrow { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_SP_bolts_ncol descriptor.</summary>
        [Descriptor]
        public int LLColCnx_CA_SP_bolts_ncol { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_SP_bolts_spaH descriptor.</summary>
        [Descriptor]
        public Quantity LLColCnx_CA_SP_bolts_spaH { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_SP_bolts_spaV descriptor.</summary>
        [Descriptor]
        public Quantity LLColCnx_CA_SP_bolts_spaV { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_SP_Leh descriptor.</summary>
        [Descriptor]
        public Quantity LLColCnx_CA_SP_Leh { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_SP_Lev descriptor.</summary>
        [Descriptor]
        public Quantity LLColCnx_CA_SP_Lev { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_SP_welds_Weld descriptor.</summary>
        [Descriptor]
        public string LLColCnx_CA_SP_welds_Weld { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_SP_welds_Weld_D descriptor.</summary>
        [Descriptor]
        public int LLColCnx_CA_SP_welds_Weld_D { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_WeldedToBeam descriptor.</summary>
        [Descriptor]
        public ConnectionTypes LLColCnx_CA_WeldedToBeam { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_BP_bolts_bolt descriptor.</summary>
        [Descriptor]
        public string LLColCnx_CA_BP_bolts_bolt { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_BP_bolts_bolt_HT descriptor.</summary>
        [Descriptor]
        public HoleTypes LLColCnx_CA_BP_bolts_bolt_HT { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_BP_bolts_bolt_VertSlot descriptor.</summary>
        [Descriptor]
        public SlotDirection LLColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_BP_bolts_nrow descriptor.</summary>
        [Descriptor]
        public int LLColCnx_CA_BP_bolts_nrow { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_BP_bolts_ncol descriptor.</summary>
        [Descriptor]
        public int LLColCnx_CA_BP_bolts_ncol { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_BP_bolts_spaH descriptor.</summary>
        [Descriptor]
        public Quantity LLColCnx_CA_BP_bolts_spaH { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_BP_bolts_spaV descriptor.</summary>
        [Descriptor]
        public Quantity LLColCnx_CA_BP_bolts_spaV { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_BP_Leh descriptor.</summary>
        [Descriptor]
        public Quantity LLColCnx_CA_BP_Leh { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_BP_Lev descriptor.</summary>
        [Descriptor]
        public Quantity LLColCnx_CA_BP_Lev { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_BP_welds_Weld descriptor.</summary>
        [Descriptor]
        public string LLColCnx_CA_BP_welds_Weld { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_BP_welds_Weld_D descriptor.</summary>
        [Descriptor]
        public int LLColCnx_CA_BP_welds_Weld_D { get; set; }

        /// <summary>Property representing the GPlateCBB_LLColCnx_CA_SP_L descriptor.</summary>
        [Descriptor]
        public Quantity LLColCnx_CA_SP_L { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_ClipType descriptor.</summary>
        [Descriptor]
        public GussetConnectorType LLBeamCnx_ClipType { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBrace_GussetPlate_sB descriptor.</summary>
        [Descriptor]
        public Quantity LLBrace_GussetPlate_sB { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_tp descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_SP_tp { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_Material descriptor.</summary>
        [Descriptor]
        public string LLBeamCnx_SP_Material { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_BP_bolts_bolt descriptor.</summary>
        [Descriptor]
        public string LLBeamCnx_SP_BP_bolts_bolt { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_BP_bolts_bolt_HT descriptor.</summary>
        [Descriptor]
        public HoleTypes LLBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_BP_bolts_bolt_VertSlot descriptor.</summary>
        [Descriptor]
        public SlotDirection LLBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_BP_bolts_nrow descriptor.</summary>
        [Descriptor]
        public int LLBeamCnx_SP_BP_bolts_nrow { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_BP_bolts_ncol descriptor.</summary>
        [Descriptor]
        public int LLBeamCnx_SP_BP_bolts_ncol { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_BP_bolts_spaH descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_SP_BP_bolts_spaH { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_BP_bolts_spaV descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_SP_BP_bolts_spaV { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_BP_Lev descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_SP_BP_Lev { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_BP_Leh descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_SP_BP_Leh { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_a descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_SP_a { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_SP_welds_Weld descriptor.</summary>
        [Descriptor]
        public string LLBeamCnx_SP_SP_welds_Weld { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_SP_welds_Weld_D descriptor.</summary>
        [Descriptor]
        public int LLBeamCnx_SP_SP_welds_Weld_D { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_SP_Eccentricity descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_SP_Eccentricity { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_DW_BP_welds_Weld descriptor.</summary>
        [Descriptor]
        public string LLBeamCnx_DW_BP_welds_Weld { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_DW_BP_welds_Weld_D descriptor.</summary>
        [Descriptor]
        public int LLBeamCnx_DW_BP_welds_Weld_D { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_Angle descriptor.</summary>
        [Descriptor]
        public string LLBeamCnx_CA_Angle { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_Material descriptor.</summary>
        [Descriptor]
        public string LLBeamCnx_CA_Material { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_LongSideOnSupport descriptor.</summary>
        [Descriptor]
        public bool LLBeamCnx_CA_LongSideOnSupport { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_Eccentricity descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_CA_Eccentricity { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_WeldedToSupport descriptor.</summary>
        [Descriptor]
        public ConnectionTypes LLBeamCnx_CA_WeldedToSupport { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_Gage descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_CA_Gage { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_SP_bolts_bolt descriptor.</summary>
        [Descriptor]
        public string LLBeamCnx_CA_SP_bolts_bolt { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_SP_bolts_bolt_HT descriptor.</summary>
        [Descriptor]
        public HoleTypes LLBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_SP_bolts_bolt_VertSlot descriptor.</summary>
        [Descriptor]
        public SlotDirection LLBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_SP_bolts_nrow descriptor.</summary>
        [Descriptor]
        public int LLBeamCnx_CA_SP_bolts_nrow { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_SP_bolts_ncol descriptor.</summary>
        [Descriptor]
        public int LLBeamCnx_CA_SP_bolts_ncol { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_SP_bolts_spaH descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_CA_SP_bolts_spaH { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_SP_bolts_spaV descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_CA_SP_bolts_spaV { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_SP_Leh descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_CA_SP_Leh { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_SP_Lev descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_CA_SP_Lev { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_SP_welds_Weld descriptor.</summary>
        [Descriptor]
        public string LLBeamCnx_CA_SP_welds_Weld { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_SP_welds_Weld_D descriptor.</summary>
        [Descriptor]
        public int LLBeamCnx_CA_SP_welds_Weld_D { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_WeldedToBeam descriptor.</summary>
        [Descriptor]
        public ConnectionTypes LLBeamCnx_CA_WeldedToBeam { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_BP_bolts_bolt descriptor.</summary>
        [Descriptor]
        public string LLBeamCnx_CA_BP_bolts_bolt { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_BP_bolts_bolt_HT descriptor.</summary>
        [Descriptor]
        public HoleTypes LLBeamCnx_CA_BP_bolts_bolt_HT { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_BP_bolts_bolt_VertSlot descriptor.</summary>
        [Descriptor]
        public SlotDirection LLBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_BP_bolts_nrow descriptor.</summary>
        [Descriptor]
        public int LLBeamCnx_CA_BP_bolts_nrow { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_BP_bolts_ncol descriptor.</summary>
        [Descriptor]
        public int LLBeamCnx_CA_BP_bolts_ncol { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_BP_bolts_spaH descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_CA_BP_bolts_spaH { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_BP_bolts_spaV descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_CA_BP_bolts_spaV { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_BP_Leh descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_CA_BP_Leh { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_BP_Lev descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_CA_BP_Lev { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_BP_welds_Weld descriptor.</summary>
        [Descriptor]
        public string LLBeamCnx_CA_BP_welds_Weld { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_BP_welds_Weld_D descriptor.</summary>
        [Descriptor]
        public int LLBeamCnx_CA_BP_welds_Weld_D { get; set; }

        /// <summary>Property representing the GPlateCBB_LLBeamCnx_CA_SP_L descriptor.</summary>
        [Descriptor]
        public Quantity LLBeamCnx_CA_SP_L { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_GussetPlate_t descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_GussetPlate_t { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_GussetPlate_Material descriptor.</summary>
        [Descriptor]
        public string LRBrace_GussetPlate_Material { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_GussetPlate_VerLength descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_GussetPlate_VerLength { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_GussetPlate_HorLength descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_GussetPlate_HorLength { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_WithReinforcementArea descriptor.</summary>
        [Descriptor]
        public bool LRBrace_WithReinforcementArea { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_ReinforcementThickness descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_ReinforcementThickness { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_ReinforcementHeight descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_ReinforcementHeight { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_ReinforcementLength descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_ReinforcementLength { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_ReinforcementWeld descriptor.</summary>
        [Descriptor]
        public string LRBrace_ReinforcementWeld { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_ReinforcementWeldD descriptor.</summary>
        [Descriptor]
        public int LRBrace_ReinforcementWeldD { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_s descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_s { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_WithAngles descriptor.</summary>
        [Descriptor]
        public bool LRBrace_WithAngles { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_WithPlates descriptor.</summary>
        [Descriptor]
        public bool LRBrace_WithPlates { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Welded descriptor.</summary>
        [Descriptor]
        public ConnectionTypes LRBrace_DC_Welded { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Bolts_bolt descriptor.</summary>
        [Descriptor]
        public string LRBrace_DC_Bolts_bolt { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Bolts_bolt_HT descriptor.</summary>
        [Descriptor]
        public HoleTypes LRBrace_DC_Bolts_bolt_HT { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Bolts_bolt_VertSlot descriptor.</summary>
        [Descriptor]
        public SlotDirection LRBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Bolts_ncol descriptor.</summary>
        [Descriptor]
        public int LRBrace_DC_Bolts_ncol { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Bolts_nrow descriptor.</summary>
        [Descriptor]
        public int LRBrace_DC_Bolts_nrow { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Bolts_spaH descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_DC_Bolts_spaH { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Bolts_spaV descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_DC_Bolts_spaV { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Leh descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_DC_Leh { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Lev descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_DC_Lev { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Toe_L descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_DC_Toe_L { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Heel_L descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_DC_Heel_L { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Weld descriptor.</summary>
        [Descriptor]
        public string LRBrace_DC_Weld { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_Weld_D descriptor.</summary>
        [Descriptor]
        public int LRBrace_DC_Weld_D { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_s descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_DC_s { get; set; }
        /// <summary>Property representing the GPlateCBB_LRBrace_DC_EndConnectionType descriptor.</summary>
        [Descriptor]
        public HollowSectionEndConnectionType LRBrace_DC_EndConnectionType { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_EndTeeConnectorType descriptor.</summary>
        [Descriptor]
        public EndTeeConnectorType LRBrace_DC_EndTeeConnectorType { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_EndTeeConnectorMaterial descriptor.</summary>
        [Descriptor]
        public string LRBrace_DC_EndTeeConnectorMaterial { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_EndTeeSection descriptor.</summary>
        [Descriptor]
        public string LRBrace_DC_EndTeeSection { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_EndTeePlateThickness descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_DC_EndTeePlateThickness { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_EndPlateMaterial descriptor.</summary>
        [Descriptor]
        public string LRBrace_DC_EndPlateMaterial { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_EndPlateThickness descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_DC_EndPlateThickness { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_EndWeld descriptor.</summary>
        [Descriptor]
        public string LRBrace_DC_EndWeld { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_DC_EndWeld_D descriptor.</summary>
        [Descriptor]
        public int LRBrace_DC_EndWeld_D { get; set; }
        /// <summary>Property representing the LRBraceDirectlyBoltedEndPlateSlottedWeldLength.</summary>
        [Descriptor]
        public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Claw_Angle descriptor.</summary>
        [Descriptor]
        public string LRBrace_Claw_Angle { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Claw_Material descriptor.</summary>
        [Descriptor]
        public string LRBrace_Claw_Material { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Claw_LSOGus descriptor.</summary>
        [Descriptor]
        public bool LRBrace_Claw_LSOGus { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Claw_Bolts_bolt descriptor.</summary>
        [Descriptor]
        public string LRBrace_Claw_Bolts_bolt { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Claw_Bolts_bolt_HT descriptor.</summary>
        [Descriptor]
        public HoleTypes LRBrace_Claw_Bolts_bolt_HT { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Claw_Bolts_nrow descriptor.</summary>
        [Descriptor]
        public int LRBrace_Claw_Bolts_nrow { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Claw_Gage descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_Claw_Gage { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Claw_Bolts_spaV descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_Claw_Bolts_spaV { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Claw_Bolts_bolt_VertSlot descriptor.</summary>
        [Descriptor]
        public SlotDirection LRBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Claw_Leh descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_Claw_Leh { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Claw_Lev descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_Claw_Lev { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Claw_Ecc descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_Claw_Ecc { get; set; }
        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_Material descriptor.</summary>
        [Descriptor]
        public string LRBrace_Splice_Material { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_Bolts_bolt descriptor.</summary>
        [Descriptor]
        public string LRBrace_Splice_Bolts_bolt { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_Bolts_bolt_HT descriptor.</summary>
        [Descriptor]
        public HoleTypes LRBrace_Splice_Bolts_bolt_HT { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_Bolts_ncol descriptor.</summary>
        [Descriptor]
        public int LRBrace_Splice_Bolts_ncol { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_Bolts_nrow descriptor.</summary>
        [Descriptor]
        public int LRBrace_Splice_Bolts_nrow { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_Bolts_spaH descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_Splice_Bolts_spaH { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_Bolts_spaV descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_Splice_Bolts_spaV { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_Leh descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_Splice_Leh { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_Lev descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_Splice_Lev { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_t descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_Splice_t { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_Bolts_bolt_VertSlot descriptor.</summary>
        [Descriptor]
        public SlotDirection LRBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_Double descriptor.</summary>
        [Descriptor]
        public bool LRBrace_Splice_Double { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_Splice_Ecc descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_Splice_Ecc { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_ClipType descriptor.</summary>
        [Descriptor]
        public GussetConnectorType LRColCnx_ClipType { get; set; }

        /// <summary>Property representing the GPlateCBB_LRBrace_GussetPlate_sC descriptor.</summary>
        [Descriptor]
        public Quantity LRBrace_GussetPlate_sC { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_tp descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_SP_tp { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_Material descriptor.</summary>
        [Descriptor]
        public string LRColCnx_SP_Material { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_BP_bolts_bolt descriptor.</summary>
        [Descriptor]
        public string LRColCnx_SP_BP_bolts_bolt { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_BP_bolts_bolt_HT descriptor.</summary>
        [Descriptor]
        public HoleTypes LRColCnx_SP_BP_bolts_bolt_HT { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_BP_bolts_bolt_VertSlot descriptor.</summary>
        [Descriptor]
        public SlotDirection LRColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_BP_bolts_nrow descriptor.</summary>
        [Descriptor]
        public int LRColCnx_SP_BP_bolts_nrow { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_BP_bolts_ncol descriptor.</summary>
        [Descriptor]
        public int LRColCnx_SP_BP_bolts_ncol { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_BP_bolts_spaH descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_SP_BP_bolts_spaH { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_BP_bolts_spaV descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_SP_BP_bolts_spaV { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_BP_Lev descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_SP_BP_Lev { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_BP_Leh descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_SP_BP_Leh { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_a descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_SP_a { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_SP_welds_Weld descriptor.</summary>
        [Descriptor]
        public string LRColCnx_SP_SP_welds_Weld { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_SP_welds_Weld_D descriptor.</summary>
        [Descriptor]
        public int LRColCnx_SP_SP_welds_Weld_D { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_SP_Eccentricity descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_SP_Eccentricity { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_DW_BP_welds_Weld descriptor.</summary>
        [Descriptor]
        public string LRColCnx_DW_BP_welds_Weld { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_DW_BP_welds_Weld_D descriptor.</summary>
        [Descriptor]
        public int LRColCnx_DW_BP_welds_Weld_D { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_Angle descriptor.</summary>
        [Descriptor]
        public string LRColCnx_CA_Angle { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_Material descriptor.</summary>
        [Descriptor]
        public string LRColCnx_CA_Material { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_LongSideOnSupport descriptor.</summary>
        [Descriptor]
        public bool LRColCnx_CA_LongSideOnSupport { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_Eccentricity descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_CA_Eccentricity { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_WeldedToSupport descriptor.</summary>
        [Descriptor]
        public ConnectionTypes LRColCnx_CA_WeldedToSupport { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_Gage descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_CA_Gage { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_SP_bolts_bolt descriptor.</summary>
        [Descriptor]
        public string LRColCnx_CA_SP_bolts_bolt { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_SP_bolts_bolt_HT descriptor.</summary>
        [Descriptor]
        public HoleTypes LRColCnx_CA_SP_bolts_bolt_HT { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_SP_bolts_bolt_VertSlot descriptor.</summary>
        [Descriptor]
        public SlotDirection LRColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_SP_bolts_nrow descriptor.</summary>
        [Descriptor]
        public int LRColCnx_CA_SP_bolts_nrow { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_SP_bolts_ncol descriptor.</summary>
        [Descriptor]
        public int LRColCnx_CA_SP_bolts_ncol { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_SP_bolts_spaH descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_CA_SP_bolts_spaH { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_SP_bolts_spaV descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_CA_SP_bolts_spaV { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_SP_Leh descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_CA_SP_Leh { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_SP_Lev descriptor.</summary>
        [Descriptor]
        public Quantity LRColCnx_CA_SP_Lev { get; set; }

        /// <summary>Property representing the GPlateCBB_LRColCnx_CA_SP_welds_Weld descriptor.</summary>
        [Descriptor]
        public string LRColCnx_CA_SP_welds_Weld { get; set; }
    }
}
