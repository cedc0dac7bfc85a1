/*
 * Copies the whole input state of a GPlateCBB connection onto another connection object that
 * implements IGPlateCBB. CopyDataTo first lets the SteelConnection base copy its own data. It then
 * casts the target and assigns each listed property from this instance to the target, one
 * statement per property, and finally passes the same target to CopySpreadsheetsTo. The
 * assignments follow a fixed layout: connection-wide options, then the column and the two beams,
 * then the basic geometry of the four braces and the two beam-to-column clips, and last one large
 * block per brace. This instance is only read; every write lands on the target through its
 * property setters.
 */
namespace GBConnectionDesign.Connections
{
    #region Using Directives

    using SteelConnectionElements;
    using ConnectionDesignFramework.Framework;

    #endregion

    /// <summary>
    /// class GPlateCBB
    /// </summary>
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
    #region member copy
		/// <summary>
		/// Overrides the SteelConnection copy so that the GPlateCBB-specific inputs travel with the
		/// base data. The caller supplies the receiving connection and the method returns nothing;
		/// its whole effect is the setters invoked on that object. Target must really implement
		/// IGPlateCBB. The as-cast gives null otherwise, and the first assignment then throws
		/// NullReferenceException. That happens after the base copy has already been applied to
		/// Target, so the target is left holding the base data but none of the values below.
		/// </summary>
		override public void CopyDataTo(IConnection Target)
		{
            // The base copy runs before any GPlateCBB property is set. When the setters below run,
            // and when CopySpreadsheetsTo is called at the end, the target therefore already holds
            // whatever SteelConnection copies. Moving this call to the end would reverse that
            // order for every setter in the method.
            base.CopyDataTo(Target);
            // The as-cast yields null rather than throwing when Target is some other kind of
            // IConnection, and nothing here tests for null. Callers must therefore pass an
            // IGPlateCBB object. From here on the method works only through the local name target,
            // which differs from the parameter Target only in the case of its first letter.
            IGPlateCBB target = Target as IGPlateCBB;
            // Connection-wide options come first. There are fifteen assignments, from HasRestraint
            // to AlignBeams, and none carries a member prefix. HasRestraint, Manual,
            // MomentProvidedBy and SeismicProvisions are plain assignments whatever their types;
            // the copy neither converts nor checks them.
            target.HasRestraint = HasRestraint;
            target.Manual = Manual;
            target.MomentProvidedBy = MomentProvidedBy;
            target.SeismicProvisions = SeismicProvisions;
            // The three analysis options ConsiderStaggeredBoltsBraceFlangeAndWeb, HoleDeformation
            // and ShearedEdges are copied before the structural layout flags. Nothing later in the
            // method reads them, so their place within the global group has no effect on the other
            // assignments.
            target.ConsiderStaggeredBoltsBraceFlangeAndWeb = ConsiderStaggeredBoltsBraceFlangeAndWeb;
            target.HoleDeformation = HoleDeformation;
            target.ShearedEdges = ShearedEdges;
            // Continuous is followed by six presence flags: the right and left beam, then the UR,
            // UL, LL and LR braces. The copy does not consult any of them. Data for a beam or
            // brace that is switched off is still copied in full further down, so the target keeps
            // every value this instance holds, including those of absent members.
            target.Continuous = Continuous;
            target.HasRightBeam = HasRightBeam;
            target.HasLeftBeam = HasLeftBeam;
            target.HasURBrace = HasURBrace;
            target.HasULBrace = HasULBrace;
            target.HasLLBrace = HasLLBrace;
            target.HasLRBrace = HasLRBrace;
            // AlignBeams closes the global group. Like the other flags it is copied as is, and no
            // beam position or coping value below is adjusted to match it.
            target.AlignBeams = AlignBeams;
            // Column group of five assignments: Column_Section, Column_Material,
            // ColumnOrientation, SupportingMemberFlangePosition and IsColumnEnd. They are set
            // after all global flags and before any beam or brace data, and none of them is
            // derived from another value.
            target.Column_Section = Column_Section;
            target.Column_Material = Column_Material;
            target.ColumnOrientation = ColumnOrientation;
            target.SupportingMemberFlangePosition = SupportingMemberFlangePosition;
            target.IsColumnEnd = IsColumnEnd;
            // Right beam group of seven assignments: section, material, flange position, then the
            // four Coped_ values dc1, ct, dc2 and cb in that order. The left beam group that
            // follows has the same seven suffixes in the same order. Adding a member to one side
            // means adding the mirror line to the other to keep the two groups in step.
            target.RightBeam_Section = RightBeam_Section;
            target.RightBeam_Material = RightBeam_Material;
            target.RightBeamFlangePosition = RightBeamFlangePosition;
            // The four RightBeam_Coped_ values are copied unconditionally. No flag in this method
            // marks the beam as coped or not, and no cope dimension is recomputed from the
            // section.
            target.RightBeam_Coped_dc1 = RightBeam_Coped_dc1;
            target.RightBeam_Coped_ct = RightBeam_Coped_ct;
            target.RightBeam_Coped_dc2 = RightBeam_Coped_dc2;
            target.RightBeam_Coped_cb = RightBeam_Coped_cb;
            // Left beam group, matching the right beam group line for line: LeftBeam_Section,
            // LeftBeam_Material, LeftBeamFlangePosition and the four LeftBeam_Coped_ values.
            // HasLeftBeam does not gate it, so these values reach the target even when the left
            // beam is absent.
            target.LeftBeam_Section = LeftBeam_Section;
            target.LeftBeam_Material = LeftBeam_Material;
            target.LeftBeamFlangePosition = LeftBeamFlangePosition;
            target.LeftBeam_Coped_dc1 = LeftBeam_Coped_dc1;
            target.LeftBeam_Coped_ct = LeftBeam_Coped_ct;
            target.LeftBeam_Coped_dc2 = LeftBeam_Coped_dc2;
            // LeftBeam_Coped_cb ends the member groups that have no brace prefix. LeftBeam_s and
            // RightBeam_s are not set here; they appear inside the beam-to-column clip groups
            // further down.
            target.LeftBeam_Coped_cb = LeftBeam_Coped_cb;
            // Basic UR brace geometry: fifteen assignments from URBrace_Section to
            // URBrace_GussetPlate_LeI. The UL, LL and LR groups that follow repeat exactly these
            // fifteen suffixes in the same order. The rest of each brace's data is copied much
            // later in a separate 161-line block per brace.
            target.URBrace_Section = URBrace_Section;
            target.URBrace_Material = URBrace_Material;
            target.URBrace_SlopeAngle = URBrace_SlopeAngle;
            target.URBrace_Rotation = URBrace_Rotation;
            // URBrace_DoubleSection, OSL, LSOG and Invert are copied without any check against the
            // section or against each other. The same holds for the numeric dV, Length and slope
            // values.
            target.URBrace_DoubleSection = URBrace_DoubleSection;
            target.URBrace_OSL = URBrace_OSL;
            target.URBrace_LSOG = URBrace_LSOG;
            target.URBrace_Invert = URBrace_Invert;
            target.URBrace_dV = URBrace_dV;
            target.URBrace_Length = URBrace_Length;
            // URBrace_WP_x and URBrace_WP_y are kept together and set x before y, as in each of
            // the other three brace groups. Neither is recomputed from SlopeAngle or Length; the
            // copy moves stored values only.
            target.URBrace_WP_x = URBrace_WP_x;
            target.URBrace_WP_y = URBrace_WP_y;
            // GussetPlate_Le, LeS and LeI close each brace's basic group. Other gusset values for
            // the same brace (t, Material, VerLength, HorLength, sC and sB) are set in that
            // brace's later block, so a search for one brace's gusset data has to cover both
            // places.
            target.URBrace_GussetPlate_Le = URBrace_GussetPlate_Le;
            target.URBrace_GussetPlate_LeS = URBrace_GussetPlate_LeS;
            target.URBrace_GussetPlate_LeI = URBrace_GussetPlate_LeI;
            // UL brace geometry, the same fifteen suffixes as the UR group in the same order.
            // ULBrace_SlopeAngle and the other values are copied as stored and are not mirrored or
            // negated relative to the UR brace.
            target.ULBrace_Section = ULBrace_Section;
            target.ULBrace_Material = ULBrace_Material;
            target.ULBrace_SlopeAngle = ULBrace_SlopeAngle;
            target.ULBrace_Rotation = ULBrace_Rotation;
            target.ULBrace_DoubleSection = ULBrace_DoubleSection;
            target.ULBrace_OSL = ULBrace_OSL;
            target.ULBrace_LSOG = ULBrace_LSOG;
            target.ULBrace_Invert = ULBrace_Invert;
            target.ULBrace_dV = ULBrace_dV;
            target.ULBrace_Length = ULBrace_Length;
            target.ULBrace_WP_x = ULBrace_WP_x;
            target.ULBrace_WP_y = ULBrace_WP_y;
            target.ULBrace_GussetPlate_Le = ULBrace_GussetPlate_Le;
            target.ULBrace_GussetPlate_LeS = ULBrace_GussetPlate_LeS;
            target.ULBrace_GussetPlate_LeI = ULBrace_GussetPlate_LeI;
            // LL brace geometry, the same fifteen suffixes as the UR group in the same order. Like
            // the others, it is copied whether or not HasLLBrace is set.
            target.LLBrace_Section = LLBrace_Section;
            target.LLBrace_Material = LLBrace_Material;
            target.LLBrace_SlopeAngle = LLBrace_SlopeAngle;
            target.LLBrace_Rotation = LLBrace_Rotation;
            target.LLBrace_DoubleSection = LLBrace_DoubleSection;
            target.LLBrace_OSL = LLBrace_OSL;
            target.LLBrace_LSOG = LLBrace_LSOG;
            target.LLBrace_Invert = LLBrace_Invert;
            target.LLBrace_dV = LLBrace_dV;
            target.LLBrace_Length = LLBrace_Length;
            target.LLBrace_WP_x = LLBrace_WP_x;
            target.LLBrace_WP_y = LLBrace_WP_y;
            target.LLBrace_GussetPlate_Le = LLBrace_GussetPlate_Le;
            target.LLBrace_GussetPlate_LeS = LLBrace_GussetPlate_LeS;
            target.LLBrace_GussetPlate_LeI = LLBrace_GussetPlate_LeI;
            // LR brace geometry, the last of the four fifteen-line brace groups. After
            // LRBrace_GussetPlate_LeI the method moves on to the two beam-to-column clip groups
            // before returning to the braces.
            target.LRBrace_Section = LRBrace_Section;
            target.LRBrace_Material = LRBrace_Material;
            target.LRBrace_SlopeAngle = LRBrace_SlopeAngle;
            target.LRBrace_Rotation = LRBrace_Rotation;
            target.LRBrace_DoubleSection = LRBrace_DoubleSection;
            target.LRBrace_OSL = LRBrace_OSL;
            target.LRBrace_LSOG = LRBrace_LSOG;
            target.LRBrace_Invert = LRBrace_Invert;
            target.LRBrace_dV = LRBrace_dV;
            target.LRBrace_Length = LRBrace_Length;
            target.LRBrace_WP_x = LRBrace_WP_x;
            target.LRBrace_WP_y = LRBrace_WP_y;
            target.LRBrace_GussetPlate_Le = LRBrace_GussetPlate_Le;
            target.LRBrace_GussetPlate_LeS = LRBrace_GussetPlate_LeS;
            target.LRBrace_GussetPlate_LeI = LRBrace_GussetPlate_LeI;
            // Right beam-to-column clip group: 47 assignments from RColCnx_ClipType to
            // RColCnx_CA_SP_L. ClipType comes first, but both the SP_ and the CA_ families are
            // copied whatever its value, so the target holds settings for every clip type, not
            // only the one selected.
            target.RColCnx_ClipType = RColCnx_ClipType;
            // RightBeam_s is placed inside the RColCnx group rather than with the other RightBeam_
            // properties. The brace clip groups follow the same layout, with GussetPlate_sC and
            // GussetPlate_sB set directly after their ClipType.
            target.RightBeam_s = RightBeam_s;
            // The SP_ family starts with SP_tp and SP_Material, then the SP_BP bolt set, its two
            // edge values, SP_a, the SP weld pair and SP_Eccentricity. Every SP_ family in the
            // method uses this same sequence.
            target.RColCnx_SP_tp = RColCnx_SP_tp;
            target.RColCnx_SP_Material = RColCnx_SP_Material;
            // Seven-member bolt set: bolt, bolt_HT, bolt_VertSlot, nrow, ncol, spaH and spaV.
            // Every SP_BP, CA_SP, CA_BP, DC and Splice bolt set in the method carries these seven
            // suffixes. The DC and Splice sets list them in a different order, and the Claw sets
            // have a smaller shape.
            target.RColCnx_SP_BP_bolts_bolt = RColCnx_SP_BP_bolts_bolt;
            target.RColCnx_SP_BP_bolts_bolt_HT = RColCnx_SP_BP_bolts_bolt_HT;
            target.RColCnx_SP_BP_bolts_bolt_VertSlot = RColCnx_SP_BP_bolts_bolt_VertSlot;
            target.RColCnx_SP_BP_bolts_nrow = RColCnx_SP_BP_bolts_nrow;
            target.RColCnx_SP_BP_bolts_ncol = RColCnx_SP_BP_bolts_ncol;
            target.RColCnx_SP_BP_bolts_spaH = RColCnx_SP_BP_bolts_spaH;
            target.RColCnx_SP_BP_bolts_spaV = RColCnx_SP_BP_bolts_spaV;
            // Edge values RColCnx_SP_BP_Lev and RColCnx_SP_BP_Leh are copied as stored. Nothing
            // here derives them from the bolt spacing or row count above.
            target.RColCnx_SP_BP_Lev = RColCnx_SP_BP_Lev;
            target.RColCnx_SP_BP_Leh = RColCnx_SP_BP_Leh;
            // RColCnx_SP_a is copied as is. No value in this method is computed from it or used to
            // compute it.
            target.RColCnx_SP_a = RColCnx_SP_a;
            // Each weld is copied as a pair, the Weld property followed at once by its Weld_D
            // companion. Every weld in the method keeps this pairing, including the brace
            // ReinforcementWeld and ReinforcementWeldD pair, whose second name has no underscore
            // before the D.
            target.RColCnx_SP_SP_welds_Weld = RColCnx_SP_SP_welds_Weld;
            target.RColCnx_SP_SP_welds_Weld_D = RColCnx_SP_SP_welds_Weld_D;
            // RColCnx_SP_Eccentricity ends the SP_ family. The CA_ family has its own
            // RColCnx_CA_Eccentricity, and the two are copied independently.
            target.RColCnx_SP_Eccentricity = RColCnx_SP_Eccentricity;
            // The CA_ family: Angle, Material, LongSideOnSupport, Eccentricity, WeldedToSupport
            // and Gage. Then come the CA_SP bolt set, edges and weld pair, then WeldedToBeam, the
            // CA_BP bolt set, edges and weld pair, and CA_SP_L last. Every CA_ family in the
            // method uses this sequence.
            target.RColCnx_CA_Angle = RColCnx_CA_Angle;
            target.RColCnx_CA_Material = RColCnx_CA_Material;
            target.RColCnx_CA_LongSideOnSupport = RColCnx_CA_LongSideOnSupport;
            target.RColCnx_CA_Eccentricity = RColCnx_CA_Eccentricity;
            // RColCnx_CA_WeldedToSupport does not choose between the CA_SP bolts and CA_SP welds
            // here. Both sets are copied, so switching the flag on the target later finds the
            // other alternative's values already in place.
            target.RColCnx_CA_WeldedToSupport = RColCnx_CA_WeldedToSupport;
            target.RColCnx_CA_Gage = RColCnx_CA_Gage;
            // The CA_SP bolt set uses the same seven suffixes as the SP_BP set above. Its edge
            // values are set Leh before Lev, the reverse of the SP_BP pair; each is a separate
            // plain assignment.
            target.RColCnx_CA_SP_bolts_bolt = RColCnx_CA_SP_bolts_bolt;
            target.RColCnx_CA_SP_bolts_bolt_HT = RColCnx_CA_SP_bolts_bolt_HT;
            target.RColCnx_CA_SP_bolts_bolt_VertSlot = RColCnx_CA_SP_bolts_bolt_VertSlot;
            target.RColCnx_CA_SP_bolts_nrow = RColCnx_CA_SP_bolts_nrow;
            target.RColCnx_CA_SP_bolts_ncol = RColCnx_CA_SP_bolts_ncol;
            target.RColCnx_CA_SP_bolts_spaH = RColCnx_CA_SP_bolts_spaH;
            target.RColCnx_CA_SP_bolts_spaV = RColCnx_CA_SP_bolts_spaV;
            target.RColCnx_CA_SP_Leh = RColCnx_CA_SP_Leh;
            target.RColCnx_CA_SP_Lev = RColCnx_CA_SP_Lev;
            target.RColCnx_CA_SP_welds_Weld = RColCnx_CA_SP_welds_Weld;
            target.RColCnx_CA_SP_welds_Weld_D = RColCnx_CA_SP_welds_Weld_D;
            // RColCnx_CA_WeldedToBeam comes between the support-side and beam-side data of the CA_
            // family. As with WeldedToSupport, both the CA_BP bolts and the CA_BP welds are copied
            // whatever it holds.
            target.RColCnx_CA_WeldedToBeam = RColCnx_CA_WeldedToBeam;
            target.RColCnx_CA_BP_bolts_bolt = RColCnx_CA_BP_bolts_bolt;
            target.RColCnx_CA_BP_bolts_bolt_HT = RColCnx_CA_BP_bolts_bolt_HT;
            target.RColCnx_CA_BP_bolts_bolt_VertSlot = RColCnx_CA_BP_bolts_bolt_VertSlot;
            target.RColCnx_CA_BP_bolts_nrow = RColCnx_CA_BP_bolts_nrow;
            target.RColCnx_CA_BP_bolts_ncol = RColCnx_CA_BP_bolts_ncol;
            target.RColCnx_CA_BP_bolts_spaH = RColCnx_CA_BP_bolts_spaH;
            target.RColCnx_CA_BP_bolts_spaV = RColCnx_CA_BP_bolts_spaV;
            target.RColCnx_CA_BP_Leh = RColCnx_CA_BP_Leh;
            target.RColCnx_CA_BP_Lev = RColCnx_CA_BP_Lev;
            target.RColCnx_CA_BP_welds_Weld = RColCnx_CA_BP_welds_Weld;
            target.RColCnx_CA_BP_welds_Weld_D = RColCnx_CA_BP_welds_Weld_D;
            // RColCnx_CA_SP_L is set after the whole beam-side CA_BP data rather than beside the
            // other CA_SP values. It ends the right clip group.
            target.RColCnx_CA_SP_L = RColCnx_CA_SP_L;
            // Left beam-to-column clip group: the same 47 suffixes as RColCnx, in the same order,
            // with LeftBeam_s in the place of RightBeam_s. Neither of these two groups has
            // DW_BP_welds properties; those appear only in the brace column and beam clip groups,
            // which therefore have 49 assignments each.
            target.LColCnx_ClipType = LColCnx_ClipType;
            target.LeftBeam_s = LeftBeam_s;
            target.LColCnx_SP_tp = LColCnx_SP_tp;
            target.LColCnx_SP_Material = LColCnx_SP_Material;
            target.LColCnx_SP_BP_bolts_bolt = LColCnx_SP_BP_bolts_bolt;
            target.LColCnx_SP_BP_bolts_bolt_HT = LColCnx_SP_BP_bolts_bolt_HT;
            target.LColCnx_SP_BP_bolts_bolt_VertSlot = LColCnx_SP_BP_bolts_bolt_VertSlot;
            target.LColCnx_SP_BP_bolts_nrow = LColCnx_SP_BP_bolts_nrow;
            target.LColCnx_SP_BP_bolts_ncol = LColCnx_SP_BP_bolts_ncol;
            target.LColCnx_SP_BP_bolts_spaH = LColCnx_SP_BP_bolts_spaH;
            target.LColCnx_SP_BP_bolts_spaV = LColCnx_SP_BP_bolts_spaV;
            target.LColCnx_SP_BP_Lev = LColCnx_SP_BP_Lev;
            target.LColCnx_SP_BP_Leh = LColCnx_SP_BP_Leh;
            target.LColCnx_SP_a = LColCnx_SP_a;
            target.LColCnx_SP_SP_welds_Weld = LColCnx_SP_SP_welds_Weld;
            target.LColCnx_SP_SP_welds_Weld_D = LColCnx_SP_SP_welds_Weld_D;
            // LColCnx_SP_Eccentricity ends the left SP_ family, and the CA_ family starts at
            // LColCnx_CA_Angle, exactly as on the right side.
            target.LColCnx_SP_Eccentricity = LColCnx_SP_Eccentricity;
            target.LColCnx_CA_Angle = LColCnx_CA_Angle;
            target.LColCnx_CA_Material = LColCnx_CA_Material;
            target.LColCnx_CA_LongSideOnSupport = LColCnx_CA_LongSideOnSupport;
            target.LColCnx_CA_Eccentricity = LColCnx_CA_Eccentricity;
            target.LColCnx_CA_WeldedToSupport = LColCnx_CA_WeldedToSupport;
            target.LColCnx_CA_Gage = LColCnx_CA_Gage;
            target.LColCnx_CA_SP_bolts_bolt = LColCnx_CA_SP_bolts_bolt;
            target.LColCnx_CA_SP_bolts_bolt_HT = LColCnx_CA_SP_bolts_bolt_HT;
            target.LColCnx_CA_SP_bolts_bolt_VertSlot = LColCnx_CA_SP_bolts_bolt_VertSlot;
            target.LColCnx_CA_SP_bolts_nrow = LColCnx_CA_SP_bolts_nrow;
            target.LColCnx_CA_SP_bolts_ncol = LColCnx_CA_SP_bolts_ncol;
            target.LColCnx_CA_SP_bolts_spaH = LColCnx_CA_SP_bolts_spaH;
            target.LColCnx_CA_SP_bolts_spaV = LColCnx_CA_SP_bolts_spaV;
            target.LColCnx_CA_SP_Leh = LColCnx_CA_SP_Leh;
            target.LColCnx_CA_SP_Lev = LColCnx_CA_SP_Lev;
            target.LColCnx_CA_SP_welds_Weld = LColCnx_CA_SP_welds_Weld;
            target.LColCnx_CA_SP_welds_Weld_D = LColCnx_CA_SP_welds_Weld_D;
            target.LColCnx_CA_WeldedToBeam = LColCnx_CA_WeldedToBeam;
            target.LColCnx_CA_BP_bolts_bolt = LColCnx_CA_BP_bolts_bolt;
            target.LColCnx_CA_BP_bolts_bolt_HT = LColCnx_CA_BP_bolts_bolt_HT;
            target.LColCnx_CA_BP_bolts_bolt_VertSlot = LColCnx_CA_BP_bolts_bolt_VertSlot;
            target.LColCnx_CA_BP_bolts_nrow = LColCnx_CA_BP_bolts_nrow;
            target.LColCnx_CA_BP_bolts_ncol = LColCnx_CA_BP_bolts_ncol;
            target.LColCnx_CA_BP_bolts_spaH = LColCnx_CA_BP_bolts_spaH;
            target.LColCnx_CA_BP_bolts_spaV = LColCnx_CA_BP_bolts_spaV;
            target.LColCnx_CA_BP_Leh = LColCnx_CA_BP_Leh;
            target.LColCnx_CA_BP_Lev = LColCnx_CA_BP_Lev;
            target.LColCnx_CA_BP_welds_Weld = LColCnx_CA_BP_welds_Weld;
            target.LColCnx_CA_BP_welds_Weld_D = LColCnx_CA_BP_welds_Weld_D;
            // LColCnx_CA_SP_L ends the left clip group and the part of the method that is not
            // split by brace.
            target.LColCnx_CA_SP_L = LColCnx_CA_SP_L;
            // From here to the end each brace has one block of 161 assignments, in the order UR,
            // UL, LL, LR. Each block has 63 lines for gusset, reinforcement, end connection, claw
            // and splice, then 49 for its column clip and 49 for its beam clip. Because the four
            // blocks differ only in prefix, comparing them side by side shows a missing or
            // misplaced line.
            target.URBrace_GussetPlate_t = URBrace_GussetPlate_t;
            target.URBrace_GussetPlate_Material = URBrace_GussetPlate_Material;
            target.URBrace_GussetPlate_VerLength = URBrace_GussetPlate_VerLength;
            target.URBrace_GussetPlate_HorLength = URBrace_GussetPlate_HorLength;
            // URBrace_WithReinforcementArea is copied together with the five reinforcement values
            // (thickness, height, length and the weld pair). Those values are transferred even
            // when the flag is off.
            target.URBrace_WithReinforcementArea = URBrace_WithReinforcementArea;
            target.URBrace_ReinforcementThickness = URBrace_ReinforcementThickness;
            target.URBrace_ReinforcementHeight = URBrace_ReinforcementHeight;
            target.URBrace_ReinforcementLength = URBrace_ReinforcementLength;
            target.URBrace_ReinforcementWeld = URBrace_ReinforcementWeld;
            target.URBrace_ReinforcementWeldD = URBrace_ReinforcementWeldD;
            // URBrace_s, then WithAngles and WithPlates, sit between the reinforcement data and
            // the DC group. The two With flags are copied independently of each other.
            target.URBrace_s = URBrace_s;
            target.URBrace_WithAngles = URBrace_WithAngles;
            target.URBrace_WithPlates = URBrace_WithPlates;
            // The DC group starts with DC_Welded, then the seven-member DC bolt set (ncol before
            // nrow here), Leh and Lev, the toe and heel lengths, the DC weld pair and DC_s. Both
            // the bolt set and the weld values are copied whatever DC_Welded holds.
            target.URBrace_DC_Welded = URBrace_DC_Welded;
            target.URBrace_DC_Bolts_bolt = URBrace_DC_Bolts_bolt;
            target.URBrace_DC_Bolts_bolt_HT = URBrace_DC_Bolts_bolt_HT;
            target.URBrace_DC_Bolts_bolt_VertSlot = URBrace_DC_Bolts_bolt_VertSlot;
            target.URBrace_DC_Bolts_ncol = URBrace_DC_Bolts_ncol;
            target.URBrace_DC_Bolts_nrow = URBrace_DC_Bolts_nrow;
            target.URBrace_DC_Bolts_spaH = URBrace_DC_Bolts_spaH;
            target.URBrace_DC_Bolts_spaV = URBrace_DC_Bolts_spaV;
            target.URBrace_DC_Leh = URBrace_DC_Leh;
            target.URBrace_DC_Lev = URBrace_DC_Lev;
            // URBrace_DC_Toe_L and URBrace_DC_Heel_L are copied as stored and are not derived from
            // the weld or bolt values next to them.
            target.URBrace_DC_Toe_L = URBrace_DC_Toe_L;
            target.URBrace_DC_Heel_L = URBrace_DC_Heel_L;
            target.URBrace_DC_Weld = URBrace_DC_Weld;
            target.URBrace_DC_Weld_D = URBrace_DC_Weld_D;
            target.URBrace_DC_s = URBrace_DC_s;
            // End connection choices: EndConnectionType, then the tee connector type, material,
            // section and plate thickness, then the end plate material and thickness, then the
            // EndWeld pair. Every one of these is copied whatever EndConnectionType holds, so the
            // tee and plate alternatives both reach the target.
            target.URBrace_DC_EndConnectionType = URBrace_DC_EndConnectionType;
            target.URBrace_DC_EndTeeConnectorType = URBrace_DC_EndTeeConnectorType;
            target.URBrace_DC_EndTeeConnectorMaterial = URBrace_DC_EndTeeConnectorMaterial;
            target.URBrace_DC_EndTeeSection = URBrace_DC_EndTeeSection;
            target.URBrace_DC_EndTeePlateThickness = URBrace_DC_EndTeePlateThickness;
            target.URBrace_DC_EndPlateMaterial = URBrace_DC_EndPlateMaterial;
            target.URBrace_DC_EndPlateThickness = URBrace_DC_EndPlateThickness;
            target.URBrace_DC_EndWeld = URBrace_DC_EndWeld;
            target.URBrace_DC_EndWeld_D = URBrace_DC_EndWeld_D;
            // URBraceDirectlyBoltedEndPlateSlottedWeldLength has no underscore after the brace
            // prefix, unlike its neighbours, and each of the four braces has the same form. A
            // search for the URBrace_ prefix alone misses it.
            target.URBraceDirectlyBoltedEndPlateSlottedWeldLength = URBraceDirectlyBoltedEndPlateSlottedWeldLength;
            // Claw group: Claw_Angle, Material and LSOGus, then the claw bolts, gage, spacing,
            // slot flag, edge values and Claw_Ecc. None of them is gated by the DC or end
            // connection type above.
            target.URBrace_Claw_Angle = URBrace_Claw_Angle;
            target.URBrace_Claw_Material = URBrace_Claw_Material;
            target.URBrace_Claw_LSOGus = URBrace_Claw_LSOGus;
            target.URBrace_Claw_Bolts_bolt = URBrace_Claw_Bolts_bolt;
            target.URBrace_Claw_Bolts_bolt_HT = URBrace_Claw_Bolts_bolt_HT;
            target.URBrace_Claw_Bolts_nrow = URBrace_Claw_Bolts_nrow;
            // The claw bolt set has bolt, bolt_HT, nrow, spaV and bolt_VertSlot but no ncol or
            // spaH. Claw_Gage is set between nrow and spaV in their place, and the same shape
            // recurs for every brace.
            target.URBrace_Claw_Gage = URBrace_Claw_Gage;
            target.URBrace_Claw_Bolts_spaV = URBrace_Claw_Bolts_spaV;
            target.URBrace_Claw_Bolts_bolt_VertSlot = URBrace_Claw_Bolts_bolt_VertSlot;
            target.URBrace_Claw_Leh = URBrace_Claw_Leh;
            target.URBrace_Claw_Lev = URBrace_Claw_Lev;
            target.URBrace_Claw_Ecc = URBrace_Claw_Ecc;
            // Splice group: material, the seven-member splice bolt set with bolt_VertSlot moved
            // after Splice_t, the two edge values, Splice_t, Splice_Double and Splice_Ecc. It is
            // copied whether or not a splice is in use.
            target.URBrace_Splice_Material = URBrace_Splice_Material;
            target.URBrace_Splice_Bolts_bolt = URBrace_Splice_Bolts_bolt;
            target.URBrace_Splice_Bolts_bolt_HT = URBrace_Splice_Bolts_bolt_HT;
            target.URBrace_Splice_Bolts_ncol = URBrace_Splice_Bolts_ncol;
            target.URBrace_Splice_Bolts_nrow = URBrace_Splice_Bolts_nrow;
            target.URBrace_Splice_Bolts_spaH = URBrace_Splice_Bolts_spaH;
            target.URBrace_Splice_Bolts_spaV = URBrace_Splice_Bolts_spaV;
            target.URBrace_Splice_Leh = URBrace_Splice_Leh;
            target.URBrace_Splice_Lev = URBrace_Splice_Lev;
            target.URBrace_Splice_t = URBrace_Splice_t;
            target.URBrace_Splice_Bolts_bolt_VertSlot = URBrace_Splice_Bolts_bolt_VertSlot;
            // URBrace_Splice_Double and URBrace_Splice_Ecc end the 63-line gusset and end
            // connection part of the UR block; the UR column clip group starts next.
            target.URBrace_Splice_Double = URBrace_Splice_Double;
            target.URBrace_Splice_Ecc = URBrace_Splice_Ecc;
            // UR brace column clip group: 49 assignments. It has the same sequence as RColCnx,
            // with URBrace_GussetPlate_sC in the place of RightBeam_s and the two DW_BP_welds
            // assignments added between the SP_ and CA_ families.
            target.URColCnx_ClipType = URColCnx_ClipType;
            // URBrace_GussetPlate_sC belongs to the brace, yet it is set here, right after the
            // column ClipType. Its beam-side counterpart URBrace_GussetPlate_sB sits in the same
            // place in the beam clip group.
            target.URBrace_GussetPlate_sC = URBrace_GussetPlate_sC;
            target.URColCnx_SP_tp = URColCnx_SP_tp;
            target.URColCnx_SP_Material = URColCnx_SP_Material;
            target.URColCnx_SP_BP_bolts_bolt = URColCnx_SP_BP_bolts_bolt;
            target.URColCnx_SP_BP_bolts_bolt_HT = URColCnx_SP_BP_bolts_bolt_HT;
            target.URColCnx_SP_BP_bolts_bolt_VertSlot = URColCnx_SP_BP_bolts_bolt_VertSlot;
            target.URColCnx_SP_BP_bolts_nrow = URColCnx_SP_BP_bolts_nrow;
            target.URColCnx_SP_BP_bolts_ncol = URColCnx_SP_BP_bolts_ncol;
            target.URColCnx_SP_BP_bolts_spaH = URColCnx_SP_BP_bolts_spaH;
            target.URColCnx_SP_BP_bolts_spaV = URColCnx_SP_BP_bolts_spaV;
            target.URColCnx_SP_BP_Lev = URColCnx_SP_BP_Lev;
            target.URColCnx_SP_BP_Leh = URColCnx_SP_BP_Leh;
            target.URColCnx_SP_a = URColCnx_SP_a;
            target.URColCnx_SP_SP_welds_Weld = URColCnx_SP_SP_welds_Weld;
            target.URColCnx_SP_SP_welds_Weld_D = URColCnx_SP_SP_welds_Weld_D;
            target.URColCnx_SP_Eccentricity = URColCnx_SP_Eccentricity;
            // The DW_BP weld pair follows the pairing rule of every weld here. It is copied
            // alongside the SP_ and CA_ families whatever URColCnx_ClipType holds.
            target.URColCnx_DW_BP_welds_Weld = URColCnx_DW_BP_welds_Weld;
            target.URColCnx_DW_BP_welds_Weld_D = URColCnx_DW_BP_welds_Weld_D;
            // The UR column clip CA_ family matches the RColCnx CA_ family suffix for suffix, from
            // CA_Angle to CA_SP_L.
            target.URColCnx_CA_Angle = URColCnx_CA_Angle;
            target.URColCnx_CA_Material = URColCnx_CA_Material;
            target.URColCnx_CA_LongSideOnSupport = URColCnx_CA_LongSideOnSupport;
            target.URColCnx_CA_Eccentricity = URColCnx_CA_Eccentricity;
            target.URColCnx_CA_WeldedToSupport = URColCnx_CA_WeldedToSupport;
            target.URColCnx_CA_Gage = URColCnx_CA_Gage;
            target.URColCnx_CA_SP_bolts_bolt = URColCnx_CA_SP_bolts_bolt;
            target.URColCnx_CA_SP_bolts_bolt_HT = URColCnx_CA_SP_bolts_bolt_HT;
            target.URColCnx_CA_SP_bolts_bolt_VertSlot = URColCnx_CA_SP_bolts_bolt_VertSlot;
            target.URColCnx_CA_SP_bolts_nrow = URColCnx_CA_SP_bolts_nrow;
            target.URColCnx_CA_SP_bolts_ncol = URColCnx_CA_SP_bolts_ncol;
            target.URColCnx_CA_SP_bolts_spaH = URColCnx_CA_SP_bolts_spaH;
            target.URColCnx_CA_SP_bolts_spaV = URColCnx_CA_SP_bolts_spaV;
            target.URColCnx_CA_SP_Leh = URColCnx_CA_SP_Leh;
            target.URColCnx_CA_SP_Lev = URColCnx_CA_SP_Lev;
            target.URColCnx_CA_SP_welds_Weld = URColCnx_CA_SP_welds_Weld;
            target.URColCnx_CA_SP_welds_Weld_D = URColCnx_CA_SP_welds_Weld_D;
            target.URColCnx_CA_WeldedToBeam = URColCnx_CA_WeldedToBeam;
            target.URColCnx_CA_BP_bolts_bolt = URColCnx_CA_BP_bolts_bolt;
            target.URColCnx_CA_BP_bolts_bolt_HT = URColCnx_CA_BP_bolts_bolt_HT;
            target.URColCnx_CA_BP_bolts_bolt_VertSlot = URColCnx_CA_BP_bolts_bolt_VertSlot;
            target.URColCnx_CA_BP_bolts_nrow = URColCnx_CA_BP_bolts_nrow;
            target.URColCnx_CA_BP_bolts_ncol = URColCnx_CA_BP_bolts_ncol;
            target.URColCnx_CA_BP_bolts_spaH = URColCnx_CA_BP_bolts_spaH;
            target.URColCnx_CA_BP_bolts_spaV = URColCnx_CA_BP_bolts_spaV;
            target.URColCnx_CA_BP_Leh = URColCnx_CA_BP_Leh;
            target.URColCnx_CA_BP_Lev = URColCnx_CA_BP_Lev;
            target.URColCnx_CA_BP_welds_Weld = URColCnx_CA_BP_welds_Weld;
            target.URColCnx_CA_BP_welds_Weld_D = URColCnx_CA_BP_welds_Weld_D;
            // URColCnx_CA_SP_L ends the UR column clip group; the beam clip group follows with the
            // same 49-line layout.
            target.URColCnx_CA_SP_L = URColCnx_CA_SP_L;
            // UR brace beam clip group: the same 49 suffixes as URColCnx with the URBeamCnx
            // prefix. URBrace_GussetPlate_sB takes the place that sC holds in the column group.
            // Both groups are copied in full whichever clip types they select.
            target.URBeamCnx_ClipType = URBeamCnx_ClipType;
            target.URBrace_GussetPlate_sB = URBrace_GussetPlate_sB;
            target.URBeamCnx_SP_tp = URBeamCnx_SP_tp;
            target.URBeamCnx_SP_Material = URBeamCnx_SP_Material;
            target.URBeamCnx_SP_BP_bolts_bolt = URBeamCnx_SP_BP_bolts_bolt;
            target.URBeamCnx_SP_BP_bolts_bolt_HT = URBeamCnx_SP_BP_bolts_bolt_HT;
            target.URBeamCnx_SP_BP_bolts_bolt_VertSlot = URBeamCnx_SP_BP_bolts_bolt_VertSlot;
            target.URBeamCnx_SP_BP_bolts_nrow = URBeamCnx_SP_BP_bolts_nrow;
            target.URBeamCnx_SP_BP_bolts_ncol = URBeamCnx_SP_BP_bolts_ncol;
            target.URBeamCnx_SP_BP_bolts_spaH = URBeamCnx_SP_BP_bolts_spaH;
            target.URBeamCnx_SP_BP_bolts_spaV = URBeamCnx_SP_BP_bolts_spaV;
            target.URBeamCnx_SP_BP_Lev = URBeamCnx_SP_BP_Lev;
            target.URBeamCnx_SP_BP_Leh = URBeamCnx_SP_BP_Leh;
            target.URBeamCnx_SP_a = URBeamCnx_SP_a;
            target.URBeamCnx_SP_SP_welds_Weld = URBeamCnx_SP_SP_welds_Weld;
            target.URBeamCnx_SP_SP_welds_Weld_D = URBeamCnx_SP_SP_welds_Weld_D;
            target.URBeamCnx_SP_Eccentricity = URBeamCnx_SP_Eccentricity;
            // URBeamCnx_DW_BP_welds_Weld and its _D companion are placed exactly as in the column
            // clip group, between SP_Eccentricity and the CA_ family.
            target.URBeamCnx_DW_BP_welds_Weld = URBeamCnx_DW_BP_welds_Weld;
            target.URBeamCnx_DW_BP_welds_Weld_D = URBeamCnx_DW_BP_welds_Weld_D;
            target.URBeamCnx_CA_Angle = URBeamCnx_CA_Angle;
            target.URBeamCnx_CA_Material = URBeamCnx_CA_Material;
            target.URBeamCnx_CA_LongSideOnSupport = URBeamCnx_CA_LongSideOnSupport;
            target.URBeamCnx_CA_Eccentricity = URBeamCnx_CA_Eccentricity;
            target.URBeamCnx_CA_WeldedToSupport = URBeamCnx_CA_WeldedToSupport;
            target.URBeamCnx_CA_Gage = URBeamCnx_CA_Gage;
            target.URBeamCnx_CA_SP_bolts_bolt = URBeamCnx_CA_SP_bolts_bolt;
            target.URBeamCnx_CA_SP_bolts_bolt_HT = URBeamCnx_CA_SP_bolts_bolt_HT;
            target.URBeamCnx_CA_SP_bolts_bolt_VertSlot = URBeamCnx_CA_SP_bolts_bolt_VertSlot;
            target.URBeamCnx_CA_SP_bolts_nrow = URBeamCnx_CA_SP_bolts_nrow;
            target.URBeamCnx_CA_SP_bolts_ncol = URBeamCnx_CA_SP_bolts_ncol;
            target.URBeamCnx_CA_SP_bolts_spaH = URBeamCnx_CA_SP_bolts_spaH;
            target.URBeamCnx_CA_SP_bolts_spaV = URBeamCnx_CA_SP_bolts_spaV;
            target.URBeamCnx_CA_SP_Leh = URBeamCnx_CA_SP_Leh;
            target.URBeamCnx_CA_SP_Lev = URBeamCnx_CA_SP_Lev;
            target.URBeamCnx_CA_SP_welds_Weld = URBeamCnx_CA_SP_welds_Weld;
            target.URBeamCnx_CA_SP_welds_Weld_D = URBeamCnx_CA_SP_welds_Weld_D;
            target.URBeamCnx_CA_WeldedToBeam = URBeamCnx_CA_WeldedToBeam;
            target.URBeamCnx_CA_BP_bolts_bolt = URBeamCnx_CA_BP_bolts_bolt;
            target.URBeamCnx_CA_BP_bolts_bolt_HT = URBeamCnx_CA_BP_bolts_bolt_HT;
            target.URBeamCnx_CA_BP_bolts_bolt_VertSlot = URBeamCnx_CA_BP_bolts_bolt_VertSlot;
            target.URBeamCnx_CA_BP_bolts_nrow = URBeamCnx_CA_BP_bolts_nrow;
            target.URBeamCnx_CA_BP_bolts_ncol = URBeamCnx_CA_BP_bolts_ncol;
            target.URBeamCnx_CA_BP_bolts_spaH = URBeamCnx_CA_BP_bolts_spaH;
            target.URBeamCnx_CA_BP_bolts_spaV = URBeamCnx_CA_BP_bolts_spaV;
            target.URBeamCnx_CA_BP_Leh = URBeamCnx_CA_BP_Leh;
            target.URBeamCnx_CA_BP_Lev = URBeamCnx_CA_BP_Lev;
            target.URBeamCnx_CA_BP_welds_Weld = URBeamCnx_CA_BP_welds_Weld;
            target.URBeamCnx_CA_BP_welds_Weld_D = URBeamCnx_CA_BP_welds_Weld_D;
            // URBeamCnx_CA_SP_L ends the whole 161-line UR block.
            target.URBeamCnx_CA_SP_L = URBeamCnx_CA_SP_L;
            // UL brace block, 161 assignments in the same order as the UR block with the ULBrace,
            // ULColCnx and ULBeamCnx prefixes. It runs from GussetPlate_t through reinforcement,
            // DC, end connection, claw and splice data to the two clip groups.
            target.ULBrace_GussetPlate_t = ULBrace_GussetPlate_t;
            target.ULBrace_GussetPlate_Material = ULBrace_GussetPlate_Material;
            target.ULBrace_GussetPlate_VerLength = ULBrace_GussetPlate_VerLength;
            target.ULBrace_GussetPlate_HorLength = ULBrace_GussetPlate_HorLength;
            target.ULBrace_WithReinforcementArea = ULBrace_WithReinforcementArea;
            target.ULBrace_ReinforcementThickness = ULBrace_ReinforcementThickness;
            target.ULBrace_ReinforcementHeight = ULBrace_ReinforcementHeight;
            target.ULBrace_ReinforcementLength = ULBrace_ReinforcementLength;
            target.ULBrace_ReinforcementWeld = ULBrace_ReinforcementWeld;
            target.ULBrace_ReinforcementWeldD = ULBrace_ReinforcementWeldD;
            target.ULBrace_s = ULBrace_s;
            target.ULBrace_WithAngles = ULBrace_WithAngles;
            target.ULBrace_WithPlates = ULBrace_WithPlates;
            target.ULBrace_DC_Welded = ULBrace_DC_Welded;
            target.ULBrace_DC_Bolts_bolt = ULBrace_DC_Bolts_bolt;
            target.ULBrace_DC_Bolts_bolt_HT = ULBrace_DC_Bolts_bolt_HT;
            target.ULBrace_DC_Bolts_bolt_VertSlot = ULBrace_DC_Bolts_bolt_VertSlot;
            target.ULBrace_DC_Bolts_ncol = ULBrace_DC_Bolts_ncol;
            target.ULBrace_DC_Bolts_nrow = ULBrace_DC_Bolts_nrow;
            target.ULBrace_DC_Bolts_spaH = ULBrace_DC_Bolts_spaH;
            target.ULBrace_DC_Bolts_spaV = ULBrace_DC_Bolts_spaV;
            target.ULBrace_DC_Leh = ULBrace_DC_Leh;
            target.ULBrace_DC_Lev = ULBrace_DC_Lev;
            target.ULBrace_DC_Toe_L = ULBrace_DC_Toe_L;
            target.ULBrace_DC_Heel_L = ULBrace_DC_Heel_L;
            target.ULBrace_DC_Weld = ULBrace_DC_Weld;
            target.ULBrace_DC_Weld_D = ULBrace_DC_Weld_D;
            target.ULBrace_DC_s = ULBrace_DC_s;
            target.ULBrace_DC_EndConnectionType = ULBrace_DC_EndConnectionType;
            target.ULBrace_DC_EndTeeConnectorType = ULBrace_DC_EndTeeConnectorType;
            target.ULBrace_DC_EndTeeConnectorMaterial = ULBrace_DC_EndTeeConnectorMaterial;
            target.ULBrace_DC_EndTeeSection = ULBrace_DC_EndTeeSection;
            target.ULBrace_DC_EndTeePlateThickness = ULBrace_DC_EndTeePlateThickness;
            target.ULBrace_DC_EndPlateMaterial = ULBrace_DC_EndPlateMaterial;
            target.ULBrace_DC_EndPlateThickness = ULBrace_DC_EndPlateThickness;
            target.ULBrace_DC_EndWeld = ULBrace_DC_EndWeld;
            target.ULBrace_DC_EndWeld_D = ULBrace_DC_EndWeld_D;
            // ULBraceDirectlyBoltedEndPlateSlottedWeldLength, like the UR one, carries no
            // underscore after its prefix.
            target.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = ULBraceDirectlyBoltedEndPlateSlottedWeldLength;
            target.ULBrace_Claw_Angle = ULBrace_Claw_Angle;
            target.ULBrace_Claw_Material = ULBrace_Claw_Material;
            target.ULBrace_Claw_LSOGus = ULBrace_Claw_LSOGus;
            target.ULBrace_Claw_Bolts_bolt = ULBrace_Claw_Bolts_bolt;
            target.ULBrace_Claw_Bolts_bolt_HT = ULBrace_Claw_Bolts_bolt_HT;
            target.ULBrace_Claw_Bolts_nrow = ULBrace_Claw_Bolts_nrow;
            target.ULBrace_Claw_Gage = ULBrace_Claw_Gage;
            target.ULBrace_Claw_Bolts_spaV = ULBrace_Claw_Bolts_spaV;
            target.ULBrace_Claw_Bolts_bolt_VertSlot = ULBrace_Claw_Bolts_bolt_VertSlot;
            target.ULBrace_Claw_Leh = ULBrace_Claw_Leh;
            target.ULBrace_Claw_Lev = ULBrace_Claw_Lev;
            target.ULBrace_Claw_Ecc = ULBrace_Claw_Ecc;
            target.ULBrace_Splice_Material = ULBrace_Splice_Material;
            target.ULBrace_Splice_Bolts_bolt = ULBrace_Splice_Bolts_bolt;
            target.ULBrace_Splice_Bolts_bolt_HT = ULBrace_Splice_Bolts_bolt_HT;
            target.ULBrace_Splice_Bolts_ncol = ULBrace_Splice_Bolts_ncol;
            target.ULBrace_Splice_Bolts_nrow = ULBrace_Splice_Bolts_nrow;
            target.ULBrace_Splice_Bolts_spaH = ULBrace_Splice_Bolts_spaH;
            target.ULBrace_Splice_Bolts_spaV = ULBrace_Splice_Bolts_spaV;
            target.ULBrace_Splice_Leh = ULBrace_Splice_Leh;
            target.ULBrace_Splice_Lev = ULBrace_Splice_Lev;
            target.ULBrace_Splice_t = ULBrace_Splice_t;
            target.ULBrace_Splice_Bolts_bolt_VertSlot = ULBrace_Splice_Bolts_bolt_VertSlot;
            target.ULBrace_Splice_Double = ULBrace_Splice_Double;
            target.ULBrace_Splice_Ecc = ULBrace_Splice_Ecc;
            // UL column clip group, 49 assignments matching URColCnx, with ULBrace_GussetPlate_sC
            // directly after ULColCnx_ClipType.
            target.ULColCnx_ClipType = ULColCnx_ClipType;
            target.ULBrace_GussetPlate_sC = ULBrace_GussetPlate_sC;
            target.ULColCnx_SP_tp = ULColCnx_SP_tp;
            target.ULColCnx_SP_Material = ULColCnx_SP_Material;
            target.ULColCnx_SP_BP_bolts_bolt = ULColCnx_SP_BP_bolts_bolt;
            target.ULColCnx_SP_BP_bolts_bolt_HT = ULColCnx_SP_BP_bolts_bolt_HT;
            target.ULColCnx_SP_BP_bolts_bolt_VertSlot = ULColCnx_SP_BP_bolts_bolt_VertSlot;
            target.ULColCnx_SP_BP_bolts_nrow = ULColCnx_SP_BP_bolts_nrow;
            target.ULColCnx_SP_BP_bolts_ncol = ULColCnx_SP_BP_bolts_ncol;
            target.ULColCnx_SP_BP_bolts_spaH = ULColCnx_SP_BP_bolts_spaH;
            target.ULColCnx_SP_BP_bolts_spaV = ULColCnx_SP_BP_bolts_spaV;
            target.ULColCnx_SP_BP_Lev = ULColCnx_SP_BP_Lev;
            target.ULColCnx_SP_BP_Leh = ULColCnx_SP_BP_Leh;
            target.ULColCnx_SP_a = ULColCnx_SP_a;
            target.ULColCnx_SP_SP_welds_Weld = ULColCnx_SP_SP_welds_Weld;
            target.ULColCnx_SP_SP_welds_Weld_D = ULColCnx_SP_SP_welds_Weld_D;
            target.ULColCnx_SP_Eccentricity = ULColCnx_SP_Eccentricity;
            target.ULColCnx_DW_BP_welds_Weld = ULColCnx_DW_BP_welds_Weld;
            target.ULColCnx_DW_BP_welds_Weld_D = ULColCnx_DW_BP_welds_Weld_D;
            target.ULColCnx_CA_Angle = ULColCnx_CA_Angle;
            target.ULColCnx_CA_Material = ULColCnx_CA_Material;
            target.ULColCnx_CA_LongSideOnSupport = ULColCnx_CA_LongSideOnSupport;
            target.ULColCnx_CA_Eccentricity = ULColCnx_CA_Eccentricity;
            target.ULColCnx_CA_WeldedToSupport = ULColCnx_CA_WeldedToSupport;
            target.ULColCnx_CA_Gage = ULColCnx_CA_Gage;
            target.ULColCnx_CA_SP_bolts_bolt = ULColCnx_CA_SP_bolts_bolt;
            target.ULColCnx_CA_SP_bolts_bolt_HT = ULColCnx_CA_SP_bolts_bolt_HT;
            target.ULColCnx_CA_SP_bolts_bolt_VertSlot = ULColCnx_CA_SP_bolts_bolt_VertSlot;
            target.ULColCnx_CA_SP_bolts_nrow = ULColCnx_CA_SP_bolts_nrow;
            target.ULColCnx_CA_SP_bolts_ncol = ULColCnx_CA_SP_bolts_ncol;
            target.ULColCnx_CA_SP_bolts_spaH = ULColCnx_CA_SP_bolts_spaH;
            target.ULColCnx_CA_SP_bolts_spaV = ULColCnx_CA_SP_bolts_spaV;
            target.ULColCnx_CA_SP_Leh = ULColCnx_CA_SP_Leh;
            target.ULColCnx_CA_SP_Lev = ULColCnx_CA_SP_Lev;
            target.ULColCnx_CA_SP_welds_Weld = ULColCnx_CA_SP_welds_Weld;
            target.ULColCnx_CA_SP_welds_Weld_D = ULColCnx_CA_SP_welds_Weld_D;
            target.ULColCnx_CA_WeldedToBeam = ULColCnx_CA_WeldedToBeam;
            target.ULColCnx_CA_BP_bolts_bolt = ULColCnx_CA_BP_bolts_bolt;
            target.ULColCnx_CA_BP_bolts_bolt_HT = ULColCnx_CA_BP_bolts_bolt_HT;
            target.ULColCnx_CA_BP_bolts_bolt_VertSlot = ULColCnx_CA_BP_bolts_bolt_VertSlot;
            target.ULColCnx_CA_BP_bolts_nrow = ULColCnx_CA_BP_bolts_nrow;
            target.ULColCnx_CA_BP_bolts_ncol = ULColCnx_CA_BP_bolts_ncol;
            target.ULColCnx_CA_BP_bolts_spaH = ULColCnx_CA_BP_bolts_spaH;
            target.ULColCnx_CA_BP_bolts_spaV = ULColCnx_CA_BP_bolts_spaV;
            target.ULColCnx_CA_BP_Leh = ULColCnx_CA_BP_Leh;
            target.ULColCnx_CA_BP_Lev = ULColCnx_CA_BP_Lev;
            target.ULColCnx_CA_BP_welds_Weld = ULColCnx_CA_BP_welds_Weld;
            target.ULColCnx_CA_BP_welds_Weld_D = ULColCnx_CA_BP_welds_Weld_D;
            target.ULColCnx_CA_SP_L = ULColCnx_CA_SP_L;
            // UL beam clip group, 49 assignments matching URBeamCnx, with ULBrace_GussetPlate_sB
            // directly after ULBeamCnx_ClipType. ULBeamCnx_CA_SP_L at its end closes the UL block.
            target.ULBeamCnx_ClipType = ULBeamCnx_ClipType;
            target.ULBrace_GussetPlate_sB = ULBrace_GussetPlate_sB;
            target.ULBeamCnx_SP_tp = ULBeamCnx_SP_tp;
            target.ULBeamCnx_SP_Material = ULBeamCnx_SP_Material;
            target.ULBeamCnx_SP_BP_bolts_bolt = ULBeamCnx_SP_BP_bolts_bolt;
            target.ULBeamCnx_SP_BP_bolts_bolt_HT = ULBeamCnx_SP_BP_bolts_bolt_HT;
            target.ULBeamCnx_SP_BP_bolts_bolt_VertSlot = ULBeamCnx_SP_BP_bolts_bolt_VertSlot;
            target.ULBeamCnx_SP_BP_bolts_nrow = ULBeamCnx_SP_BP_bolts_nrow;
            target.ULBeamCnx_SP_BP_bolts_ncol = ULBeamCnx_SP_BP_bolts_ncol;
            target.ULBeamCnx_SP_BP_bolts_spaH = ULBeamCnx_SP_BP_bolts_spaH;
            target.ULBeamCnx_SP_BP_bolts_spaV = ULBeamCnx_SP_BP_bolts_spaV;
            target.ULBeamCnx_SP_BP_Lev = ULBeamCnx_SP_BP_Lev;
            target.ULBeamCnx_SP_BP_Leh = ULBeamCnx_SP_BP_Leh;
            target.ULBeamCnx_SP_a = ULBeamCnx_SP_a;
            target.ULBeamCnx_SP_SP_welds_Weld = ULBeamCnx_SP_SP_welds_Weld;
            target.ULBeamCnx_SP_SP_welds_Weld_D = ULBeamCnx_SP_SP_welds_Weld_D;
            target.ULBeamCnx_SP_Eccentricity = ULBeamCnx_SP_Eccentricity;
            target.ULBeamCnx_DW_BP_welds_Weld = ULBeamCnx_DW_BP_welds_Weld;
            target.ULBeamCnx_DW_BP_welds_Weld_D = ULBeamCnx_DW_BP_welds_Weld_D;
            target.ULBeamCnx_CA_Angle = ULBeamCnx_CA_Angle;
            target.ULBeamCnx_CA_Material = ULBeamCnx_CA_Material;
            target.ULBeamCnx_CA_LongSideOnSupport = ULBeamCnx_CA_LongSideOnSupport;
            target.ULBeamCnx_CA_Eccentricity = ULBeamCnx_CA_Eccentricity;
            target.ULBeamCnx_CA_WeldedToSupport = ULBeamCnx_CA_WeldedToSupport;
            target.ULBeamCnx_CA_Gage = ULBeamCnx_CA_Gage;
            target.ULBeamCnx_CA_SP_bolts_bolt = ULBeamCnx_CA_SP_bolts_bolt;
            target.ULBeamCnx_CA_SP_bolts_bolt_HT = ULBeamCnx_CA_SP_bolts_bolt_HT;
            target.ULBeamCnx_CA_SP_bolts_bolt_VertSlot = ULBeamCnx_CA_SP_bolts_bolt_VertSlot;
            target.ULBeamCnx_CA_SP_bolts_nrow = ULBeamCnx_CA_SP_bolts_nrow;
            target.ULBeamCnx_CA_SP_bolts_ncol = ULBeamCnx_CA_SP_bolts_ncol;
            target.ULBeamCnx_CA_SP_bolts_spaH = ULBeamCnx_CA_SP_bolts_spaH;
            target.ULBeamCnx_CA_SP_bolts_spaV = ULBeamCnx_CA_SP_bolts_spaV;
            target.ULBeamCnx_CA_SP_Leh = ULBeamCnx_CA_SP_Leh;
            target.ULBeamCnx_CA_SP_Lev = ULBeamCnx_CA_SP_Lev;
            target.ULBeamCnx_CA_SP_welds_Weld = ULBeamCnx_CA_SP_welds_Weld;
            target.ULBeamCnx_CA_SP_welds_Weld_D = ULBeamCnx_CA_SP_welds_Weld_D;
            target.ULBeamCnx_CA_WeldedToBeam = ULBeamCnx_CA_WeldedToBeam;
            target.ULBeamCnx_CA_BP_bolts_bolt = ULBeamCnx_CA_BP_bolts_bolt;
            target.ULBeamCnx_CA_BP_bolts_bolt_HT = ULBeamCnx_CA_BP_bolts_bolt_HT;
            target.ULBeamCnx_CA_BP_bolts_bolt_VertSlot = ULBeamCnx_CA_BP_bolts_bolt_VertSlot;
            target.ULBeamCnx_CA_BP_bolts_nrow = ULBeamCnx_CA_BP_bolts_nrow;
            target.ULBeamCnx_CA_BP_bolts_ncol = ULBeamCnx_CA_BP_bolts_ncol;
            target.ULBeamCnx_CA_BP_bolts_spaH = ULBeamCnx_CA_BP_bolts_spaH;
            target.ULBeamCnx_CA_BP_bolts_spaV = ULBeamCnx_CA_BP_bolts_spaV;
            target.ULBeamCnx_CA_BP_Leh = ULBeamCnx_CA_BP_Leh;
            target.ULBeamCnx_CA_BP_Lev = ULBeamCnx_CA_BP_Lev;
            target.ULBeamCnx_CA_BP_welds_Weld = ULBeamCnx_CA_BP_welds_Weld;
            target.ULBeamCnx_CA_BP_welds_Weld_D = ULBeamCnx_CA_BP_welds_Weld_D;
            target.ULBeamCnx_CA_SP_L = ULBeamCnx_CA_SP_L;
            // LL brace block, 161 assignments in the same order as the UR and UL blocks, with the
            // LLBrace, LLColCnx and LLBeamCnx prefixes. Like the others, it is copied whether or
            // not HasLLBrace is set.
            target.LLBrace_GussetPlate_t = LLBrace_GussetPlate_t;
            target.LLBrace_GussetPlate_Material = LLBrace_GussetPlate_Material;
            target.LLBrace_GussetPlate_VerLength = LLBrace_GussetPlate_VerLength;
            target.LLBrace_GussetPlate_HorLength = LLBrace_GussetPlate_HorLength;
            target.LLBrace_WithReinforcementArea = LLBrace_WithReinforcementArea;
            target.LLBrace_ReinforcementThickness = LLBrace_ReinforcementThickness;
            target.LLBrace_ReinforcementHeight = LLBrace_ReinforcementHeight;
            target.LLBrace_ReinforcementLength = LLBrace_ReinforcementLength;
            target.LLBrace_ReinforcementWeld = LLBrace_ReinforcementWeld;
            target.LLBrace_ReinforcementWeldD = LLBrace_ReinforcementWeldD;
            target.LLBrace_s = LLBrace_s;
            target.LLBrace_WithAngles = LLBrace_WithAngles;
            target.LLBrace_WithPlates = LLBrace_WithPlates;
            target.LLBrace_DC_Welded = LLBrace_DC_Welded;
            target.LLBrace_DC_Bolts_bolt = LLBrace_DC_Bolts_bolt;
            target.LLBrace_DC_Bolts_bolt_HT = LLBrace_DC_Bolts_bolt_HT;
            target.LLBrace_DC_Bolts_bolt_VertSlot = LLBrace_DC_Bolts_bolt_VertSlot;
            target.LLBrace_DC_Bolts_ncol = LLBrace_DC_Bolts_ncol;
            target.LLBrace_DC_Bolts_nrow = LLBrace_DC_Bolts_nrow;
            target.LLBrace_DC_Bolts_spaH = LLBrace_DC_Bolts_spaH;
            target.LLBrace_DC_Bolts_spaV = LLBrace_DC_Bolts_spaV;
            target.LLBrace_DC_Leh = LLBrace_DC_Leh;
            target.LLBrace_DC_Lev = LLBrace_DC_Lev;
            target.LLBrace_DC_Toe_L = LLBrace_DC_Toe_L;
            target.LLBrace_DC_Heel_L = LLBrace_DC_Heel_L;
            target.LLBrace_DC_Weld = LLBrace_DC_Weld;
            target.LLBrace_DC_Weld_D = LLBrace_DC_Weld_D;
            target.LLBrace_DC_s = LLBrace_DC_s;
            target.LLBrace_DC_EndConnectionType = LLBrace_DC_EndConnectionType;
            target.LLBrace_DC_EndTeeConnectorType = LLBrace_DC_EndTeeConnectorType;
            target.LLBrace_DC_EndTeeConnectorMaterial = LLBrace_DC_EndTeeConnectorMaterial;
            target.LLBrace_DC_EndTeeSection = LLBrace_DC_EndTeeSection;
            target.LLBrace_DC_EndTeePlateThickness = LLBrace_DC_EndTeePlateThickness;
            target.LLBrace_DC_EndPlateMaterial = LLBrace_DC_EndPlateMaterial;
            target.LLBrace_DC_EndPlateThickness = LLBrace_DC_EndPlateThickness;
            target.LLBrace_DC_EndWeld = LLBrace_DC_EndWeld;
            target.LLBrace_DC_EndWeld_D = LLBrace_DC_EndWeld_D;
            // LLBraceDirectlyBoltedEndPlateSlottedWeldLength keeps the same unusual name form,
            // with no underscore after the prefix.
            target.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = LLBraceDirectlyBoltedEndPlateSlottedWeldLength;
            target.LLBrace_Claw_Angle = LLBrace_Claw_Angle;
            target.LLBrace_Claw_Material = LLBrace_Claw_Material;
            target.LLBrace_Claw_LSOGus = LLBrace_Claw_LSOGus;
            target.LLBrace_Claw_Bolts_bolt = LLBrace_Claw_Bolts_bolt;
            target.LLBrace_Claw_Bolts_bolt_HT = LLBrace_Claw_Bolts_bolt_HT;
            target.LLBrace_Claw_Bolts_nrow = LLBrace_Claw_Bolts_nrow;
            target.LLBrace_Claw_Gage = LLBrace_Claw_Gage;
            target.LLBrace_Claw_Bolts_spaV = LLBrace_Claw_Bolts_spaV;
            target.LLBrace_Claw_Bolts_bolt_VertSlot = LLBrace_Claw_Bolts_bolt_VertSlot;
            target.LLBrace_Claw_Leh = LLBrace_Claw_Leh;
            target.LLBrace_Claw_Lev = LLBrace_Claw_Lev;
            target.LLBrace_Claw_Ecc = LLBrace_Claw_Ecc;
            target.LLBrace_Splice_Material = LLBrace_Splice_Material;
            target.LLBrace_Splice_Bolts_bolt = LLBrace_Splice_Bolts_bolt;
            target.LLBrace_Splice_Bolts_bolt_HT = LLBrace_Splice_Bolts_bolt_HT;
            target.LLBrace_Splice_Bolts_ncol = LLBrace_Splice_Bolts_ncol;
            target.LLBrace_Splice_Bolts_nrow = LLBrace_Splice_Bolts_nrow;
            target.LLBrace_Splice_Bolts_spaH = LLBrace_Splice_Bolts_spaH;
            target.LLBrace_Splice_Bolts_spaV = LLBrace_Splice_Bolts_spaV;
            target.LLBrace_Splice_Leh = LLBrace_Splice_Leh;
            target.LLBrace_Splice_Lev = LLBrace_Splice_Lev;
            target.LLBrace_Splice_t = LLBrace_Splice_t;
            target.LLBrace_Splice_Bolts_bolt_VertSlot = LLBrace_Splice_Bolts_bolt_VertSlot;
            target.LLBrace_Splice_Double = LLBrace_Splice_Double;
            target.LLBrace_Splice_Ecc = LLBrace_Splice_Ecc;
            // LL column clip group, 49 assignments matching the other brace column groups, with
            // LLBrace_GussetPlate_sC right after its ClipType.
            target.LLColCnx_ClipType = LLColCnx_ClipType;
            target.LLBrace_GussetPlate_sC = LLBrace_GussetPlate_sC;
            target.LLColCnx_SP_tp = LLColCnx_SP_tp;
            target.LLColCnx_SP_Material = LLColCnx_SP_Material;
            target.LLColCnx_SP_BP_bolts_bolt = LLColCnx_SP_BP_bolts_bolt;
            target.LLColCnx_SP_BP_bolts_bolt_HT = LLColCnx_SP_BP_bolts_bolt_HT;
            target.LLColCnx_SP_BP_bolts_bolt_VertSlot = LLColCnx_SP_BP_bolts_bolt_VertSlot;
            target.LLColCnx_SP_BP_bolts_nrow = LLColCnx_SP_BP_bolts_nrow;
            target.LLColCnx_SP_BP_bolts_ncol = LLColCnx_SP_BP_bolts_ncol;
            target.LLColCnx_SP_BP_bolts_spaH = LLColCnx_SP_BP_bolts_spaH;
            target.LLColCnx_SP_BP_bolts_spaV = LLColCnx_SP_BP_bolts_spaV;
            target.LLColCnx_SP_BP_Lev = LLColCnx_SP_BP_Lev;
            target.LLColCnx_SP_BP_Leh = LLColCnx_SP_BP_Leh;
            target.LLColCnx_SP_a = LLColCnx_SP_a;
            target.LLColCnx_SP_SP_welds_Weld = LLColCnx_SP_SP_welds_Weld;
            target.LLColCnx_SP_SP_welds_Weld_D = LLColCnx_SP_SP_welds_Weld_D;
            target.LLColCnx_SP_Eccentricity = LLColCnx_SP_Eccentricity;
            target.LLColCnx_DW_BP_welds_Weld = LLColCnx_DW_BP_welds_Weld;
            target.LLColCnx_DW_BP_welds_Weld_D = LLColCnx_DW_BP_welds_Weld_D;
            target.LLColCnx_CA_Angle = LLColCnx_CA_Angle;
            target.LLColCnx_CA_Material = LLColCnx_CA_Material;
            target.LLColCnx_CA_LongSideOnSupport = LLColCnx_CA_LongSideOnSupport;
            target.LLColCnx_CA_Eccentricity = LLColCnx_CA_Eccentricity;
            target.LLColCnx_CA_WeldedToSupport = LLColCnx_CA_WeldedToSupport;
            target.LLColCnx_CA_Gage = LLColCnx_CA_Gage;
            target.LLColCnx_CA_SP_bolts_bolt = LLColCnx_CA_SP_bolts_bolt;
            target.LLColCnx_CA_SP_bolts_bolt_HT = LLColCnx_CA_SP_bolts_bolt_HT;
            target.LLColCnx_CA_SP_bolts_bolt_VertSlot = LLColCnx_CA_SP_bolts_bolt_VertSlot;
            target.LLColCnx_CA_SP_bolts_nrow = LLColCnx_CA_SP_bolts_nrow;
            target.LLColCnx_CA_SP_bolts_ncol = LLColCnx_CA_SP_bolts_ncol;
            target.LLColCnx_CA_SP_bolts_spaH = LLColCnx_CA_SP_bolts_spaH;
            target.LLColCnx_CA_SP_bolts_spaV = LLColCnx_CA_SP_bolts_spaV;
            target.LLColCnx_CA_SP_Leh = LLColCnx_CA_SP_Leh;
            target.LLColCnx_CA_SP_Lev = LLColCnx_CA_SP_Lev;
            target.LLColCnx_CA_SP_welds_Weld = LLColCnx_CA_SP_welds_Weld;
            target.LLColCnx_CA_SP_welds_Weld_D = LLColCnx_CA_SP_welds_Weld_D;
            target.LLColCnx_CA_WeldedToBeam = LLColCnx_CA_WeldedToBeam;
            target.LLColCnx_CA_BP_bolts_bolt = LLColCnx_CA_BP_bolts_bolt;
            target.LLColCnx_CA_BP_bolts_bolt_HT = LLColCnx_CA_BP_bolts_bolt_HT;
            target.LLColCnx_CA_BP_bolts_bolt_VertSlot = LLColCnx_CA_BP_bolts_bolt_VertSlot;
            target.LLColCnx_CA_BP_bolts_nrow = LLColCnx_CA_BP_bolts_nrow;
            target.LLColCnx_CA_BP_bolts_ncol = LLColCnx_CA_BP_bolts_ncol;
            target.LLColCnx_CA_BP_bolts_spaH = LLColCnx_CA_BP_bolts_spaH;
            target.LLColCnx_CA_BP_bolts_spaV = LLColCnx_CA_BP_bolts_spaV;
            target.LLColCnx_CA_BP_Leh = LLColCnx_CA_BP_Leh;
            target.LLColCnx_CA_BP_Lev = LLColCnx_CA_BP_Lev;
            target.LLColCnx_CA_BP_welds_Weld = LLColCnx_CA_BP_welds_Weld;
            target.LLColCnx_CA_BP_welds_Weld_D = LLColCnx_CA_BP_welds_Weld_D;
            target.LLColCnx_CA_SP_L = LLColCnx_CA_SP_L;
            // LL beam clip group, 49 assignments matching the other brace beam groups, with
            // LLBrace_GussetPlate_sB right after its ClipType. It ends the LL block.
            target.LLBeamCnx_ClipType = LLBeamCnx_ClipType;
            target.LLBrace_GussetPlate_sB = LLBrace_GussetPlate_sB;
            target.LLBeamCnx_SP_tp = LLBeamCnx_SP_tp;
            target.LLBeamCnx_SP_Material = LLBeamCnx_SP_Material;
            target.LLBeamCnx_SP_BP_bolts_bolt = LLBeamCnx_SP_BP_bolts_bolt;
            target.LLBeamCnx_SP_BP_bolts_bolt_HT = LLBeamCnx_SP_BP_bolts_bolt_HT;
            target.LLBeamCnx_SP_BP_bolts_bolt_VertSlot = LLBeamCnx_SP_BP_bolts_bolt_VertSlot;
            target.LLBeamCnx_SP_BP_bolts_nrow = LLBeamCnx_SP_BP_bolts_nrow;
            target.LLBeamCnx_SP_BP_bolts_ncol = LLBeamCnx_SP_BP_bolts_ncol;
            target.LLBeamCnx_SP_BP_bolts_spaH = LLBeamCnx_SP_BP_bolts_spaH;
            target.LLBeamCnx_SP_BP_bolts_spaV = LLBeamCnx_SP_BP_bolts_spaV;
            target.LLBeamCnx_SP_BP_Lev = LLBeamCnx_SP_BP_Lev;
            target.LLBeamCnx_SP_BP_Leh = LLBeamCnx_SP_BP_Leh;
            target.LLBeamCnx_SP_a = LLBeamCnx_SP_a;
            target.LLBeamCnx_SP_SP_welds_Weld = LLBeamCnx_SP_SP_welds_Weld;
            target.LLBeamCnx_SP_SP_welds_Weld_D = LLBeamCnx_SP_SP_welds_Weld_D;
            target.LLBeamCnx_SP_Eccentricity = LLBeamCnx_SP_Eccentricity;
            target.LLBeamCnx_DW_BP_welds_Weld = LLBeamCnx_DW_BP_welds_Weld;
            target.LLBeamCnx_DW_BP_welds_Weld_D = LLBeamCnx_DW_BP_welds_Weld_D;
            target.LLBeamCnx_CA_Angle = LLBeamCnx_CA_Angle;
            target.LLBeamCnx_CA_Material = LLBeamCnx_CA_Material;
            target.LLBeamCnx_CA_LongSideOnSupport = LLBeamCnx_CA_LongSideOnSupport;
            target.LLBeamCnx_CA_Eccentricity = LLBeamCnx_CA_Eccentricity;
            target.LLBeamCnx_CA_WeldedToSupport = LLBeamCnx_CA_WeldedToSupport;
            target.LLBeamCnx_CA_Gage = LLBeamCnx_CA_Gage;
            target.LLBeamCnx_CA_SP_bolts_bolt = LLBeamCnx_CA_SP_bolts_bolt;
            target.LLBeamCnx_CA_SP_bolts_bolt_HT = LLBeamCnx_CA_SP_bolts_bolt_HT;
            target.LLBeamCnx_CA_SP_bolts_bolt_VertSlot = LLBeamCnx_CA_SP_bolts_bolt_VertSlot;
            target.LLBeamCnx_CA_SP_bolts_nrow = LLBeamCnx_CA_SP_bolts_nrow;
            target.LLBeamCnx_CA_SP_bolts_ncol = LLBeamCnx_CA_SP_bolts_ncol;
            target.LLBeamCnx_CA_SP_bolts_spaH = LLBeamCnx_CA_SP_bolts_spaH;
            target.LLBeamCnx_CA_SP_bolts_spaV = LLBeamCnx_CA_SP_bolts_spaV;
            target.LLBeamCnx_CA_SP_Leh = LLBeamCnx_CA_SP_Leh;
            target.LLBeamCnx_CA_SP_Lev = LLBeamCnx_CA_SP_Lev;
            target.LLBeamCnx_CA_SP_welds_Weld = LLBeamCnx_CA_SP_welds_Weld;
            target.LLBeamCnx_CA_SP_welds_Weld_D = LLBeamCnx_CA_SP_welds_Weld_D;
            target.LLBeamCnx_CA_WeldedToBeam = LLBeamCnx_CA_WeldedToBeam;
            target.LLBeamCnx_CA_BP_bolts_bolt = LLBeamCnx_CA_BP_bolts_bolt;
            target.LLBeamCnx_CA_BP_bolts_bolt_HT = LLBeamCnx_CA_BP_bolts_bolt_HT;
            target.LLBeamCnx_CA_BP_bolts_bolt_VertSlot = LLBeamCnx_CA_BP_bolts_bolt_VertSlot;
            target.LLBeamCnx_CA_BP_bolts_nrow = LLBeamCnx_CA_BP_bolts_nrow;
            target.LLBeamCnx_CA_BP_bolts_ncol = LLBeamCnx_CA_BP_bolts_ncol;
            target.LLBeamCnx_CA_BP_bolts_spaH = LLBeamCnx_CA_BP_bolts_spaH;
            target.LLBeamCnx_CA_BP_bolts_spaV = LLBeamCnx_CA_BP_bolts_spaV;
            target.LLBeamCnx_CA_BP_Leh = LLBeamCnx_CA_BP_Leh;
            target.LLBeamCnx_CA_BP_Lev = LLBeamCnx_CA_BP_Lev;
            target.LLBeamCnx_CA_BP_welds_Weld = LLBeamCnx_CA_BP_welds_Weld;
            target.LLBeamCnx_CA_BP_welds_Weld_D = LLBeamCnx_CA_BP_welds_Weld_D;
            target.LLBeamCnx_CA_SP_L = LLBeamCnx_CA_SP_L;
            // LR brace block, the last of the four 161-line blocks, with the LRBrace, LRColCnx and
            // LRBeamCnx prefixes. Its 63-line gusset and end connection part runs to
            // LRBrace_Splice_Ecc.
            target.LRBrace_GussetPlate_t = LRBrace_GussetPlate_t;
            target.LRBrace_GussetPlate_Material = LRBrace_GussetPlate_Material;
            target.LRBrace_GussetPlate_VerLength = LRBrace_GussetPlate_VerLength;
            target.LRBrace_GussetPlate_HorLength = LRBrace_GussetPlate_HorLength;
            target.LRBrace_WithReinforcementArea = LRBrace_WithReinforcementArea;
            target.LRBrace_ReinforcementThickness = LRBrace_ReinforcementThickness;
            target.LRBrace_ReinforcementHeight = LRBrace_ReinforcementHeight;
            target.LRBrace_ReinforcementLength = LRBrace_ReinforcementLength;
            target.LRBrace_ReinforcementWeld = LRBrace_ReinforcementWeld;
            target.LRBrace_ReinforcementWeldD = LRBrace_ReinforcementWeldD;
            target.LRBrace_s = LRBrace_s;
            target.LRBrace_WithAngles = LRBrace_WithAngles;
            target.LRBrace_WithPlates = LRBrace_WithPlates;
            target.LRBrace_DC_Welded = LRBrace_DC_Welded;
            target.LRBrace_DC_Bolts_bolt = LRBrace_DC_Bolts_bolt;
            target.LRBrace_DC_Bolts_bolt_HT = LRBrace_DC_Bolts_bolt_HT;
            target.LRBrace_DC_Bolts_bolt_VertSlot = LRBrace_DC_Bolts_bolt_VertSlot;
            target.LRBrace_DC_Bolts_ncol = LRBrace_DC_Bolts_ncol;
            target.LRBrace_DC_Bolts_nrow = LRBrace_DC_Bolts_nrow;
            target.LRBrace_DC_Bolts_spaH = LRBrace_DC_Bolts_spaH;
            target.LRBrace_DC_Bolts_spaV = LRBrace_DC_Bolts_spaV;
            target.LRBrace_DC_Leh = LRBrace_DC_Leh;
            target.LRBrace_DC_Lev = LRBrace_DC_Lev;
            target.LRBrace_DC_Toe_L = LRBrace_DC_Toe_L;
            target.LRBrace_DC_Heel_L = LRBrace_DC_Heel_L;
            target.LRBrace_DC_Weld = LRBrace_DC_Weld;
            target.LRBrace_DC_Weld_D = LRBrace_DC_Weld_D;
            target.LRBrace_DC_s = LRBrace_DC_s;
            target.LRBrace_DC_EndConnectionType = LRBrace_DC_EndConnectionType;
            target.LRBrace_DC_EndTeeConnectorType = LRBrace_DC_EndTeeConnectorType;
            target.LRBrace_DC_EndTeeConnectorMaterial = LRBrace_DC_EndTeeConnectorMaterial;
            target.LRBrace_DC_EndTeeSection = LRBrace_DC_EndTeeSection;
            target.LRBrace_DC_EndTeePlateThickness = LRBrace_DC_EndTeePlateThickness;
            target.LRBrace_DC_EndPlateMaterial = LRBrace_DC_EndPlateMaterial;
            target.LRBrace_DC_EndPlateThickness = LRBrace_DC_EndPlateThickness;
            target.LRBrace_DC_EndWeld = LRBrace_DC_EndWeld;
            target.LRBrace_DC_EndWeld_D = LRBrace_DC_EndWeld_D;
            // LRBraceDirectlyBoltedEndPlateSlottedWeldLength follows the same name form as the
            // other three braces.
            target.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = LRBraceDirectlyBoltedEndPlateSlottedWeldLength;
            target.LRBrace_Claw_Angle = LRBrace_Claw_Angle;
            target.LRBrace_Claw_Material = LRBrace_Claw_Material;
            target.LRBrace_Claw_LSOGus = LRBrace_Claw_LSOGus;
            target.LRBrace_Claw_Bolts_bolt = LRBrace_Claw_Bolts_bolt;
            target.LRBrace_Claw_Bolts_bolt_HT = LRBrace_Claw_Bolts_bolt_HT;
            target.LRBrace_Claw_Bolts_nrow = LRBrace_Claw_Bolts_nrow;
            target.LRBrace_Claw_Gage = LRBrace_Claw_Gage;
            target.LRBrace_Claw_Bolts_spaV = LRBrace_Claw_Bolts_spaV;
            target.LRBrace_Claw_Bolts_bolt_VertSlot = LRBrace_Claw_Bolts_bolt_VertSlot;
            target.LRBrace_Claw_Leh = LRBrace_Claw_Leh;
            target.LRBrace_Claw_Lev = LRBrace_Claw_Lev;
            target.LRBrace_Claw_Ecc = LRBrace_Claw_Ecc;
            target.LRBrace_Splice_Material = LRBrace_Splice_Material;
            target.LRBrace_Splice_Bolts_bolt = LRBrace_Splice_Bolts_bolt;
            target.LRBrace_Splice_Bolts_bolt_HT = LRBrace_Splice_Bolts_bolt_HT;
            target.LRBrace_Splice_Bolts_ncol = LRBrace_Splice_Bolts_ncol;
            target.LRBrace_Splice_Bolts_nrow = LRBrace_Splice_Bolts_nrow;
            target.LRBrace_Splice_Bolts_spaH = LRBrace_Splice_Bolts_spaH;
            target.LRBrace_Splice_Bolts_spaV = LRBrace_Splice_Bolts_spaV;
            target.LRBrace_Splice_Leh = LRBrace_Splice_Leh;
            target.LRBrace_Splice_Lev = LRBrace_Splice_Lev;
            target.LRBrace_Splice_t = LRBrace_Splice_t;
            target.LRBrace_Splice_Bolts_bolt_VertSlot = LRBrace_Splice_Bolts_bolt_VertSlot;
            target.LRBrace_Splice_Double = LRBrace_Splice_Double;
            target.LRBrace_Splice_Ecc = LRBrace_Splice_Ecc;
            // LR column clip group, 49 assignments matching the other brace column groups, with
            // LRBrace_GussetPlate_sC right after its ClipType.
            target.LRColCnx_ClipType = LRColCnx_ClipType;
            target.LRBrace_GussetPlate_sC = LRBrace_GussetPlate_sC;
            target.LRColCnx_SP_tp = LRColCnx_SP_tp;
            target.LRColCnx_SP_Material = LRColCnx_SP_Material;
            target.LRColCnx_SP_BP_bolts_bolt = LRColCnx_SP_BP_bolts_bolt;
            target.LRColCnx_SP_BP_bolts_bolt_HT = LRColCnx_SP_BP_bolts_bolt_HT;
            target.LRColCnx_SP_BP_bolts_bolt_VertSlot = LRColCnx_SP_BP_bolts_bolt_VertSlot;
            target.LRColCnx_SP_BP_bolts_nrow = LRColCnx_SP_BP_bolts_nrow;
            target.LRColCnx_SP_BP_bolts_ncol = LRColCnx_SP_BP_bolts_ncol;
            target.LRColCnx_SP_BP_bolts_spaH = LRColCnx_SP_BP_bolts_spaH;
            target.LRColCnx_SP_BP_bolts_spaV = LRColCnx_SP_BP_bolts_spaV;
            target.LRColCnx_SP_BP_Lev = LRColCnx_SP_BP_Lev;
            target.LRColCnx_SP_BP_Leh = LRColCnx_SP_BP_Leh;
            target.LRColCnx_SP_a = LRColCnx_SP_a;
            target.LRColCnx_SP_SP_welds_Weld = LRColCnx_SP_SP_welds_Weld;
            target.LRColCnx_SP_SP_welds_Weld_D = LRColCnx_SP_SP_welds_Weld_D;
            target.LRColCnx_SP_Eccentricity = LRColCnx_SP_Eccentricity;
            target.LRColCnx_DW_BP_welds_Weld = LRColCnx_DW_BP_welds_Weld;
            target.LRColCnx_DW_BP_welds_Weld_D = LRColCnx_DW_BP_welds_Weld_D;
            target.LRColCnx_CA_Angle = LRColCnx_CA_Angle;
            target.LRColCnx_CA_Material = LRColCnx_CA_Material;
            target.LRColCnx_CA_LongSideOnSupport = LRColCnx_CA_LongSideOnSupport;
            target.LRColCnx_CA_Eccentricity = LRColCnx_CA_Eccentricity;
            target.LRColCnx_CA_WeldedToSupport = LRColCnx_CA_WeldedToSupport;
            target.LRColCnx_CA_Gage = LRColCnx_CA_Gage;
            target.LRColCnx_CA_SP_bolts_bolt = LRColCnx_CA_SP_bolts_bolt;
            target.LRColCnx_CA_SP_bolts_bolt_HT = LRColCnx_CA_SP_bolts_bolt_HT;
            target.LRColCnx_CA_SP_bolts_bolt_VertSlot = LRColCnx_CA_SP_bolts_bolt_VertSlot;
            target.LRColCnx_CA_SP_bolts_nrow = LRColCnx_CA_SP_bolts_nrow;
            target.LRColCnx_CA_SP_bolts_ncol = LRColCnx_CA_SP_bolts_ncol;
            target.LRColCnx_CA_SP_bolts_spaH = LRColCnx_CA_SP_bolts_spaH;
            target.LRColCnx_CA_SP_bolts_spaV = LRColCnx_CA_SP_bolts_spaV;
            target.LRColCnx_CA_SP_Leh = LRColCnx_CA_SP_Leh;
            target.LRColCnx_CA_SP_Lev = LRColCnx_CA_SP_Lev;
            target.LRColCnx_CA_SP_welds_Weld = LRColCnx_CA_SP_welds_Weld;
            target.LRColCnx_CA_SP_welds_Weld_D = LRColCnx_CA_SP_welds_Weld_D;
            target.LRColCnx_CA_WeldedToBeam = LRColCnx_CA_WeldedToBeam;
            target.LRColCnx_CA_BP_bolts_bolt = LRColCnx_CA_BP_bolts_bolt;
            target.LRColCnx_CA_BP_bolts_bolt_HT = LRColCnx_CA_BP_bolts_bolt_HT;
            target.LRColCnx_CA_BP_bolts_bolt_VertSlot = LRColCnx_CA_BP_bolts_bolt_VertSlot;
            target.LRColCnx_CA_BP_bolts_nrow = LRColCnx_CA_BP_bolts_nrow;
            target.LRColCnx_CA_BP_bolts_ncol = LRColCnx_CA_BP_bolts_ncol;
            target.LRColCnx_CA_BP_bolts_spaH = LRColCnx_CA_BP_bolts_spaH;
            target.LRColCnx_CA_BP_bolts_spaV = LRColCnx_CA_BP_bolts_spaV;
            target.LRColCnx_CA_BP_Leh = LRColCnx_CA_BP_Leh;
            target.LRColCnx_CA_BP_Lev = LRColCnx_CA_BP_Lev;
            target.LRColCnx_CA_BP_welds_Weld = LRColCnx_CA_BP_welds_Weld;
            target.LRColCnx_CA_BP_welds_Weld_D = LRColCnx_CA_BP_welds_Weld_D;
            target.LRColCnx_CA_SP_L = LRColCnx_CA_SP_L;
            // LR beam clip group, the final 49 property assignments, with LRBrace_GussetPlate_sB
            // right after its ClipType. LRBeamCnx_CA_SP_L is the last property set before the
            // spreadsheet step.
            target.LRBeamCnx_ClipType = LRBeamCnx_ClipType;
            target.LRBrace_GussetPlate_sB = LRBrace_GussetPlate_sB;
            target.LRBeamCnx_SP_tp = LRBeamCnx_SP_tp;
            target.LRBeamCnx_SP_Material = LRBeamCnx_SP_Material;
            target.LRBeamCnx_SP_BP_bolts_bolt = LRBeamCnx_SP_BP_bolts_bolt;
            target.LRBeamCnx_SP_BP_bolts_bolt_HT = LRBeamCnx_SP_BP_bolts_bolt_HT;
            target.LRBeamCnx_SP_BP_bolts_bolt_VertSlot = LRBeamCnx_SP_BP_bolts_bolt_VertSlot;
            target.LRBeamCnx_SP_BP_bolts_nrow = LRBeamCnx_SP_BP_bolts_nrow;
            target.LRBeamCnx_SP_BP_bolts_ncol = LRBeamCnx_SP_BP_bolts_ncol;
            target.LRBeamCnx_SP_BP_bolts_spaH = LRBeamCnx_SP_BP_bolts_spaH;
            target.LRBeamCnx_SP_BP_bolts_spaV = LRBeamCnx_SP_BP_bolts_spaV;
            target.LRBeamCnx_SP_BP_Lev = LRBeamCnx_SP_BP_Lev;
            target.LRBeamCnx_SP_BP_Leh = LRBeamCnx_SP_BP_Leh;
            target.LRBeamCnx_SP_a = LRBeamCnx_SP_a;
            target.LRBeamCnx_SP_SP_welds_Weld = LRBeamCnx_SP_SP_welds_Weld;
            target.LRBeamCnx_SP_SP_welds_Weld_D = LRBeamCnx_SP_SP_welds_Weld_D;
            target.LRBeamCnx_SP_Eccentricity = LRBeamCnx_SP_Eccentricity;
            target.LRBeamCnx_DW_BP_welds_Weld = LRBeamCnx_DW_BP_welds_Weld;
            target.LRBeamCnx_DW_BP_welds_Weld_D = LRBeamCnx_DW_BP_welds_Weld_D;
            target.LRBeamCnx_CA_Angle = LRBeamCnx_CA_Angle;
            target.LRBeamCnx_CA_Material = LRBeamCnx_CA_Material;
            target.LRBeamCnx_CA_LongSideOnSupport = LRBeamCnx_CA_LongSideOnSupport;
            target.LRBeamCnx_CA_Eccentricity = LRBeamCnx_CA_Eccentricity;
            target.LRBeamCnx_CA_WeldedToSupport = LRBeamCnx_CA_WeldedToSupport;
            target.LRBeamCnx_CA_Gage = LRBeamCnx_CA_Gage;
            target.LRBeamCnx_CA_SP_bolts_bolt = LRBeamCnx_CA_SP_bolts_bolt;
            target.LRBeamCnx_CA_SP_bolts_bolt_HT = LRBeamCnx_CA_SP_bolts_bolt_HT;
            target.LRBeamCnx_CA_SP_bolts_bolt_VertSlot = LRBeamCnx_CA_SP_bolts_bolt_VertSlot;
            target.LRBeamCnx_CA_SP_bolts_nrow = LRBeamCnx_CA_SP_bolts_nrow;
            target.LRBeamCnx_CA_SP_bolts_ncol = LRBeamCnx_CA_SP_bolts_ncol;
            target.LRBeamCnx_CA_SP_bolts_spaH = LRBeamCnx_CA_SP_bolts_spaH;
            target.LRBeamCnx_CA_SP_bolts_spaV = LRBeamCnx_CA_SP_bolts_spaV;
            target.LRBeamCnx_CA_SP_Leh = LRBeamCnx_CA_SP_Leh;
            target.LRBeamCnx_CA_SP_Lev = LRBeamCnx_CA_SP_Lev;
            target.LRBeamCnx_CA_SP_welds_Weld = LRBeamCnx_CA_SP_welds_Weld;
            target.LRBeamCnx_CA_SP_welds_Weld_D = LRBeamCnx_CA_SP_welds_Weld_D;
            target.LRBeamCnx_CA_WeldedToBeam = LRBeamCnx_CA_WeldedToBeam;
            target.LRBeamCnx_CA_BP_bolts_bolt = LRBeamCnx_CA_BP_bolts_bolt;
            target.LRBeamCnx_CA_BP_bolts_bolt_HT = LRBeamCnx_CA_BP_bolts_bolt_HT;
            target.LRBeamCnx_CA_BP_bolts_bolt_VertSlot = LRBeamCnx_CA_BP_bolts_bolt_VertSlot;
            target.LRBeamCnx_CA_BP_bolts_nrow = LRBeamCnx_CA_BP_bolts_nrow;
            target.LRBeamCnx_CA_BP_bolts_ncol = LRBeamCnx_CA_BP_bolts_ncol;
            target.LRBeamCnx_CA_BP_bolts_spaH = LRBeamCnx_CA_BP_bolts_spaH;
            target.LRBeamCnx_CA_BP_bolts_spaV = LRBeamCnx_CA_BP_bolts_spaV;
            target.LRBeamCnx_CA_BP_Leh = LRBeamCnx_CA_BP_Leh;
            target.LRBeamCnx_CA_BP_Lev = LRBeamCnx_CA_BP_Lev;
            target.LRBeamCnx_CA_BP_welds_Weld = LRBeamCnx_CA_BP_welds_Weld;
            target.LRBeamCnx_CA_BP_welds_Weld_D = LRBeamCnx_CA_BP_welds_Weld_D;
            target.LRBeamCnx_CA_SP_L = LRBeamCnx_CA_SP_L;
            // CopySpreadsheetsTo runs last and receives the cast IGPlateCBB reference, not the
            // original Target parameter. Because it comes after every assignment, it sees a target
            // that already holds the base data and every property copied above.
            CopySpreadsheetsTo(target);
		}
    #endregion
    }
}
