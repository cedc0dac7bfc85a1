/*
 * Writes the whole input state of a GPlateCBB connection into an IData repository. Save lets the
 * SteelConnection base write its part first, then passes the loads to their own SaveToRepository
 * under the literal key Loads. It then writes the general options, the column, two beams and four
 * braces, and the clip, plate, angle, bolt and weld values around each of them. Every other entry
 * is keyed by nameof of the property it holds, option values are cast to int, and values given to
 * QuantityRepositoryTools.Write go through that helper. No write depends on which beams or braces
 * are present.
 */
using System;

using SteelConnectionElements;
using SteelFrameConnectionElements;

using General.Core;
using General.DataRepository;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        /// <summary>
        /// Only writes into Data and reads nothing back, so the saved state is exactly the set of
        /// keys listed in this method. A property added to the class but not written here is absent
        /// from what Save produces. Each key is the identifier itself, via nameof. Renaming a
        /// property with a refactoring tool therefore renames its stored key too, and any code that
        /// looks up the old string will no longer find it.
        /// </summary>
        public override void Save(IData Data)
        {
            // Lets SteelConnection write the inherited state into the same Data before the
            // class-specific entries; none of the writes below stands in for it, so dropping this
            // call would leave that part unsaved. nameof yields the bare member name without the
            // class name, so keys written here are not qualified by GPlateCBB and share one key
            // space with whatever the base writes.
            base.Save(Data);
            // Beam-Column Connection
            Loads.SaveToRepository("Loads", Data);
            // Loads, just above, is the one entry with a literal key and its own SaveToRepository
            // call instead of Data.Write. Renaming the Loads property would not move that entry,
            // unlike every nameof key in this method. HasRestraint is passed as it is, with no
            // cast.
            Data.Write(nameof(HasRestraint), HasRestraint);
            // The cast means the repository holds only the number behind the choice. For example,
            // a choice whose underlying value is 2 is stored as 2, so renumbering or reordering
            // the choices would change what numbers saved earlier mean.
            Data.Write(nameof(Manual), (int)Manual);
            // Nothing here checks that the number being stored is one of the defined choices, so
            // whatever integer the property holds is written as is. The same holds for every int
            // cast further down.
            Data.Write(nameof(MomentProvidedBy), (int)MomentProvidedBy);

            //Seismic Provisions
            Data.Write(nameof(SeismicProvisions), SeismicProvisions);

            // These three settings go to Data.Write uncast, each under its own property name. They
            // sit between the seismic flag and the continuity flags only by position; no write in
            // this method reads them.
            Data.Write(nameof(ConsiderStaggeredBoltsBraceFlangeAndWeb), ConsiderStaggeredBoltsBraceFlangeAndWeb);
            Data.Write(nameof(HoleDeformation), HoleDeformation);
            Data.Write(nameof(ShearedEdges), ShearedEdges);

            //Continuity
            Data.Write(nameof(Continuous), Continuous);
            // No write in this method tests these Has flags. The RightBeam, LeftBeam and four
            // brace groups below are written whatever the flags hold, so a saved connection still
            // carries values for a beam or brace whose flag is false.
            Data.Write(nameof(HasRightBeam), HasRightBeam);
            Data.Write(nameof(HasLeftBeam), HasLeftBeam);
            Data.Write(nameof(HasURBrace), HasURBrace);
            Data.Write(nameof(HasULBrace), HasULBrace);
            Data.Write(nameof(HasLLBrace), HasLLBrace);
            Data.Write(nameof(HasLRBrace), HasLRBrace);
            // AlignBeams is stored next to the continuity flags but as an independent entry.
            // Nothing ties its value to Continuous or to the Has flags at save time.
            Data.Write(nameof(AlignBeams), AlignBeams);

            //Column Section
            Data.Write(nameof(Column_Section), Column_Section);
            // Section and material go to Data.Write as they are, while the orientation and flange
            // position after them are reduced to int.
            Data.Write(nameof(Column_Material), Column_Material);
            // The explicit <int> type argument only names the generic type that Data.Write would
            // otherwise infer from the cast. Calls with and without it store the same int, and the
            // two styles are mixed throughout the method.
            Data.Write<int>(nameof(ColumnOrientation), (int)ColumnOrientation);
            Data.Write(nameof(SupportingMemberFlangePosition), (int)SupportingMemberFlangePosition);
            // Written with an explicit Boolean type argument, which in C# is the same type as
            // bool, so it behaves like a call that lets the compiler infer bool.
            Data.Write<Boolean>(nameof(IsColumnEnd), IsColumnEnd);
            //Right Beam
            Data.Write(nameof(RightBeam_Section), RightBeam_Section);
            // The right beam is stored as section, material, flange position and four Coped
            // values. The left beam block repeats it with LeftBeam_ keys, so the two sides never
            // share an entry.
            Data.Write(nameof(RightBeam_Material), RightBeam_Material);
            Data.Write<int>(nameof(RightBeamFlangePosition), (int)RightBeamFlangePosition);
            // QuantityRepositoryTools.Write takes Data as its first argument instead of being
            // called on Data. Every value in this method sent through it uses the same argument
            // order: repository, nameof key, value.
            QuantityRepositoryTools.Write(Data, nameof(RightBeam_Coped_dc1), RightBeam_Coped_dc1);
            QuantityRepositoryTools.Write(Data, nameof(RightBeam_Coped_ct), RightBeam_Coped_ct);
            QuantityRepositoryTools.Write(Data, nameof(RightBeam_Coped_dc2), RightBeam_Coped_dc2);
            QuantityRepositoryTools.Write(Data, nameof(RightBeam_Coped_cb), RightBeam_Coped_cb);
            //Left Beam
            Data.Write(nameof(LeftBeam_Section), LeftBeam_Section);
            // Mirrors the right beam block key for key. A property added to one side has to be
            // written in both blocks for the saved data of the two sides to keep the same shape.
            Data.Write(nameof(LeftBeam_Material), LeftBeam_Material);
            Data.Write<int>(nameof(LeftBeamFlangePosition), (int)LeftBeamFlangePosition);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeam_Coped_dc1), LeftBeam_Coped_dc1);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeam_Coped_ct), LeftBeam_Coped_ct);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeam_Coped_dc2), LeftBeam_Coped_dc2);
            // The Coped values are written whether or not a left beam is present, because
            // HasLeftBeam is not consulted here.
            QuantityRepositoryTools.Write(Data, nameof(LeftBeam_Coped_cb), LeftBeam_Coped_cb);
            //Upper Right brace
            Data.Write(nameof(URBrace_Section), URBrace_Section);
            // Each brace stores its geometry here and its connection details much further down.
            // Both parts follow the same UR, UL, LL, LR order, and all four braces get both parts.
            Data.Write(nameof(URBrace_Material), URBrace_Material);
            // SlopeAngle goes through plain Data.Write, while the length and offset values below
            // use QuantityRepositoryTools.Write. The angle and those values are therefore stored
            // by different calls, and a reader has to take the angle back through the matching
            // plain read.
            Data.Write(nameof(URBrace_SlopeAngle), URBrace_SlopeAngle);
            // Rotation is reduced to its int value. It is stored with an explicit <int>, like the
            // column orientation.
            Data.Write<int>(nameof(URBrace_Rotation), (int)URBrace_Rotation);
            // DoubleSection, OSL, LSOG and Invert are four separate Boolean entries. Their values
            // are written as they are, with no check of how they relate to each other.
            Data.Write<Boolean>(nameof(URBrace_DoubleSection), URBrace_DoubleSection);
            Data.Write<Boolean>(nameof(URBrace_OSL), URBrace_OSL);
            Data.Write<Boolean>(nameof(URBrace_LSOG), URBrace_LSOG);
            Data.Write<Boolean>(nameof(URBrace_Invert), URBrace_Invert);
            // The seven values from dV through GussetPlate_LeI all go through the quantity helper.
            // The gusset plate's thickness, material and edge lengths are not here; they are
            // stored later, in this brace's detail block.
            QuantityRepositoryTools.Write(Data, nameof(URBrace_dV), URBrace_dV);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_Length), URBrace_Length);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_WP_x), URBrace_WP_x);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_WP_y), URBrace_WP_y);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_GussetPlate_Le), URBrace_GussetPlate_Le);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_GussetPlate_LeS), URBrace_GussetPlate_LeS);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_GussetPlate_LeI), URBrace_GussetPlate_LeI);
            //Upper Left brace
            Data.Write(nameof(ULBrace_Section), ULBrace_Section);
            // The same fields and calls as the upper right brace with ULBrace_ keys. Only the
            // prefix tells the four brace blocks apart; for example nameof(ULBrace_Length) yields
            // ULBrace_Length where the block above stored URBrace_Length.
            Data.Write(nameof(ULBrace_Material), ULBrace_Material);
            Data.Write(nameof(ULBrace_SlopeAngle), ULBrace_SlopeAngle);
            Data.Write<int>(nameof(ULBrace_Rotation), (int)ULBrace_Rotation);
            Data.Write<Boolean>(nameof(ULBrace_DoubleSection), ULBrace_DoubleSection);
            Data.Write<Boolean>(nameof(ULBrace_OSL), ULBrace_OSL);
            Data.Write<Boolean>(nameof(ULBrace_LSOG), ULBrace_LSOG);
            Data.Write<Boolean>(nameof(ULBrace_Invert), ULBrace_Invert);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_dV), ULBrace_dV);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_Length), ULBrace_Length);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_WP_x), ULBrace_WP_x);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_WP_y), ULBrace_WP_y);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_GussetPlate_Le), ULBrace_GussetPlate_Le);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_GussetPlate_LeS), ULBrace_GussetPlate_LeS);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_GussetPlate_LeI), ULBrace_GussetPlate_LeI);
            //Lower Left brace
            Data.Write(nameof(LLBrace_Section), LLBrace_Section);
            // The lower left block repeats the same field order as the two upper blocks. Keeping
            // the four blocks identical in order makes an extra or missing line easy to spot by
            // comparing them side by side.
            Data.Write(nameof(LLBrace_Material), LLBrace_Material);
            Data.Write(nameof(LLBrace_SlopeAngle), LLBrace_SlopeAngle);
            Data.Write<int>(nameof(LLBrace_Rotation), (int)LLBrace_Rotation);
            Data.Write<Boolean>(nameof(LLBrace_DoubleSection), LLBrace_DoubleSection);
            Data.Write<Boolean>(nameof(LLBrace_OSL), LLBrace_OSL);
            Data.Write<Boolean>(nameof(LLBrace_LSOG), LLBrace_LSOG);
            Data.Write<Boolean>(nameof(LLBrace_Invert), LLBrace_Invert);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_dV), LLBrace_dV);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_Length), LLBrace_Length);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_WP_x), LLBrace_WP_x);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_WP_y), LLBrace_WP_y);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_GussetPlate_Le), LLBrace_GussetPlate_Le);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_GussetPlate_LeS), LLBrace_GussetPlate_LeS);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_GussetPlate_LeI), LLBrace_GussetPlate_LeI);
            //Lower Right brace
            Data.Write(nameof(LRBrace_Section), LRBrace_Section);
            // The last geometry block. After it the method turns to the right and left connections
            // and returns to LRBrace_ keys only in the final brace detail group.
            Data.Write(nameof(LRBrace_Material), LRBrace_Material);
            Data.Write(nameof(LRBrace_SlopeAngle), LRBrace_SlopeAngle);
            Data.Write<int>(nameof(LRBrace_Rotation), (int)LRBrace_Rotation);
            Data.Write<Boolean>(nameof(LRBrace_DoubleSection), LRBrace_DoubleSection);
            Data.Write<Boolean>(nameof(LRBrace_OSL), LRBrace_OSL);
            Data.Write<Boolean>(nameof(LRBrace_LSOG), LRBrace_LSOG);
            Data.Write<Boolean>(nameof(LRBrace_Invert), LRBrace_Invert);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_dV), LRBrace_dV);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_Length), LRBrace_Length);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_WP_x), LRBrace_WP_x);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_WP_y), LRBrace_WP_y);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_GussetPlate_Le), LRBrace_GussetPlate_Le);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_GussetPlate_LeS), LRBrace_GussetPlate_LeS);
            // As in the other three blocks, the three GussetPlate_Le values close the geometry
            // part; all seven values from dV onward use the quantity helper.
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_GussetPlate_LeI), LRBrace_GussetPlate_LeI);
            //Right connection
            //Clip
            Data.Write<int>(nameof(RColCnx_ClipType), (int)RColCnx_ClipType);
            // RightBeam_s is written inside the right connection group although its key carries
            // the RightBeam_ prefix. The comments, not the prefixes, decide where a line sits. The
            // clip type just above is stored as an int.
            QuantityRepositoryTools.Write(Data, nameof(RightBeam_s), RightBeam_s);
            //SP
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_SP_tp), RColCnx_SP_tp);
            // The SP material is stored uncast, while the SP thickness tp just above goes through
            // the quantity helper.
            Data.Write(nameof(RColCnx_SP_Material), RColCnx_SP_Material);
            //Bolt
            Data.Write(nameof(RColCnx_SP_BP_bolts_bolt), RColCnx_SP_BP_bolts_bolt);
            // Both options of this bolt group, HT and VertSlot, are cast to int with an explicit
            // type argument. Any change to the numbering of those choices changes what every bolt
            // group in this method has saved.
            Data.Write<int>(nameof(RColCnx_SP_BP_bolts_bolt_HT), (int)RColCnx_SP_BP_bolts_bolt_HT);
            Data.Write<int>(nameof(RColCnx_SP_BP_bolts_bolt_VertSlot), (int)RColCnx_SP_BP_bolts_bolt_VertSlot);
            // The two counts are separate plain entries. For a pattern with nrow 3 and ncol 2, the
            // repository holds RColCnx_SP_BP_bolts_nrow = 3 and RColCnx_SP_BP_bolts_ncol = 2; no
            // total is stored.
            Data.Write(nameof(RColCnx_SP_BP_bolts_nrow), RColCnx_SP_BP_bolts_nrow);
            Data.Write(nameof(RColCnx_SP_BP_bolts_ncol), RColCnx_SP_BP_bolts_ncol);
            // The two spacings spaH and spaV use the quantity helper, unlike the counts just
            // above.
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_SP_BP_bolts_spaH), RColCnx_SP_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_SP_BP_bolts_spaV), RColCnx_SP_BP_bolts_spaV);
            // Here Lev is written before Leh, while the CA groups below write Leh first. Each
            // value is stored under its own key, so the order changes only the sequence of writes,
            // not which value a key holds.
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_SP_BP_Lev), RColCnx_SP_BP_Lev);
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_SP_BP_Leh), RColCnx_SP_BP_Leh);
            // SP_a is stored through the quantity helper and closes the SP bolt part before the
            // weld values.
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_SP_a), RColCnx_SP_a);
            //Weld
            Data.Write(nameof(RColCnx_SP_SP_welds_Weld), RColCnx_SP_SP_welds_Weld);
            // The weld and its Weld_D value are two plain entries; neither uses the quantity
            // helper, unlike the eccentricity written right after them.
            Data.Write(nameof(RColCnx_SP_SP_welds_Weld_D), RColCnx_SP_SP_welds_Weld_D);
            // The SP eccentricity is kept apart from the CA eccentricity below, so the SP and CA
            // parts of one connection each keep their own value.
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_SP_Eccentricity), RColCnx_SP_Eccentricity);
            //Angle
            Data.Write(nameof(RColCnx_CA_Angle), RColCnx_CA_Angle);
            // The angle section and material for the CA part are stored uncast, like the SP
            // material.
            Data.Write(nameof(RColCnx_CA_Material), RColCnx_CA_Material);
            // A single Boolean entry, written with an explicit type argument like the brace flags.
            Data.Write<Boolean>(nameof(RColCnx_CA_LongSideOnSupport), RColCnx_CA_LongSideOnSupport);
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_CA_Eccentricity), RColCnx_CA_Eccentricity);
            // WeldedToSupport is cast to int but written without <int>. It stores the same int as
            // the explicit form, and it is saved whatever value the CA bolt values below hold.
            Data.Write(nameof(RColCnx_CA_WeldedToSupport), (int)RColCnx_CA_WeldedToSupport);
            // Gage goes through the quantity helper, like the eccentricity two lines up.
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_CA_Gage), RColCnx_CA_Gage);
            //Bolt
            Data.Write(nameof(RColCnx_CA_SP_bolts_bolt), RColCnx_CA_SP_bolts_bolt);
            // The CA_SP bolt group repeats the SP_BP layout, but its two int casts carry no
            // explicit type argument, and Leh and Lev follow in that order.
            Data.Write(nameof(RColCnx_CA_SP_bolts_bolt_HT), (int)RColCnx_CA_SP_bolts_bolt_HT);
            Data.Write(nameof(RColCnx_CA_SP_bolts_bolt_VertSlot), (int)RColCnx_CA_SP_bolts_bolt_VertSlot);
            // These two counts use plain Data.Write, as in the SP_BP group.
            Data.Write(nameof(RColCnx_CA_SP_bolts_nrow), RColCnx_CA_SP_bolts_nrow);
            Data.Write(nameof(RColCnx_CA_SP_bolts_ncol), RColCnx_CA_SP_bolts_ncol);
            // The spacings and the two edge values of this group all use the quantity helper.
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_CA_SP_bolts_spaH), RColCnx_CA_SP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_CA_SP_bolts_spaV), RColCnx_CA_SP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_CA_SP_Leh), RColCnx_CA_SP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_CA_SP_Lev), RColCnx_CA_SP_Lev);
            //Weld
            Data.Write(nameof(RColCnx_CA_SP_welds_Weld), RColCnx_CA_SP_welds_Weld);
            // Weld_D sits under the CA_SP_welds prefix, so it is separate from the SP_SP and CA_BP
            // weld entries of the same connection.
            Data.Write(nameof(RColCnx_CA_SP_welds_Weld_D), RColCnx_CA_SP_welds_Weld_D);
            //Angle
            Data.Write(nameof(RColCnx_CA_WeldedToBeam), (int)RColCnx_CA_WeldedToBeam);
            // The CA_BP bolt group is a second bolt set under the CA prefix, keyed apart from
            // CA_SP so both sets are stored side by side. WeldedToBeam just above is cast to int
            // in the same way as WeldedToSupport.
            Data.Write(nameof(RColCnx_CA_BP_bolts_bolt), RColCnx_CA_BP_bolts_bolt);
            Data.Write(nameof(RColCnx_CA_BP_bolts_bolt_HT), (int)RColCnx_CA_BP_bolts_bolt_HT);
            Data.Write(nameof(RColCnx_CA_BP_bolts_bolt_VertSlot), (int)RColCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(RColCnx_CA_BP_bolts_nrow), RColCnx_CA_BP_bolts_nrow);
            Data.Write(nameof(RColCnx_CA_BP_bolts_ncol), RColCnx_CA_BP_bolts_ncol);
            // Spacings, then Leh and Lev, all through the quantity helper, in the same order as
            // the CA_SP group.
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_CA_BP_bolts_spaH), RColCnx_CA_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_CA_BP_bolts_spaV), RColCnx_CA_BP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_CA_BP_Leh), RColCnx_CA_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_CA_BP_Lev), RColCnx_CA_BP_Lev);
            //Weld
            Data.Write(nameof(RColCnx_CA_BP_welds_Weld), RColCnx_CA_BP_welds_Weld);
            // The last weld of the right connection group, again a plain weld and Weld_D pair.
            Data.Write(nameof(RColCnx_CA_BP_welds_Weld_D), RColCnx_CA_BP_welds_Weld_D);
            // CA_SP_L is written after the CA_BP weld, apart from the other CA_SP values. Moving
            // it would change only where it falls in the sequence of writes, not its key.
            QuantityRepositoryTools.Write(Data, nameof(RColCnx_CA_SP_L), RColCnx_CA_SP_L);

            //Left connection
            //Clip
            Data.Write<int>(nameof(LColCnx_ClipType), (int)LColCnx_ClipType);
            // The left connection group mirrors the right one line for line with LColCnx_ and
            // LeftBeam_ keys. Like the right group, it has no DW weld pair, which every upper and
            // lower connection group further down does have.
            QuantityRepositoryTools.Write(Data, nameof(LeftBeam_s), LeftBeam_s);
            //SP
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_SP_tp), LColCnx_SP_tp);
            // The material is uncast and the thickness tp above it uses the quantity helper,
            // matching the right side.
            Data.Write(nameof(LColCnx_SP_Material), LColCnx_SP_Material);
            //Bolt
            Data.Write(nameof(LColCnx_SP_BP_bolts_bolt), LColCnx_SP_BP_bolts_bolt);
            // Same two int-cast options with explicit <int> as on the right side, so both sides
            // store their choices as the same kind of number.
            Data.Write<int>(nameof(LColCnx_SP_BP_bolts_bolt_HT), (int)LColCnx_SP_BP_bolts_bolt_HT);
            Data.Write<int>(nameof(LColCnx_SP_BP_bolts_bolt_VertSlot), (int)LColCnx_SP_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(LColCnx_SP_BP_bolts_nrow), LColCnx_SP_BP_bolts_nrow);
            Data.Write(nameof(LColCnx_SP_BP_bolts_ncol), LColCnx_SP_BP_bolts_ncol);
            // The spacings use the helper; the counts above them are plain integers.
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_SP_BP_bolts_spaH), LColCnx_SP_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_SP_BP_bolts_spaV), LColCnx_SP_BP_bolts_spaV);
            // Lev is written before Leh here as well, the same order as the right group.
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_SP_BP_Lev), LColCnx_SP_BP_Lev);
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_SP_BP_Leh), LColCnx_SP_BP_Leh);
            // SP_a precedes the weld pair, as on the right.
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_SP_a), LColCnx_SP_a);
            //Weld
            Data.Write(nameof(LColCnx_SP_SP_welds_Weld), LColCnx_SP_SP_welds_Weld);
            Data.Write(nameof(LColCnx_SP_SP_welds_Weld_D), LColCnx_SP_SP_welds_Weld_D);
            // The SP eccentricity closes the SP part; the left group then moves straight to the CA
            // angle, with no DW weld pair between.
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_SP_Eccentricity), LColCnx_SP_Eccentricity);
            //Angle
            Data.Write(nameof(LColCnx_CA_Angle), LColCnx_CA_Angle);
            Data.Write(nameof(LColCnx_CA_Material), LColCnx_CA_Material);
            // LongSideOnSupport is stored with an explicit Boolean argument, matching the right
            // side.
            Data.Write<Boolean>(nameof(LColCnx_CA_LongSideOnSupport), LColCnx_CA_LongSideOnSupport);
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_CA_Eccentricity), LColCnx_CA_Eccentricity);
            // WeldedToSupport is cast to int without <int>, which stores the same value as the
            // explicit form.
            Data.Write(nameof(LColCnx_CA_WeldedToSupport), (int)LColCnx_CA_WeldedToSupport);
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_CA_Gage), LColCnx_CA_Gage);
            //Bolt
            Data.Write(nameof(LColCnx_CA_SP_bolts_bolt), LColCnx_CA_SP_bolts_bolt);
            // The CA_SP bolt options are cast without a type argument, as on the right side.
            Data.Write(nameof(LColCnx_CA_SP_bolts_bolt_HT), (int)LColCnx_CA_SP_bolts_bolt_HT);
            Data.Write(nameof(LColCnx_CA_SP_bolts_bolt_VertSlot), (int)LColCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write(nameof(LColCnx_CA_SP_bolts_nrow), LColCnx_CA_SP_bolts_nrow);
            Data.Write(nameof(LColCnx_CA_SP_bolts_ncol), LColCnx_CA_SP_bolts_ncol);
            // The spacings, then Leh before Lev, through the quantity helper.
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_CA_SP_bolts_spaH), LColCnx_CA_SP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_CA_SP_bolts_spaV), LColCnx_CA_SP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_CA_SP_Leh), LColCnx_CA_SP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_CA_SP_Lev), LColCnx_CA_SP_Lev);
            //Weld
            Data.Write(nameof(LColCnx_CA_SP_welds_Weld), LColCnx_CA_SP_welds_Weld);
            // The CA_SP weld pair is written before WeldedToBeam and the CA_BP bolts.
            Data.Write(nameof(LColCnx_CA_SP_welds_Weld_D), LColCnx_CA_SP_welds_Weld_D);
            //Angle
            Data.Write(nameof(LColCnx_CA_WeldedToBeam), (int)LColCnx_CA_WeldedToBeam);
            Data.Write(nameof(LColCnx_CA_BP_bolts_bolt), LColCnx_CA_BP_bolts_bolt);
            // The second bolt set of the left angle, keyed under CA_BP.
            Data.Write(nameof(LColCnx_CA_BP_bolts_bolt_HT), (int)LColCnx_CA_BP_bolts_bolt_HT);
            Data.Write(nameof(LColCnx_CA_BP_bolts_bolt_VertSlot), (int)LColCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(LColCnx_CA_BP_bolts_nrow), LColCnx_CA_BP_bolts_nrow);
            Data.Write(nameof(LColCnx_CA_BP_bolts_ncol), LColCnx_CA_BP_bolts_ncol);
            // The CA_BP spacings and edge values, all through the quantity helper.
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_CA_BP_bolts_spaH), LColCnx_CA_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_CA_BP_bolts_spaV), LColCnx_CA_BP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_CA_BP_Leh), LColCnx_CA_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_CA_BP_Lev), LColCnx_CA_BP_Lev);
            //Weld
            Data.Write(nameof(LColCnx_CA_BP_welds_Weld), LColCnx_CA_BP_welds_Weld);
            Data.Write(nameof(LColCnx_CA_BP_welds_Weld_D), LColCnx_CA_BP_welds_Weld_D);
            // CA_SP_L again closes the group after the CA_BP weld, as in the right connection
            // group.
            QuantityRepositoryTools.Write(Data, nameof(LColCnx_CA_SP_L), LColCnx_CA_SP_L);

            //Upper Right brace
            // Gusset Plate
            QuantityRepositoryTools.Write(Data, nameof(URBrace_GussetPlate_t), URBrace_GussetPlate_t);
            // Starts the upper right brace detail group: gusset plate, edges, reinforcement,
            // spacing, the angle and plate switches, DC bolts and welds, end connection, claw
            // angle and splice. The same sequence repeats for UL, LL and LR.
            Data.Write(nameof(URBrace_GussetPlate_Material), URBrace_GussetPlate_Material);
            // Edges
            QuantityRepositoryTools.Write(Data, nameof(URBrace_GussetPlate_VerLength), URBrace_GussetPlate_VerLength);
            // The vertical and horizontal lengths are two quantity entries; the plate thickness
            // above them also uses the helper, while its material does not.
            QuantityRepositoryTools.Write(Data, nameof(URBrace_GussetPlate_HorLength), URBrace_GussetPlate_HorLength);
            // Reinforcement Area
            Data.Write(nameof(URBrace_WithReinforcementArea), URBrace_WithReinforcementArea);
            // Thickness, height and length are written even when WithReinforcementArea, just
            // above, is false, as nothing here tests that flag.
            QuantityRepositoryTools.Write(Data, nameof(URBrace_ReinforcementThickness), URBrace_ReinforcementThickness);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_ReinforcementHeight), URBrace_ReinforcementHeight);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_ReinforcementLength), URBrace_ReinforcementLength);
            // Weld
            Data.Write(nameof(URBrace_ReinforcementWeld), URBrace_ReinforcementWeld);
            // The key ends in WeldD without the underscore used by the other Weld_D keys, so a
            // text search for Weld_D will not find it.
            Data.Write(nameof(URBrace_ReinforcementWeldD), URBrace_ReinforcementWeldD);
            // Spacing
            QuantityRepositoryTools.Write(Data, nameof(URBrace_s), URBrace_s);
            // Angle
            Data.Write(nameof(URBrace_WithAngles), URBrace_WithAngles);
            // Plate
            Data.Write(nameof(URBrace_WithPlates), URBrace_WithPlates);
            // WithAngles and WithPlates, just above, are plain entries. DC_Welded is cast to int,
            // and the DC bolt and weld values after it are stored whatever it holds.
            Data.Write(nameof(URBrace_DC_Welded), (int)URBrace_DC_Welded);
            // Bolt
            Data.Write(nameof(URBrace_DC_Bolts_bolt), URBrace_DC_Bolts_bolt);
            // The DC bolt options are cast to int with an explicit type argument, the same as the
            // SP_BP bolts of the connection groups.
            Data.Write<int>(nameof(URBrace_DC_Bolts_bolt_HT), (int)URBrace_DC_Bolts_bolt_HT);
            Data.Write<int>(nameof(URBrace_DC_Bolts_bolt_VertSlot), (int)URBrace_DC_Bolts_bolt_VertSlot);
            // The DC bolts write ncol before nrow, the reverse of the connection groups; keys are
            // unaffected by the order.
            Data.Write(nameof(URBrace_DC_Bolts_ncol), URBrace_DC_Bolts_ncol);
            Data.Write(nameof(URBrace_DC_Bolts_nrow), URBrace_DC_Bolts_nrow);
            // Both spacings, then Leh and Lev, go through the quantity helper.
            QuantityRepositoryTools.Write(Data, nameof(URBrace_DC_Bolts_spaH), URBrace_DC_Bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_DC_Bolts_spaV), URBrace_DC_Bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_DC_Leh), URBrace_DC_Leh);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_DC_Lev), URBrace_DC_Lev);
            // Toe_L and Heel_L are two separate quantity entries written after the edge values.
            QuantityRepositoryTools.Write(Data, nameof(URBrace_DC_Toe_L), URBrace_DC_Toe_L);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_DC_Heel_L), URBrace_DC_Heel_L);
            // Weld
            Data.Write(nameof(URBrace_DC_Weld), URBrace_DC_Weld);
            // DC_Weld and DC_Weld_D use plain Data.Write; DC_s after them uses the quantity
            // helper.
            Data.Write(nameof(URBrace_DC_Weld_D), URBrace_DC_Weld_D);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_DC_s), URBrace_DC_s);
            //End Connection
            Data.Write(nameof(URBrace_DC_EndConnectionType), (int)URBrace_DC_EndConnectionType);
            Data.Write(nameof(URBrace_DC_EndTeeConnectorType), (int)URBrace_DC_EndTeeConnectorType);
            // The tee connector material and tee section are stored uncast, like the other
            // materials and sections.
            Data.Write(nameof(URBrace_DC_EndTeeConnectorMaterial), URBrace_DC_EndTeeConnectorMaterial);
            Data.Write(nameof(URBrace_DC_EndTeeSection), URBrace_DC_EndTeeSection);
            // The tee plate thickness and the end plate thickness are distinct keys, each written
            // on every save, so one never overwrites the other.
            QuantityRepositoryTools.Write(Data, nameof(URBrace_DC_EndTeePlateThickness), URBrace_DC_EndTeePlateThickness);
            Data.Write(nameof(URBrace_DC_EndPlateMaterial), URBrace_DC_EndPlateMaterial);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_DC_EndPlateThickness), URBrace_DC_EndPlateThickness);
            // The end weld pair is separate from the DC weld pair above, keyed with EndWeld.
            Data.Write(nameof(URBrace_DC_EndWeld), URBrace_DC_EndWeld);
            Data.Write(nameof(URBrace_DC_EndWeld_D), URBrace_DC_EndWeld_D);
            // This key has no underscore after the URBrace prefix, so nameof yields
            // URBraceDirectlyBoltedEndPlateSlottedWeldLength. A search on URBrace_ misses it, and
            // the same holds for the UL, LL and LR versions.
            QuantityRepositoryTools.Write(Data, nameof(URBraceDirectlyBoltedEndPlateSlottedWeldLength), URBraceDirectlyBoltedEndPlateSlottedWeldLength);
            //Claw Angle
            Data.Write(nameof(URBrace_Claw_Angle), URBrace_Claw_Angle);
            // The claw angle material, like the angle section just above, is stored uncast.
            Data.Write(nameof(URBrace_Claw_Material), URBrace_Claw_Material);
            // LSOGus is a Boolean entry with an explicit type argument; the brace-level LSOG flag
            // is a separate key.
            Data.Write<Boolean>(nameof(URBrace_Claw_LSOGus), URBrace_Claw_LSOGus);
            Data.Write(nameof(URBrace_Claw_Bolts_bolt), URBrace_Claw_Bolts_bolt);
            Data.Write<int>(nameof(URBrace_Claw_Bolts_bolt_HT), (int)URBrace_Claw_Bolts_bolt_HT);
            // The claw bolt group stores nrow and spaV but no ncol or spaH, and places Gage
            // between the count and the spacing.
            Data.Write(nameof(URBrace_Claw_Bolts_nrow), URBrace_Claw_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_Claw_Gage), URBrace_Claw_Gage);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_Claw_Bolts_spaV), URBrace_Claw_Bolts_spaV);
            // The claw VertSlot option is written after spaV rather than next to HT; the key is
            // the same either way.
            Data.Write<int>(nameof(URBrace_Claw_Bolts_bolt_VertSlot), (int)URBrace_Claw_Bolts_bolt_VertSlot);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_Claw_Leh), URBrace_Claw_Leh);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_Claw_Lev), URBrace_Claw_Lev);
            // Leh, Lev and Ecc close the claw part, all through the quantity helper.
            QuantityRepositoryTools.Write(Data, nameof(URBrace_Claw_Ecc), URBrace_Claw_Ecc);
            // Splice
            Data.Write(nameof(URBrace_Splice_Material), URBrace_Splice_Material);
            // Bolt
            Data.Write(nameof(URBrace_Splice_Bolts_bolt), URBrace_Splice_Bolts_bolt);
            // The splice bolts follow the DC order, ncol then nrow. Their VertSlot option is
            // written later, after the splice thickness.
            Data.Write<int>(nameof(URBrace_Splice_Bolts_bolt_HT), (int)URBrace_Splice_Bolts_bolt_HT);
            Data.Write(nameof(URBrace_Splice_Bolts_ncol), URBrace_Splice_Bolts_ncol);
            Data.Write(nameof(URBrace_Splice_Bolts_nrow), URBrace_Splice_Bolts_nrow);
            // The splice spacings and edge values use the quantity helper, like the other bolt
            // groups.
            QuantityRepositoryTools.Write(Data, nameof(URBrace_Splice_Bolts_spaH), URBrace_Splice_Bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_Splice_Bolts_spaV), URBrace_Splice_Bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_Splice_Leh), URBrace_Splice_Leh);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_Splice_Lev), URBrace_Splice_Lev);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_Splice_t), URBrace_Splice_t);
            // VertSlot comes after Splice_t instead of next to HT; only the order of writes
            // differs, not the key.
            Data.Write<int>(nameof(URBrace_Splice_Bolts_bolt_VertSlot), (int)URBrace_Splice_Bolts_bolt_VertSlot);

            // Splice_Double is written without a type argument or cast, and Splice_Ecc after it
            // closes the brace detail group.
            Data.Write(nameof(URBrace_Splice_Double), URBrace_Splice_Double);
            QuantityRepositoryTools.Write(Data, nameof(URBrace_Splice_Ecc), URBrace_Splice_Ecc);

            //Upper Right connection
            //Clip
            Data.Write<int>(nameof(URColCnx_ClipType), (int)URColCnx_ClipType);
            // URBrace_GussetPlate_sC is written under the URBrace_ prefix but in the column
            // connection group, right after the clip type. The beam group below does the same with
            // GussetPlate_sB.
            QuantityRepositoryTools.Write(Data, nameof(URBrace_GussetPlate_sC), URBrace_GussetPlate_sC);
            //SP
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_SP_tp), URColCnx_SP_tp);
            // The upper right column group follows the right connection group's order up to the SP
            // eccentricity.
            Data.Write(nameof(URColCnx_SP_Material), URColCnx_SP_Material);
            //Bolt
            Data.Write(nameof(URColCnx_SP_BP_bolts_bolt), URColCnx_SP_BP_bolts_bolt);
            // The bolt options use explicit <int>, as in the other SP_BP groups.
            Data.Write<int>(nameof(URColCnx_SP_BP_bolts_bolt_HT), (int)URColCnx_SP_BP_bolts_bolt_HT);
            Data.Write<int>(nameof(URColCnx_SP_BP_bolts_bolt_VertSlot), (int)URColCnx_SP_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(URColCnx_SP_BP_bolts_nrow), URColCnx_SP_BP_bolts_nrow);
            Data.Write(nameof(URColCnx_SP_BP_bolts_ncol), URColCnx_SP_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_SP_BP_bolts_spaH), URColCnx_SP_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_SP_BP_bolts_spaV), URColCnx_SP_BP_bolts_spaV);
            // Lev before Leh here too, as in every SP_BP group of this method.
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_SP_BP_Lev), URColCnx_SP_BP_Lev);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_SP_BP_Leh), URColCnx_SP_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_SP_a), URColCnx_SP_a);
            //Weld
            Data.Write(nameof(URColCnx_SP_SP_welds_Weld), URColCnx_SP_SP_welds_Weld);
            // The SP_SP weld pair and the eccentricity, in the same order as the right and left
            // groups.
            Data.Write(nameof(URColCnx_SP_SP_welds_Weld_D), URColCnx_SP_SP_welds_Weld_D);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_SP_Eccentricity), URColCnx_SP_Eccentricity);
            //WPP-SP
            Data.Write(nameof(URColCnx_DW_BP_welds_Weld), URColCnx_DW_BP_welds_Weld);
            // The DW_BP weld pair appears here and in every upper and lower beam and column group,
            // but not in the right or left connection groups.
            Data.Write(nameof(URColCnx_DW_BP_welds_Weld_D), URColCnx_DW_BP_welds_Weld_D);
            //Angle
            Data.Write(nameof(URColCnx_CA_Angle), URColCnx_CA_Angle);
            Data.Write(nameof(URColCnx_CA_Material), URColCnx_CA_Material);
            // From here on the CA part repeats the right group's layout with URColCnx_ keys.
            Data.Write<Boolean>(nameof(URColCnx_CA_LongSideOnSupport), URColCnx_CA_LongSideOnSupport);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_CA_Eccentricity), URColCnx_CA_Eccentricity);
            // WeldedToSupport is cast to int without an explicit type argument.
            Data.Write(nameof(URColCnx_CA_WeldedToSupport), (int)URColCnx_CA_WeldedToSupport);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_CA_Gage), URColCnx_CA_Gage);
            //Bolt
            Data.Write(nameof(URColCnx_CA_SP_bolts_bolt), URColCnx_CA_SP_bolts_bolt);
            // The CA_SP bolt options are cast without a type argument.
            Data.Write(nameof(URColCnx_CA_SP_bolts_bolt_HT), (int)URColCnx_CA_SP_bolts_bolt_HT);
            Data.Write(nameof(URColCnx_CA_SP_bolts_bolt_VertSlot), (int)URColCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write(nameof(URColCnx_CA_SP_bolts_nrow), URColCnx_CA_SP_bolts_nrow);
            Data.Write(nameof(URColCnx_CA_SP_bolts_ncol), URColCnx_CA_SP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_CA_SP_bolts_spaH), URColCnx_CA_SP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_CA_SP_bolts_spaV), URColCnx_CA_SP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_CA_SP_Leh), URColCnx_CA_SP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_CA_SP_Lev), URColCnx_CA_SP_Lev);
            //Weld
            Data.Write(nameof(URColCnx_CA_SP_welds_Weld), URColCnx_CA_SP_welds_Weld);
            Data.Write(nameof(URColCnx_CA_SP_welds_Weld_D), URColCnx_CA_SP_welds_Weld_D);
            //Angle
            Data.Write(nameof(URColCnx_CA_WeldedToBeam), (int)URColCnx_CA_WeldedToBeam);
            // WeldedToBeam, just above, is cast the same way, before the CA_BP bolt set.
            Data.Write(nameof(URColCnx_CA_BP_bolts_bolt), URColCnx_CA_BP_bolts_bolt);
            Data.Write(nameof(URColCnx_CA_BP_bolts_bolt_HT), (int)URColCnx_CA_BP_bolts_bolt_HT);
            Data.Write(nameof(URColCnx_CA_BP_bolts_bolt_VertSlot), (int)URColCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(URColCnx_CA_BP_bolts_nrow), URColCnx_CA_BP_bolts_nrow);
            Data.Write(nameof(URColCnx_CA_BP_bolts_ncol), URColCnx_CA_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_CA_BP_bolts_spaH), URColCnx_CA_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_CA_BP_bolts_spaV), URColCnx_CA_BP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_CA_BP_Leh), URColCnx_CA_BP_Leh);
            // Leh then Lev, as in every CA_BP group.
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_CA_BP_Lev), URColCnx_CA_BP_Lev);
            //Weld
            Data.Write(nameof(URColCnx_CA_BP_welds_Weld), URColCnx_CA_BP_welds_Weld);
            Data.Write(nameof(URColCnx_CA_BP_welds_Weld_D), URColCnx_CA_BP_welds_Weld_D);
            // CA_SP_L closes the column group after the CA_BP weld pair, the same position as in
            // the right and left groups.
            QuantityRepositoryTools.Write(Data, nameof(URColCnx_CA_SP_L), URColCnx_CA_SP_L);


            //Upper Right Beam
            //Clip
            Data.Write<int>(nameof(URBeamCnx_ClipType), (int)URBeamCnx_ClipType);
            // URBrace_GussetPlate_sB pairs with the sC value of the column group. The rest of this
            // group repeats the column group's layout, DW pair included, with URBeamCnx_ keys.
            QuantityRepositoryTools.Write(Data, nameof(URBrace_GussetPlate_sB), URBrace_GussetPlate_sB);
            //SP
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_SP_tp), URBeamCnx_SP_tp);
            // The SP material is uncast and its thickness goes through the helper, as in every SP
            // part.
            Data.Write(nameof(URBeamCnx_SP_Material), URBeamCnx_SP_Material);
            //Bolt
            Data.Write(nameof(URBeamCnx_SP_BP_bolts_bolt), URBeamCnx_SP_BP_bolts_bolt);
            // HT and VertSlot are stored as int with an explicit type argument.
            Data.Write<int>(nameof(URBeamCnx_SP_BP_bolts_bolt_HT), (int)URBeamCnx_SP_BP_bolts_bolt_HT);
            Data.Write<int>(nameof(URBeamCnx_SP_BP_bolts_bolt_VertSlot), (int)URBeamCnx_SP_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(URBeamCnx_SP_BP_bolts_nrow), URBeamCnx_SP_BP_bolts_nrow);
            Data.Write(nameof(URBeamCnx_SP_BP_bolts_ncol), URBeamCnx_SP_BP_bolts_ncol);
            // The spacings, then Lev before Leh, all through the helper.
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_SP_BP_bolts_spaH), URBeamCnx_SP_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_SP_BP_bolts_spaV), URBeamCnx_SP_BP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_SP_BP_Lev), URBeamCnx_SP_BP_Lev);
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_SP_BP_Leh), URBeamCnx_SP_BP_Leh);
            // SP_a precedes the weld pair.
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_SP_a), URBeamCnx_SP_a);
            //Weld
            Data.Write(nameof(URBeamCnx_SP_SP_welds_Weld), URBeamCnx_SP_SP_welds_Weld);
            Data.Write(nameof(URBeamCnx_SP_SP_welds_Weld_D), URBeamCnx_SP_SP_welds_Weld_D);
            // The SP eccentricity is followed by the DW_BP weld pair, which exists for this beam
            // group as for the column group above.
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_SP_Eccentricity), URBeamCnx_SP_Eccentricity);
            //WPP-SP
            Data.Write(nameof(URBeamCnx_DW_BP_welds_Weld), URBeamCnx_DW_BP_welds_Weld);
            // The DW weld values are plain entries, like the other weld pairs.
            Data.Write(nameof(URBeamCnx_DW_BP_welds_Weld_D), URBeamCnx_DW_BP_welds_Weld_D);
            //Angle
            Data.Write(nameof(URBeamCnx_CA_Angle), URBeamCnx_CA_Angle);
            Data.Write(nameof(URBeamCnx_CA_Material), URBeamCnx_CA_Material);
            // LongSideOnSupport is an explicit Boolean entry.
            Data.Write<Boolean>(nameof(URBeamCnx_CA_LongSideOnSupport), URBeamCnx_CA_LongSideOnSupport);
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_CA_Eccentricity), URBeamCnx_CA_Eccentricity);
            // WeldedToSupport is reduced to int here too.
            Data.Write(nameof(URBeamCnx_CA_WeldedToSupport), (int)URBeamCnx_CA_WeldedToSupport);
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_CA_Gage), URBeamCnx_CA_Gage);
            //Bolt
            Data.Write(nameof(URBeamCnx_CA_SP_bolts_bolt), URBeamCnx_CA_SP_bolts_bolt);
            // The CA_SP options are cast without a type argument, as in the column groups.
            Data.Write(nameof(URBeamCnx_CA_SP_bolts_bolt_HT), (int)URBeamCnx_CA_SP_bolts_bolt_HT);
            Data.Write(nameof(URBeamCnx_CA_SP_bolts_bolt_VertSlot), (int)URBeamCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write(nameof(URBeamCnx_CA_SP_bolts_nrow), URBeamCnx_CA_SP_bolts_nrow);
            Data.Write(nameof(URBeamCnx_CA_SP_bolts_ncol), URBeamCnx_CA_SP_bolts_ncol);
            // Spacings and edge values go through the quantity helper.
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_CA_SP_bolts_spaH), URBeamCnx_CA_SP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_CA_SP_bolts_spaV), URBeamCnx_CA_SP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_CA_SP_Leh), URBeamCnx_CA_SP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_CA_SP_Lev), URBeamCnx_CA_SP_Lev);
            //Weld
            Data.Write(nameof(URBeamCnx_CA_SP_welds_Weld), URBeamCnx_CA_SP_welds_Weld);
            // The CA_SP weld pair precedes the CA_BP bolt set.
            Data.Write(nameof(URBeamCnx_CA_SP_welds_Weld_D), URBeamCnx_CA_SP_welds_Weld_D);
            //Angle
            Data.Write(nameof(URBeamCnx_CA_WeldedToBeam), (int)URBeamCnx_CA_WeldedToBeam);
            Data.Write(nameof(URBeamCnx_CA_BP_bolts_bolt), URBeamCnx_CA_BP_bolts_bolt);
            // The second bolt set, keyed under CA_BP.
            Data.Write(nameof(URBeamCnx_CA_BP_bolts_bolt_HT), (int)URBeamCnx_CA_BP_bolts_bolt_HT);
            Data.Write(nameof(URBeamCnx_CA_BP_bolts_bolt_VertSlot), (int)URBeamCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(URBeamCnx_CA_BP_bolts_nrow), URBeamCnx_CA_BP_bolts_nrow);
            Data.Write(nameof(URBeamCnx_CA_BP_bolts_ncol), URBeamCnx_CA_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_CA_BP_bolts_spaH), URBeamCnx_CA_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_CA_BP_bolts_spaV), URBeamCnx_CA_BP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_CA_BP_Leh), URBeamCnx_CA_BP_Leh);
            // Lev is the last CA_BP edge value before the weld pair.
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_CA_BP_Lev), URBeamCnx_CA_BP_Lev);
            //Weld
            Data.Write(nameof(URBeamCnx_CA_BP_welds_Weld), URBeamCnx_CA_BP_welds_Weld);
            Data.Write(nameof(URBeamCnx_CA_BP_welds_Weld_D), URBeamCnx_CA_BP_welds_Weld_D);
            // CA_SP_L ends the upper right beam group, which is the last part written for the
            // upper right brace.
            QuantityRepositoryTools.Write(Data, nameof(URBeamCnx_CA_SP_L), URBeamCnx_CA_SP_L);

            //Upper Left brace
            // Gusset Plate
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_GussetPlate_t), ULBrace_GussetPlate_t);
            // The upper left brace detail group starts here and follows the upper right one in
            // full, with ULBrace_ keys.
            Data.Write(nameof(ULBrace_GussetPlate_Material), ULBrace_GussetPlate_Material);
            // Edges
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_GussetPlate_VerLength), ULBrace_GussetPlate_VerLength);
            // The edge lengths go through the quantity helper, as for the upper right brace.
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_GussetPlate_HorLength), ULBrace_GussetPlate_HorLength);
            // Reinforcement Area
            Data.Write(nameof(ULBrace_WithReinforcementArea), ULBrace_WithReinforcementArea);
            // The reinforcement values are written regardless of the flag just above.
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_ReinforcementThickness), ULBrace_ReinforcementThickness);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_ReinforcementHeight), ULBrace_ReinforcementHeight);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_ReinforcementLength), ULBrace_ReinforcementLength);
            // Weld
            Data.Write(nameof(ULBrace_ReinforcementWeld), ULBrace_ReinforcementWeld);
            // ReinforcementWeldD keeps the underscore-free form, so searches for Weld_D miss this
            // key too.
            Data.Write(nameof(ULBrace_ReinforcementWeldD), ULBrace_ReinforcementWeldD);
            // Spacing
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_s), ULBrace_s);
            // Angle
            Data.Write(nameof(ULBrace_WithAngles), ULBrace_WithAngles);
            // Plate
            Data.Write(nameof(ULBrace_WithPlates), ULBrace_WithPlates);
            // DC_Welded is cast to int and does not gate the DC values after it.
            Data.Write(nameof(ULBrace_DC_Welded), (int)ULBrace_DC_Welded);
            // Bolt
            Data.Write(nameof(ULBrace_DC_Bolts_bolt), ULBrace_DC_Bolts_bolt);
            // The DC bolt options are cast to int with <int>.
            Data.Write<int>(nameof(ULBrace_DC_Bolts_bolt_HT), (int)ULBrace_DC_Bolts_bolt_HT);
            Data.Write<int>(nameof(ULBrace_DC_Bolts_bolt_VertSlot), (int)ULBrace_DC_Bolts_bolt_VertSlot);
            // ncol before nrow, matching the upper right DC group.
            Data.Write(nameof(ULBrace_DC_Bolts_ncol), ULBrace_DC_Bolts_ncol);
            Data.Write(nameof(ULBrace_DC_Bolts_nrow), ULBrace_DC_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_DC_Bolts_spaH), ULBrace_DC_Bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_DC_Bolts_spaV), ULBrace_DC_Bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_DC_Leh), ULBrace_DC_Leh);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_DC_Lev), ULBrace_DC_Lev);
            // Toe_L and Heel_L are separate quantity entries.
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_DC_Toe_L), ULBrace_DC_Toe_L);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_DC_Heel_L), ULBrace_DC_Heel_L);
            // Weld
            Data.Write(nameof(ULBrace_DC_Weld), ULBrace_DC_Weld);
            Data.Write(nameof(ULBrace_DC_Weld_D), ULBrace_DC_Weld_D);
            // DC_s is the only quantity value in the DC weld part.
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_DC_s), ULBrace_DC_s);
            //End Connection
            Data.Write(nameof(ULBrace_DC_EndConnectionType), (int)ULBrace_DC_EndConnectionType);
            // The end connection type is cast to int on the line above, and the tee connector type
            // here; neither selects which of the following entries are written.
            Data.Write(nameof(ULBrace_DC_EndTeeConnectorType), (int)ULBrace_DC_EndTeeConnectorType);
            Data.Write(nameof(ULBrace_DC_EndTeeConnectorMaterial), ULBrace_DC_EndTeeConnectorMaterial);
            Data.Write(nameof(ULBrace_DC_EndTeeSection), ULBrace_DC_EndTeeSection);
            // The tee plate thickness is written alongside the end plate thickness below it.
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_DC_EndTeePlateThickness), ULBrace_DC_EndTeePlateThickness);
            Data.Write(nameof(ULBrace_DC_EndPlateMaterial), ULBrace_DC_EndPlateMaterial);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_DC_EndPlateThickness), ULBrace_DC_EndPlateThickness);
            Data.Write(nameof(ULBrace_DC_EndWeld), ULBrace_DC_EndWeld);
            Data.Write(nameof(ULBrace_DC_EndWeld_D), ULBrace_DC_EndWeld_D);
            // ULBraceDirectlyBoltedEndPlateSlottedWeldLength also lacks the underscore after its
            // prefix.
            QuantityRepositoryTools.Write(Data, nameof(ULBraceDirectlyBoltedEndPlateSlottedWeldLength), ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
            //Claw Angle
            Data.Write(nameof(ULBrace_Claw_Angle), ULBrace_Claw_Angle);
            Data.Write(nameof(ULBrace_Claw_Material), ULBrace_Claw_Material);
            // LSOGus is a Boolean entry with an explicit type argument.
            Data.Write<Boolean>(nameof(ULBrace_Claw_LSOGus), ULBrace_Claw_LSOGus);
            Data.Write(nameof(ULBrace_Claw_Bolts_bolt), ULBrace_Claw_Bolts_bolt);
            Data.Write<int>(nameof(ULBrace_Claw_Bolts_bolt_HT), (int)ULBrace_Claw_Bolts_bolt_HT);
            // The claw group again has a single count and a single spacing.
            Data.Write(nameof(ULBrace_Claw_Bolts_nrow), ULBrace_Claw_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_Claw_Gage), ULBrace_Claw_Gage);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_Claw_Bolts_spaV), ULBrace_Claw_Bolts_spaV);
            // The claw VertSlot option comes after spaV.
            Data.Write<int>(nameof(ULBrace_Claw_Bolts_bolt_VertSlot), (int)ULBrace_Claw_Bolts_bolt_VertSlot);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_Claw_Leh), ULBrace_Claw_Leh);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_Claw_Lev), ULBrace_Claw_Lev);
            // Ecc closes the claw part.
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_Claw_Ecc), ULBrace_Claw_Ecc);
            // Splice
            Data.Write(nameof(ULBrace_Splice_Material), ULBrace_Splice_Material);
            // Bolt
            Data.Write(nameof(ULBrace_Splice_Bolts_bolt), ULBrace_Splice_Bolts_bolt);
            // The splice bolt options; VertSlot is written further down, after Splice_t.
            Data.Write<int>(nameof(ULBrace_Splice_Bolts_bolt_HT), (int)ULBrace_Splice_Bolts_bolt_HT);
            Data.Write(nameof(ULBrace_Splice_Bolts_ncol), ULBrace_Splice_Bolts_ncol);
            Data.Write(nameof(ULBrace_Splice_Bolts_nrow), ULBrace_Splice_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_Splice_Bolts_spaH), ULBrace_Splice_Bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_Splice_Bolts_spaV), ULBrace_Splice_Bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_Splice_Leh), ULBrace_Splice_Leh);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_Splice_Lev), ULBrace_Splice_Lev);
            // Splice_t is a quantity entry and comes just before the late VertSlot.
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_Splice_t), ULBrace_Splice_t);
            Data.Write<int>(nameof(ULBrace_Splice_Bolts_bolt_VertSlot), (int)ULBrace_Splice_Bolts_bolt_VertSlot);

            // Splice_Double is stored as it is, with no cast.
            Data.Write(nameof(ULBrace_Splice_Double), ULBrace_Splice_Double);
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_Splice_Ecc), ULBrace_Splice_Ecc);

            //Upper Left connection
            //Clip
            Data.Write<int>(nameof(ULColCnx_ClipType), (int)ULColCnx_ClipType);
            // ULBrace_GussetPlate_sC sits in the upper left column group, as sC did for the upper
            // right one.
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_GussetPlate_sC), ULBrace_GussetPlate_sC);
            //SP
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_SP_tp), ULColCnx_SP_tp);
            // The SP part of the upper left column group, in the same order as before.
            Data.Write(nameof(ULColCnx_SP_Material), ULColCnx_SP_Material);
            //Bolt
            Data.Write(nameof(ULColCnx_SP_BP_bolts_bolt), ULColCnx_SP_BP_bolts_bolt);
            // The bolt options are stored as int with an explicit type argument.
            Data.Write<int>(nameof(ULColCnx_SP_BP_bolts_bolt_HT), (int)ULColCnx_SP_BP_bolts_bolt_HT);
            Data.Write<int>(nameof(ULColCnx_SP_BP_bolts_bolt_VertSlot), (int)ULColCnx_SP_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(ULColCnx_SP_BP_bolts_nrow), ULColCnx_SP_BP_bolts_nrow);
            Data.Write(nameof(ULColCnx_SP_BP_bolts_ncol), ULColCnx_SP_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_SP_BP_bolts_spaH), ULColCnx_SP_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_SP_BP_bolts_spaV), ULColCnx_SP_BP_bolts_spaV);
            // Lev before Leh.
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_SP_BP_Lev), ULColCnx_SP_BP_Lev);
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_SP_BP_Leh), ULColCnx_SP_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_SP_a), ULColCnx_SP_a);
            //Weld
            Data.Write(nameof(ULColCnx_SP_SP_welds_Weld), ULColCnx_SP_SP_welds_Weld);
            Data.Write(nameof(ULColCnx_SP_SP_welds_Weld_D), ULColCnx_SP_SP_welds_Weld_D);
            // The SP eccentricity is followed by the DW weld pair.
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_SP_Eccentricity), ULColCnx_SP_Eccentricity);
            //WPP-SP
            Data.Write(nameof(ULColCnx_DW_BP_welds_Weld), ULColCnx_DW_BP_welds_Weld);
            // The DW_BP weld pair of the upper left column group.
            Data.Write(nameof(ULColCnx_DW_BP_welds_Weld_D), ULColCnx_DW_BP_welds_Weld_D);
            //Angle
            Data.Write(nameof(ULColCnx_CA_Angle), ULColCnx_CA_Angle);
            Data.Write(nameof(ULColCnx_CA_Material), ULColCnx_CA_Material);
            // The CA part begins with angle, material and this Boolean.
            Data.Write<Boolean>(nameof(ULColCnx_CA_LongSideOnSupport), ULColCnx_CA_LongSideOnSupport);
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_CA_Eccentricity), ULColCnx_CA_Eccentricity);
            // WeldedToSupport is cast to int.
            Data.Write(nameof(ULColCnx_CA_WeldedToSupport), (int)ULColCnx_CA_WeldedToSupport);
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_CA_Gage), ULColCnx_CA_Gage);
            //Bolt
            Data.Write(nameof(ULColCnx_CA_SP_bolts_bolt), ULColCnx_CA_SP_bolts_bolt);
            // The CA_SP options are cast without a type argument.
            Data.Write(nameof(ULColCnx_CA_SP_bolts_bolt_HT), (int)ULColCnx_CA_SP_bolts_bolt_HT);
            Data.Write(nameof(ULColCnx_CA_SP_bolts_bolt_VertSlot), (int)ULColCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write(nameof(ULColCnx_CA_SP_bolts_nrow), ULColCnx_CA_SP_bolts_nrow);
            Data.Write(nameof(ULColCnx_CA_SP_bolts_ncol), ULColCnx_CA_SP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_CA_SP_bolts_spaH), ULColCnx_CA_SP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_CA_SP_bolts_spaV), ULColCnx_CA_SP_bolts_spaV);
            // Leh before Lev.
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_CA_SP_Leh), ULColCnx_CA_SP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_CA_SP_Lev), ULColCnx_CA_SP_Lev);
            //Weld
            Data.Write(nameof(ULColCnx_CA_SP_welds_Weld), ULColCnx_CA_SP_welds_Weld);
            // The CA_SP weld pair.
            Data.Write(nameof(ULColCnx_CA_SP_welds_Weld_D), ULColCnx_CA_SP_welds_Weld_D);
            //Angle
            Data.Write(nameof(ULColCnx_CA_WeldedToBeam), (int)ULColCnx_CA_WeldedToBeam);
            Data.Write(nameof(ULColCnx_CA_BP_bolts_bolt), ULColCnx_CA_BP_bolts_bolt);
            // The CA_BP options, cast the same way.
            Data.Write(nameof(ULColCnx_CA_BP_bolts_bolt_HT), (int)ULColCnx_CA_BP_bolts_bolt_HT);
            Data.Write(nameof(ULColCnx_CA_BP_bolts_bolt_VertSlot), (int)ULColCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(ULColCnx_CA_BP_bolts_nrow), ULColCnx_CA_BP_bolts_nrow);
            Data.Write(nameof(ULColCnx_CA_BP_bolts_ncol), ULColCnx_CA_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_CA_BP_bolts_spaH), ULColCnx_CA_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_CA_BP_bolts_spaV), ULColCnx_CA_BP_bolts_spaV);
            // The CA_BP edge values.
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_CA_BP_Leh), ULColCnx_CA_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_CA_BP_Lev), ULColCnx_CA_BP_Lev);
            //Weld
            Data.Write(nameof(ULColCnx_CA_BP_welds_Weld), ULColCnx_CA_BP_welds_Weld);
            Data.Write(nameof(ULColCnx_CA_BP_welds_Weld_D), ULColCnx_CA_BP_welds_Weld_D);
            // CA_SP_L closes the upper left column group.
            QuantityRepositoryTools.Write(Data, nameof(ULColCnx_CA_SP_L), ULColCnx_CA_SP_L);


            //Upper Left Beam
            //Clip
            Data.Write<int>(nameof(ULBeamCnx_ClipType), (int)ULBeamCnx_ClipType);
            // ULBrace_GussetPlate_sB opens the upper left beam group, paired with sC above.
            QuantityRepositoryTools.Write(Data, nameof(ULBrace_GussetPlate_sB), ULBrace_GussetPlate_sB);
            //SP
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_SP_tp), ULBeamCnx_SP_tp);
            Data.Write(nameof(ULBeamCnx_SP_Material), ULBeamCnx_SP_Material);
            //Bolt
            Data.Write(nameof(ULBeamCnx_SP_BP_bolts_bolt), ULBeamCnx_SP_BP_bolts_bolt);
            // The bolt options, with explicit <int>.
            Data.Write<int>(nameof(ULBeamCnx_SP_BP_bolts_bolt_HT), (int)ULBeamCnx_SP_BP_bolts_bolt_HT);
            Data.Write<int>(nameof(ULBeamCnx_SP_BP_bolts_bolt_VertSlot), (int)ULBeamCnx_SP_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(ULBeamCnx_SP_BP_bolts_nrow), ULBeamCnx_SP_BP_bolts_nrow);
            Data.Write(nameof(ULBeamCnx_SP_BP_bolts_ncol), ULBeamCnx_SP_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_SP_BP_bolts_spaH), ULBeamCnx_SP_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_SP_BP_bolts_spaV), ULBeamCnx_SP_BP_bolts_spaV);
            // Lev before Leh, as in the SP parts.
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_SP_BP_Lev), ULBeamCnx_SP_BP_Lev);
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_SP_BP_Leh), ULBeamCnx_SP_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_SP_a), ULBeamCnx_SP_a);
            //Weld
            Data.Write(nameof(ULBeamCnx_SP_SP_welds_Weld), ULBeamCnx_SP_SP_welds_Weld);
            Data.Write(nameof(ULBeamCnx_SP_SP_welds_Weld_D), ULBeamCnx_SP_SP_welds_Weld_D);
            // The SP eccentricity, before the DW pair.
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_SP_Eccentricity), ULBeamCnx_SP_Eccentricity);
            //WPP-SP
            Data.Write(nameof(ULBeamCnx_DW_BP_welds_Weld), ULBeamCnx_DW_BP_welds_Weld);
            // The DW weld pair of the upper left beam group.
            Data.Write(nameof(ULBeamCnx_DW_BP_welds_Weld_D), ULBeamCnx_DW_BP_welds_Weld_D);
            //Angle
            Data.Write(nameof(ULBeamCnx_CA_Angle), ULBeamCnx_CA_Angle);
            Data.Write(nameof(ULBeamCnx_CA_Material), ULBeamCnx_CA_Material);
            // A Boolean entry with an explicit type argument.
            Data.Write<Boolean>(nameof(ULBeamCnx_CA_LongSideOnSupport), ULBeamCnx_CA_LongSideOnSupport);
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_CA_Eccentricity), ULBeamCnx_CA_Eccentricity);
            // WeldedToSupport, reduced to int.
            Data.Write(nameof(ULBeamCnx_CA_WeldedToSupport), (int)ULBeamCnx_CA_WeldedToSupport);
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_CA_Gage), ULBeamCnx_CA_Gage);
            //Bolt
            Data.Write(nameof(ULBeamCnx_CA_SP_bolts_bolt), ULBeamCnx_CA_SP_bolts_bolt);
            // The CA_SP bolt options.
            Data.Write(nameof(ULBeamCnx_CA_SP_bolts_bolt_HT), (int)ULBeamCnx_CA_SP_bolts_bolt_HT);
            Data.Write(nameof(ULBeamCnx_CA_SP_bolts_bolt_VertSlot), (int)ULBeamCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write(nameof(ULBeamCnx_CA_SP_bolts_nrow), ULBeamCnx_CA_SP_bolts_nrow);
            Data.Write(nameof(ULBeamCnx_CA_SP_bolts_ncol), ULBeamCnx_CA_SP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_CA_SP_bolts_spaH), ULBeamCnx_CA_SP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_CA_SP_bolts_spaV), ULBeamCnx_CA_SP_bolts_spaV);
            // The CA_SP edge values.
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_CA_SP_Leh), ULBeamCnx_CA_SP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_CA_SP_Lev), ULBeamCnx_CA_SP_Lev);
            //Weld
            Data.Write(nameof(ULBeamCnx_CA_SP_welds_Weld), ULBeamCnx_CA_SP_welds_Weld);
            // The CA_SP weld pair.
            Data.Write(nameof(ULBeamCnx_CA_SP_welds_Weld_D), ULBeamCnx_CA_SP_welds_Weld_D);
            //Angle
            Data.Write(nameof(ULBeamCnx_CA_WeldedToBeam), (int)ULBeamCnx_CA_WeldedToBeam);
            Data.Write(nameof(ULBeamCnx_CA_BP_bolts_bolt), ULBeamCnx_CA_BP_bolts_bolt);
            // The CA_BP bolt options.
            Data.Write(nameof(ULBeamCnx_CA_BP_bolts_bolt_HT), (int)ULBeamCnx_CA_BP_bolts_bolt_HT);
            Data.Write(nameof(ULBeamCnx_CA_BP_bolts_bolt_VertSlot), (int)ULBeamCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(ULBeamCnx_CA_BP_bolts_nrow), ULBeamCnx_CA_BP_bolts_nrow);
            Data.Write(nameof(ULBeamCnx_CA_BP_bolts_ncol), ULBeamCnx_CA_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_CA_BP_bolts_spaH), ULBeamCnx_CA_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_CA_BP_bolts_spaV), ULBeamCnx_CA_BP_bolts_spaV);
            // The CA_BP edge values.
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_CA_BP_Leh), ULBeamCnx_CA_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_CA_BP_Lev), ULBeamCnx_CA_BP_Lev);
            //Weld
            Data.Write(nameof(ULBeamCnx_CA_BP_welds_Weld), ULBeamCnx_CA_BP_welds_Weld);
            Data.Write(nameof(ULBeamCnx_CA_BP_welds_Weld_D), ULBeamCnx_CA_BP_welds_Weld_D);
            // The last entry of the upper left brace's groups.
            QuantityRepositoryTools.Write(Data, nameof(ULBeamCnx_CA_SP_L), ULBeamCnx_CA_SP_L);

            //Lower Left brace
            // Gusset Plate
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_GussetPlate_t), LLBrace_GussetPlate_t);
            // The lower left brace detail group, identical in order to the two upper ones, with
            // LLBrace_ keys.
            Data.Write(nameof(LLBrace_GussetPlate_Material), LLBrace_GussetPlate_Material);
            // Edges
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_GussetPlate_VerLength), LLBrace_GussetPlate_VerLength);
            // The horizontal length, after the vertical one.
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_GussetPlate_HorLength), LLBrace_GussetPlate_HorLength);
            // Reinforcement Area
            Data.Write(nameof(LLBrace_WithReinforcementArea), LLBrace_WithReinforcementArea);
            // Reinforcement sizes are written whatever LLBrace_WithReinforcementArea holds.
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_ReinforcementThickness), LLBrace_ReinforcementThickness);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_ReinforcementHeight), LLBrace_ReinforcementHeight);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_ReinforcementLength), LLBrace_ReinforcementLength);
            // Weld
            Data.Write(nameof(LLBrace_ReinforcementWeld), LLBrace_ReinforcementWeld);
            // WeldD again without the underscore.
            Data.Write(nameof(LLBrace_ReinforcementWeldD), LLBrace_ReinforcementWeldD);
            // Spacing
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_s), LLBrace_s);
            // Angle
            Data.Write(nameof(LLBrace_WithAngles), LLBrace_WithAngles);
            // Plate
            Data.Write(nameof(LLBrace_WithPlates), LLBrace_WithPlates);
            // DC_Welded is cast to int and does not gate the DC values.
            Data.Write(nameof(LLBrace_DC_Welded), (int)LLBrace_DC_Welded);
            // Bolt
            Data.Write(nameof(LLBrace_DC_Bolts_bolt), LLBrace_DC_Bolts_bolt);
            // The DC bolt options, with explicit <int>.
            Data.Write<int>(nameof(LLBrace_DC_Bolts_bolt_HT), (int)LLBrace_DC_Bolts_bolt_HT);
            Data.Write<int>(nameof(LLBrace_DC_Bolts_bolt_VertSlot), (int)LLBrace_DC_Bolts_bolt_VertSlot);
            // ncol before nrow in the DC group.
            Data.Write(nameof(LLBrace_DC_Bolts_ncol), LLBrace_DC_Bolts_ncol);
            Data.Write(nameof(LLBrace_DC_Bolts_nrow), LLBrace_DC_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_DC_Bolts_spaH), LLBrace_DC_Bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_DC_Bolts_spaV), LLBrace_DC_Bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_DC_Leh), LLBrace_DC_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_DC_Lev), LLBrace_DC_Lev);
            // Toe_L and Heel_L.
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_DC_Toe_L), LLBrace_DC_Toe_L);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_DC_Heel_L), LLBrace_DC_Heel_L);
            // Weld
            Data.Write(nameof(LLBrace_DC_Weld), LLBrace_DC_Weld);
            Data.Write(nameof(LLBrace_DC_Weld_D), LLBrace_DC_Weld_D);
            // DC_s after the DC weld pair.
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_DC_s), LLBrace_DC_s);
            //End Connection
            Data.Write(nameof(LLBrace_DC_EndConnectionType), (int)LLBrace_DC_EndConnectionType);
            // The tee connector type, cast to int like the end connection type above.
            Data.Write(nameof(LLBrace_DC_EndTeeConnectorType), (int)LLBrace_DC_EndTeeConnectorType);
            Data.Write(nameof(LLBrace_DC_EndTeeConnectorMaterial), LLBrace_DC_EndTeeConnectorMaterial);
            Data.Write(nameof(LLBrace_DC_EndTeeSection), LLBrace_DC_EndTeeSection);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_DC_EndTeePlateThickness), LLBrace_DC_EndTeePlateThickness);
            Data.Write(nameof(LLBrace_DC_EndPlateMaterial), LLBrace_DC_EndPlateMaterial);
            // The end plate thickness is kept apart from the tee plate thickness.
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_DC_EndPlateThickness), LLBrace_DC_EndPlateThickness);
            Data.Write(nameof(LLBrace_DC_EndWeld), LLBrace_DC_EndWeld);
            Data.Write(nameof(LLBrace_DC_EndWeld_D), LLBrace_DC_EndWeld_D);
            // LLBraceDirectlyBoltedEndPlateSlottedWeldLength, again without the underscore after
            // its prefix.
            QuantityRepositoryTools.Write(Data, nameof(LLBraceDirectlyBoltedEndPlateSlottedWeldLength), LLBraceDirectlyBoltedEndPlateSlottedWeldLength);
            //Claw Angle
            Data.Write(nameof(LLBrace_Claw_Angle), LLBrace_Claw_Angle);
            Data.Write(nameof(LLBrace_Claw_Material), LLBrace_Claw_Material);
            // The claw LSOGus flag.
            Data.Write<Boolean>(nameof(LLBrace_Claw_LSOGus), LLBrace_Claw_LSOGus);
            Data.Write(nameof(LLBrace_Claw_Bolts_bolt), LLBrace_Claw_Bolts_bolt);
            Data.Write<int>(nameof(LLBrace_Claw_Bolts_bolt_HT), (int)LLBrace_Claw_Bolts_bolt_HT);
            // The claw group's single count.
            Data.Write(nameof(LLBrace_Claw_Bolts_nrow), LLBrace_Claw_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_Claw_Gage), LLBrace_Claw_Gage);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_Claw_Bolts_spaV), LLBrace_Claw_Bolts_spaV);
            // The claw VertSlot, after spaV.
            Data.Write<int>(nameof(LLBrace_Claw_Bolts_bolt_VertSlot), (int)LLBrace_Claw_Bolts_bolt_VertSlot);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_Claw_Leh), LLBrace_Claw_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_Claw_Lev), LLBrace_Claw_Lev);
            // The claw Ecc.
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_Claw_Ecc), LLBrace_Claw_Ecc);
            // Splice
            Data.Write(nameof(LLBrace_Splice_Material), LLBrace_Splice_Material);
            // Bolt
            Data.Write(nameof(LLBrace_Splice_Bolts_bolt), LLBrace_Splice_Bolts_bolt);
            // The splice bolt options.
            Data.Write<int>(nameof(LLBrace_Splice_Bolts_bolt_HT), (int)LLBrace_Splice_Bolts_bolt_HT);
            Data.Write(nameof(LLBrace_Splice_Bolts_ncol), LLBrace_Splice_Bolts_ncol);
            Data.Write(nameof(LLBrace_Splice_Bolts_nrow), LLBrace_Splice_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_Splice_Bolts_spaH), LLBrace_Splice_Bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_Splice_Bolts_spaV), LLBrace_Splice_Bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_Splice_Leh), LLBrace_Splice_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_Splice_Lev), LLBrace_Splice_Lev);
            // Splice_t, then the late VertSlot.
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_Splice_t), LLBrace_Splice_t);
            Data.Write<int>(nameof(LLBrace_Splice_Bolts_bolt_VertSlot), (int)LLBrace_Splice_Bolts_bolt_VertSlot);

            // Splice_Double with no cast, then Splice_Ecc.
            Data.Write(nameof(LLBrace_Splice_Double), LLBrace_Splice_Double);
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_Splice_Ecc), LLBrace_Splice_Ecc);

            //Lower Left connection
            //Clip
            Data.Write<int>(nameof(LLColCnx_ClipType), (int)LLColCnx_ClipType);
            // LLBrace_GussetPlate_sC in the lower left column group.
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_GussetPlate_sC), LLBrace_GussetPlate_sC);
            //SP
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_SP_tp), LLColCnx_SP_tp);
            // The SP material, uncast.
            Data.Write(nameof(LLColCnx_SP_Material), LLColCnx_SP_Material);
            //Bolt
            Data.Write(nameof(LLColCnx_SP_BP_bolts_bolt), LLColCnx_SP_BP_bolts_bolt);
            // The SP_BP options, as int.
            Data.Write<int>(nameof(LLColCnx_SP_BP_bolts_bolt_HT), (int)LLColCnx_SP_BP_bolts_bolt_HT);
            Data.Write<int>(nameof(LLColCnx_SP_BP_bolts_bolt_VertSlot), (int)LLColCnx_SP_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(LLColCnx_SP_BP_bolts_nrow), LLColCnx_SP_BP_bolts_nrow);
            Data.Write(nameof(LLColCnx_SP_BP_bolts_ncol), LLColCnx_SP_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_SP_BP_bolts_spaH), LLColCnx_SP_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_SP_BP_bolts_spaV), LLColCnx_SP_BP_bolts_spaV);
            // Lev before Leh.
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_SP_BP_Lev), LLColCnx_SP_BP_Lev);
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_SP_BP_Leh), LLColCnx_SP_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_SP_a), LLColCnx_SP_a);
            //Weld
            Data.Write(nameof(LLColCnx_SP_SP_welds_Weld), LLColCnx_SP_SP_welds_Weld);
            Data.Write(nameof(LLColCnx_SP_SP_welds_Weld_D), LLColCnx_SP_SP_welds_Weld_D);
            // The SP eccentricity, before the DW pair.
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_SP_Eccentricity), LLColCnx_SP_Eccentricity);
            //WPP-SP
            Data.Write(nameof(LLColCnx_DW_BP_welds_Weld), LLColCnx_DW_BP_welds_Weld);
            // The DW weld pair of the lower left column group.
            Data.Write(nameof(LLColCnx_DW_BP_welds_Weld_D), LLColCnx_DW_BP_welds_Weld_D);
            //Angle
            Data.Write(nameof(LLColCnx_CA_Angle), LLColCnx_CA_Angle);
            Data.Write(nameof(LLColCnx_CA_Material), LLColCnx_CA_Material);
            // The CA LongSideOnSupport flag.
            Data.Write<Boolean>(nameof(LLColCnx_CA_LongSideOnSupport), LLColCnx_CA_LongSideOnSupport);
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_CA_Eccentricity), LLColCnx_CA_Eccentricity);
            // WeldedToSupport, cast to int.
            Data.Write(nameof(LLColCnx_CA_WeldedToSupport), (int)LLColCnx_CA_WeldedToSupport);
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_CA_Gage), LLColCnx_CA_Gage);
            //Bolt
            Data.Write(nameof(LLColCnx_CA_SP_bolts_bolt), LLColCnx_CA_SP_bolts_bolt);
            // The CA_SP bolt options.
            Data.Write(nameof(LLColCnx_CA_SP_bolts_bolt_HT), (int)LLColCnx_CA_SP_bolts_bolt_HT);
            Data.Write(nameof(LLColCnx_CA_SP_bolts_bolt_VertSlot), (int)LLColCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write(nameof(LLColCnx_CA_SP_bolts_nrow), LLColCnx_CA_SP_bolts_nrow);
            Data.Write(nameof(LLColCnx_CA_SP_bolts_ncol), LLColCnx_CA_SP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_CA_SP_bolts_spaH), LLColCnx_CA_SP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_CA_SP_bolts_spaV), LLColCnx_CA_SP_bolts_spaV);
            // Leh before Lev.
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_CA_SP_Leh), LLColCnx_CA_SP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_CA_SP_Lev), LLColCnx_CA_SP_Lev);
            //Weld
            Data.Write(nameof(LLColCnx_CA_SP_welds_Weld), LLColCnx_CA_SP_welds_Weld);
            // The CA_SP weld pair.
            Data.Write(nameof(LLColCnx_CA_SP_welds_Weld_D), LLColCnx_CA_SP_welds_Weld_D);
            //Angle
            Data.Write(nameof(LLColCnx_CA_WeldedToBeam), (int)LLColCnx_CA_WeldedToBeam);
            Data.Write(nameof(LLColCnx_CA_BP_bolts_bolt), LLColCnx_CA_BP_bolts_bolt);
            // The CA_BP bolt options.
            Data.Write(nameof(LLColCnx_CA_BP_bolts_bolt_HT), (int)LLColCnx_CA_BP_bolts_bolt_HT);
            Data.Write(nameof(LLColCnx_CA_BP_bolts_bolt_VertSlot), (int)LLColCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(LLColCnx_CA_BP_bolts_nrow), LLColCnx_CA_BP_bolts_nrow);
            Data.Write(nameof(LLColCnx_CA_BP_bolts_ncol), LLColCnx_CA_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_CA_BP_bolts_spaH), LLColCnx_CA_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_CA_BP_bolts_spaV), LLColCnx_CA_BP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_CA_BP_Leh), LLColCnx_CA_BP_Leh);
            // Lev ends the CA_BP edge values.
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_CA_BP_Lev), LLColCnx_CA_BP_Lev);
            //Weld
            Data.Write(nameof(LLColCnx_CA_BP_welds_Weld), LLColCnx_CA_BP_welds_Weld);
            Data.Write(nameof(LLColCnx_CA_BP_welds_Weld_D), LLColCnx_CA_BP_welds_Weld_D);
            // CA_SP_L closes the lower left column group.
            QuantityRepositoryTools.Write(Data, nameof(LLColCnx_CA_SP_L), LLColCnx_CA_SP_L);


            //Lower Left Beam
            //Clip
            Data.Write<int>(nameof(LLBeamCnx_ClipType), (int)LLBeamCnx_ClipType);
            // LLBrace_GussetPlate_sB opens the lower left beam group.
            QuantityRepositoryTools.Write(Data, nameof(LLBrace_GussetPlate_sB), LLBrace_GussetPlate_sB);
            //SP
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_SP_tp), LLBeamCnx_SP_tp);
            Data.Write(nameof(LLBeamCnx_SP_Material), LLBeamCnx_SP_Material);
            //Bolt
            Data.Write(nameof(LLBeamCnx_SP_BP_bolts_bolt), LLBeamCnx_SP_BP_bolts_bolt);
            // The SP_BP options, with explicit <int>.
            Data.Write<int>(nameof(LLBeamCnx_SP_BP_bolts_bolt_HT), (int)LLBeamCnx_SP_BP_bolts_bolt_HT);
            Data.Write<int>(nameof(LLBeamCnx_SP_BP_bolts_bolt_VertSlot), (int)LLBeamCnx_SP_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(LLBeamCnx_SP_BP_bolts_nrow), LLBeamCnx_SP_BP_bolts_nrow);
            Data.Write(nameof(LLBeamCnx_SP_BP_bolts_ncol), LLBeamCnx_SP_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_SP_BP_bolts_spaH), LLBeamCnx_SP_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_SP_BP_bolts_spaV), LLBeamCnx_SP_BP_bolts_spaV);
            // Lev before Leh.
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_SP_BP_Lev), LLBeamCnx_SP_BP_Lev);
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_SP_BP_Leh), LLBeamCnx_SP_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_SP_a), LLBeamCnx_SP_a);
            //Weld
            Data.Write(nameof(LLBeamCnx_SP_SP_welds_Weld), LLBeamCnx_SP_SP_welds_Weld);
            Data.Write(nameof(LLBeamCnx_SP_SP_welds_Weld_D), LLBeamCnx_SP_SP_welds_Weld_D);
            // The SP eccentricity, before the DW pair.
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_SP_Eccentricity), LLBeamCnx_SP_Eccentricity);
            //WPP-SP
            Data.Write(nameof(LLBeamCnx_DW_BP_welds_Weld), LLBeamCnx_DW_BP_welds_Weld);
            // The DW weld pair of the lower left beam group.
            Data.Write(nameof(LLBeamCnx_DW_BP_welds_Weld_D), LLBeamCnx_DW_BP_welds_Weld_D);
            //Angle
            Data.Write(nameof(LLBeamCnx_CA_Angle), LLBeamCnx_CA_Angle);
            Data.Write(nameof(LLBeamCnx_CA_Material), LLBeamCnx_CA_Material);
            // The CA LongSideOnSupport flag.
            Data.Write<Boolean>(nameof(LLBeamCnx_CA_LongSideOnSupport), LLBeamCnx_CA_LongSideOnSupport);
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_CA_Eccentricity), LLBeamCnx_CA_Eccentricity);
            // WeldedToSupport, cast to int.
            Data.Write(nameof(LLBeamCnx_CA_WeldedToSupport), (int)LLBeamCnx_CA_WeldedToSupport);
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_CA_Gage), LLBeamCnx_CA_Gage);
            //Bolt
            Data.Write(nameof(LLBeamCnx_CA_SP_bolts_bolt), LLBeamCnx_CA_SP_bolts_bolt);
            // The CA_SP bolt options.
            Data.Write(nameof(LLBeamCnx_CA_SP_bolts_bolt_HT), (int)LLBeamCnx_CA_SP_bolts_bolt_HT);
            Data.Write(nameof(LLBeamCnx_CA_SP_bolts_bolt_VertSlot), (int)LLBeamCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write(nameof(LLBeamCnx_CA_SP_bolts_nrow), LLBeamCnx_CA_SP_bolts_nrow);
            Data.Write(nameof(LLBeamCnx_CA_SP_bolts_ncol), LLBeamCnx_CA_SP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_CA_SP_bolts_spaH), LLBeamCnx_CA_SP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_CA_SP_bolts_spaV), LLBeamCnx_CA_SP_bolts_spaV);
            // The CA_SP edge values.
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_CA_SP_Leh), LLBeamCnx_CA_SP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_CA_SP_Lev), LLBeamCnx_CA_SP_Lev);
            //Weld
            Data.Write(nameof(LLBeamCnx_CA_SP_welds_Weld), LLBeamCnx_CA_SP_welds_Weld);
            // The CA_SP weld pair.
            Data.Write(nameof(LLBeamCnx_CA_SP_welds_Weld_D), LLBeamCnx_CA_SP_welds_Weld_D);
            //Angle
            Data.Write(nameof(LLBeamCnx_CA_WeldedToBeam), (int)LLBeamCnx_CA_WeldedToBeam);
            Data.Write(nameof(LLBeamCnx_CA_BP_bolts_bolt), LLBeamCnx_CA_BP_bolts_bolt);
            // The CA_BP bolt options.
            Data.Write(nameof(LLBeamCnx_CA_BP_bolts_bolt_HT), (int)LLBeamCnx_CA_BP_bolts_bolt_HT);
            Data.Write(nameof(LLBeamCnx_CA_BP_bolts_bolt_VertSlot), (int)LLBeamCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(LLBeamCnx_CA_BP_bolts_nrow), LLBeamCnx_CA_BP_bolts_nrow);
            Data.Write(nameof(LLBeamCnx_CA_BP_bolts_ncol), LLBeamCnx_CA_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_CA_BP_bolts_spaH), LLBeamCnx_CA_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_CA_BP_bolts_spaV), LLBeamCnx_CA_BP_bolts_spaV);
            // The CA_BP edge values.
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_CA_BP_Leh), LLBeamCnx_CA_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_CA_BP_Lev), LLBeamCnx_CA_BP_Lev);
            //Weld
            Data.Write(nameof(LLBeamCnx_CA_BP_welds_Weld), LLBeamCnx_CA_BP_welds_Weld);
            Data.Write(nameof(LLBeamCnx_CA_BP_welds_Weld_D), LLBeamCnx_CA_BP_welds_Weld_D);
            // The last entry of the lower left brace's groups.
            QuantityRepositoryTools.Write(Data, nameof(LLBeamCnx_CA_SP_L), LLBeamCnx_CA_SP_L);

            //Lower Right brace
            // Gusset Plate
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_GussetPlate_t), LRBrace_GussetPlate_t);
            // The lower right brace detail group, the fourth and last, in the same order with
            // LRBrace_ keys.
            Data.Write(nameof(LRBrace_GussetPlate_Material), LRBrace_GussetPlate_Material);
            // Edges
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_GussetPlate_VerLength), LRBrace_GussetPlate_VerLength);
            // The horizontal length of the gusset plate edges.
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_GussetPlate_HorLength), LRBrace_GussetPlate_HorLength);
            // Reinforcement Area
            Data.Write(nameof(LRBrace_WithReinforcementArea), LRBrace_WithReinforcementArea);
            // The reinforcement sizes, not gated by the flag above.
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_ReinforcementThickness), LRBrace_ReinforcementThickness);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_ReinforcementHeight), LRBrace_ReinforcementHeight);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_ReinforcementLength), LRBrace_ReinforcementLength);
            // Weld
            Data.Write(nameof(LRBrace_ReinforcementWeld), LRBrace_ReinforcementWeld);
            // WeldD without the underscore, as for the other three braces.
            Data.Write(nameof(LRBrace_ReinforcementWeldD), LRBrace_ReinforcementWeldD);
            // Spacing
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_s), LRBrace_s);
            // Angle
            Data.Write(nameof(LRBrace_WithAngles), LRBrace_WithAngles);
            // Plate
            Data.Write(nameof(LRBrace_WithPlates), LRBrace_WithPlates);
            // DC_Welded, cast to int.
            Data.Write(nameof(LRBrace_DC_Welded), (int)LRBrace_DC_Welded);
            // Bolt
            Data.Write(nameof(LRBrace_DC_Bolts_bolt), LRBrace_DC_Bolts_bolt);
            // The DC bolt options, with explicit <int>.
            Data.Write<int>(nameof(LRBrace_DC_Bolts_bolt_HT), (int)LRBrace_DC_Bolts_bolt_HT);
            Data.Write<int>(nameof(LRBrace_DC_Bolts_bolt_VertSlot), (int)LRBrace_DC_Bolts_bolt_VertSlot);
            // ncol before nrow.
            Data.Write(nameof(LRBrace_DC_Bolts_ncol), LRBrace_DC_Bolts_ncol);
            Data.Write(nameof(LRBrace_DC_Bolts_nrow), LRBrace_DC_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_DC_Bolts_spaH), LRBrace_DC_Bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_DC_Bolts_spaV), LRBrace_DC_Bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_DC_Leh), LRBrace_DC_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_DC_Lev), LRBrace_DC_Lev);
            // Toe_L and Heel_L.
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_DC_Toe_L), LRBrace_DC_Toe_L);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_DC_Heel_L), LRBrace_DC_Heel_L);
            // Weld
            Data.Write(nameof(LRBrace_DC_Weld), LRBrace_DC_Weld);
            Data.Write(nameof(LRBrace_DC_Weld_D), LRBrace_DC_Weld_D);
            // DC_s.
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_DC_s), LRBrace_DC_s);
            //End Connection
            Data.Write(nameof(LRBrace_DC_EndConnectionType), (int)LRBrace_DC_EndConnectionType);
            // The tee connector type, cast to int.
            Data.Write(nameof(LRBrace_DC_EndTeeConnectorType), (int)LRBrace_DC_EndTeeConnectorType);
            Data.Write(nameof(LRBrace_DC_EndTeeConnectorMaterial), LRBrace_DC_EndTeeConnectorMaterial);
            Data.Write(nameof(LRBrace_DC_EndTeeSection), LRBrace_DC_EndTeeSection);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_DC_EndTeePlateThickness), LRBrace_DC_EndTeePlateThickness);
            Data.Write(nameof(LRBrace_DC_EndPlateMaterial), LRBrace_DC_EndPlateMaterial);
            // The end plate thickness.
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_DC_EndPlateThickness), LRBrace_DC_EndPlateThickness);
            Data.Write(nameof(LRBrace_DC_EndWeld), LRBrace_DC_EndWeld);
            Data.Write(nameof(LRBrace_DC_EndWeld_D), LRBrace_DC_EndWeld_D);
            // LRBraceDirectlyBoltedEndPlateSlottedWeldLength, the fourth key without the prefix
            // underscore.
            QuantityRepositoryTools.Write(Data, nameof(LRBraceDirectlyBoltedEndPlateSlottedWeldLength), LRBraceDirectlyBoltedEndPlateSlottedWeldLength);
            //Claw Angle
            Data.Write(nameof(LRBrace_Claw_Angle), LRBrace_Claw_Angle);
            Data.Write(nameof(LRBrace_Claw_Material), LRBrace_Claw_Material);
            // The claw LSOGus flag.
            Data.Write<Boolean>(nameof(LRBrace_Claw_LSOGus), LRBrace_Claw_LSOGus);
            Data.Write(nameof(LRBrace_Claw_Bolts_bolt), LRBrace_Claw_Bolts_bolt);
            Data.Write<int>(nameof(LRBrace_Claw_Bolts_bolt_HT), (int)LRBrace_Claw_Bolts_bolt_HT);
            // The single claw count.
            Data.Write(nameof(LRBrace_Claw_Bolts_nrow), LRBrace_Claw_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_Claw_Gage), LRBrace_Claw_Gage);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_Claw_Bolts_spaV), LRBrace_Claw_Bolts_spaV);
            // The claw VertSlot, after spaV.
            Data.Write<int>(nameof(LRBrace_Claw_Bolts_bolt_VertSlot), (int)LRBrace_Claw_Bolts_bolt_VertSlot);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_Claw_Leh), LRBrace_Claw_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_Claw_Lev), LRBrace_Claw_Lev);
            // The claw Ecc.
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_Claw_Ecc), LRBrace_Claw_Ecc);
            // Splice
            Data.Write(nameof(LRBrace_Splice_Material), LRBrace_Splice_Material);
            // Bolt
            Data.Write(nameof(LRBrace_Splice_Bolts_bolt), LRBrace_Splice_Bolts_bolt);
            // The splice bolt options.
            Data.Write<int>(nameof(LRBrace_Splice_Bolts_bolt_HT), (int)LRBrace_Splice_Bolts_bolt_HT);
            Data.Write(nameof(LRBrace_Splice_Bolts_ncol), LRBrace_Splice_Bolts_ncol);
            Data.Write(nameof(LRBrace_Splice_Bolts_nrow), LRBrace_Splice_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_Splice_Bolts_spaH), LRBrace_Splice_Bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_Splice_Bolts_spaV), LRBrace_Splice_Bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_Splice_Leh), LRBrace_Splice_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_Splice_Lev), LRBrace_Splice_Lev);
            // Splice_t, then the late VertSlot.
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_Splice_t), LRBrace_Splice_t);
            Data.Write<int>(nameof(LRBrace_Splice_Bolts_bolt_VertSlot), (int)LRBrace_Splice_Bolts_bolt_VertSlot);

            // Splice_Double and Splice_Ecc close the last brace detail group.
            Data.Write(nameof(LRBrace_Splice_Double), LRBrace_Splice_Double);
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_Splice_Ecc), LRBrace_Splice_Ecc);

            //Lower Right connection
            //Clip
            Data.Write<int>(nameof(LRColCnx_ClipType), (int)LRColCnx_ClipType);
            // LRBrace_GussetPlate_sC in the lower right column group.
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_GussetPlate_sC), LRBrace_GussetPlate_sC);
            //SP
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_SP_tp), LRColCnx_SP_tp);
            // The SP material, uncast.
            Data.Write(nameof(LRColCnx_SP_Material), LRColCnx_SP_Material);
            //Bolt
            Data.Write(nameof(LRColCnx_SP_BP_bolts_bolt), LRColCnx_SP_BP_bolts_bolt);
            // The SP_BP options, as int.
            Data.Write<int>(nameof(LRColCnx_SP_BP_bolts_bolt_HT), (int)LRColCnx_SP_BP_bolts_bolt_HT);
            Data.Write<int>(nameof(LRColCnx_SP_BP_bolts_bolt_VertSlot), (int)LRColCnx_SP_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(LRColCnx_SP_BP_bolts_nrow), LRColCnx_SP_BP_bolts_nrow);
            Data.Write(nameof(LRColCnx_SP_BP_bolts_ncol), LRColCnx_SP_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_SP_BP_bolts_spaH), LRColCnx_SP_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_SP_BP_bolts_spaV), LRColCnx_SP_BP_bolts_spaV);
            // Lev before Leh.
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_SP_BP_Lev), LRColCnx_SP_BP_Lev);
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_SP_BP_Leh), LRColCnx_SP_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_SP_a), LRColCnx_SP_a);
            //Weld
            Data.Write(nameof(LRColCnx_SP_SP_welds_Weld), LRColCnx_SP_SP_welds_Weld);
            Data.Write(nameof(LRColCnx_SP_SP_welds_Weld_D), LRColCnx_SP_SP_welds_Weld_D);
            // The SP eccentricity, before the DW pair.
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_SP_Eccentricity), LRColCnx_SP_Eccentricity);
            //WPP-SP
            Data.Write(nameof(LRColCnx_DW_BP_welds_Weld), LRColCnx_DW_BP_welds_Weld);
            // The DW weld pair of the lower right column group.
            Data.Write(nameof(LRColCnx_DW_BP_welds_Weld_D), LRColCnx_DW_BP_welds_Weld_D);
            //Angle
            Data.Write(nameof(LRColCnx_CA_Angle), LRColCnx_CA_Angle);
            Data.Write(nameof(LRColCnx_CA_Material), LRColCnx_CA_Material);
            // The CA LongSideOnSupport flag.
            Data.Write<Boolean>(nameof(LRColCnx_CA_LongSideOnSupport), LRColCnx_CA_LongSideOnSupport);
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_CA_Eccentricity), LRColCnx_CA_Eccentricity);
            // WeldedToSupport, cast to int.
            Data.Write(nameof(LRColCnx_CA_WeldedToSupport), (int)LRColCnx_CA_WeldedToSupport);
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_CA_Gage), LRColCnx_CA_Gage);
            //Bolt
            Data.Write(nameof(LRColCnx_CA_SP_bolts_bolt), LRColCnx_CA_SP_bolts_bolt);
            // The CA_SP bolt options.
            Data.Write(nameof(LRColCnx_CA_SP_bolts_bolt_HT), (int)LRColCnx_CA_SP_bolts_bolt_HT);
            Data.Write(nameof(LRColCnx_CA_SP_bolts_bolt_VertSlot), (int)LRColCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write(nameof(LRColCnx_CA_SP_bolts_nrow), LRColCnx_CA_SP_bolts_nrow);
            Data.Write(nameof(LRColCnx_CA_SP_bolts_ncol), LRColCnx_CA_SP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_CA_SP_bolts_spaH), LRColCnx_CA_SP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_CA_SP_bolts_spaV), LRColCnx_CA_SP_bolts_spaV);
            // Leh before Lev.
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_CA_SP_Leh), LRColCnx_CA_SP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_CA_SP_Lev), LRColCnx_CA_SP_Lev);
            //Weld
            Data.Write(nameof(LRColCnx_CA_SP_welds_Weld), LRColCnx_CA_SP_welds_Weld);
            // The CA_SP weld pair.
            Data.Write(nameof(LRColCnx_CA_SP_welds_Weld_D), LRColCnx_CA_SP_welds_Weld_D);
            //Angle
            Data.Write(nameof(LRColCnx_CA_WeldedToBeam), (int)LRColCnx_CA_WeldedToBeam);
            Data.Write(nameof(LRColCnx_CA_BP_bolts_bolt), LRColCnx_CA_BP_bolts_bolt);
            // The CA_BP bolt options.
            Data.Write(nameof(LRColCnx_CA_BP_bolts_bolt_HT), (int)LRColCnx_CA_BP_bolts_bolt_HT);
            Data.Write(nameof(LRColCnx_CA_BP_bolts_bolt_VertSlot), (int)LRColCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(LRColCnx_CA_BP_bolts_nrow), LRColCnx_CA_BP_bolts_nrow);
            Data.Write(nameof(LRColCnx_CA_BP_bolts_ncol), LRColCnx_CA_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_CA_BP_bolts_spaH), LRColCnx_CA_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_CA_BP_bolts_spaV), LRColCnx_CA_BP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_CA_BP_Leh), LRColCnx_CA_BP_Leh);
            // Lev ends the CA_BP edge values.
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_CA_BP_Lev), LRColCnx_CA_BP_Lev);
            //Weld
            Data.Write(nameof(LRColCnx_CA_BP_welds_Weld), LRColCnx_CA_BP_welds_Weld);
            Data.Write(nameof(LRColCnx_CA_BP_welds_Weld_D), LRColCnx_CA_BP_welds_Weld_D);
            // CA_SP_L closes the lower right column group.
            QuantityRepositoryTools.Write(Data, nameof(LRColCnx_CA_SP_L), LRColCnx_CA_SP_L);


            //Lower Right Beam
            //Clip
            Data.Write<int>(nameof(LRBeamCnx_ClipType), (int)LRBeamCnx_ClipType);
            // LRBrace_GussetPlate_sB opens the last group written, the lower right beam group.
            QuantityRepositoryTools.Write(Data, nameof(LRBrace_GussetPlate_sB), LRBrace_GussetPlate_sB);
            //SP
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_SP_tp), LRBeamCnx_SP_tp);
            Data.Write(nameof(LRBeamCnx_SP_Material), LRBeamCnx_SP_Material);
            //Bolt
            Data.Write(nameof(LRBeamCnx_SP_BP_bolts_bolt), LRBeamCnx_SP_BP_bolts_bolt);
            // The SP_BP options, with explicit <int>.
            Data.Write<int>(nameof(LRBeamCnx_SP_BP_bolts_bolt_HT), (int)LRBeamCnx_SP_BP_bolts_bolt_HT);
            Data.Write<int>(nameof(LRBeamCnx_SP_BP_bolts_bolt_VertSlot), (int)LRBeamCnx_SP_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(LRBeamCnx_SP_BP_bolts_nrow), LRBeamCnx_SP_BP_bolts_nrow);
            Data.Write(nameof(LRBeamCnx_SP_BP_bolts_ncol), LRBeamCnx_SP_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_SP_BP_bolts_spaH), LRBeamCnx_SP_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_SP_BP_bolts_spaV), LRBeamCnx_SP_BP_bolts_spaV);
            // Lev before Leh.
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_SP_BP_Lev), LRBeamCnx_SP_BP_Lev);
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_SP_BP_Leh), LRBeamCnx_SP_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_SP_a), LRBeamCnx_SP_a);
            //Weld
            Data.Write(nameof(LRBeamCnx_SP_SP_welds_Weld), LRBeamCnx_SP_SP_welds_Weld);
            Data.Write(nameof(LRBeamCnx_SP_SP_welds_Weld_D), LRBeamCnx_SP_SP_welds_Weld_D);
            // The SP eccentricity, before the DW pair.
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_SP_Eccentricity), LRBeamCnx_SP_Eccentricity);
            //WPP-SP
            Data.Write(nameof(LRBeamCnx_DW_BP_welds_Weld), LRBeamCnx_DW_BP_welds_Weld);
            // The DW weld pair of the lower right beam group.
            Data.Write(nameof(LRBeamCnx_DW_BP_welds_Weld_D), LRBeamCnx_DW_BP_welds_Weld_D);
            //Angle
            Data.Write(nameof(LRBeamCnx_CA_Angle), LRBeamCnx_CA_Angle);
            Data.Write(nameof(LRBeamCnx_CA_Material), LRBeamCnx_CA_Material);
            // The CA LongSideOnSupport flag.
            Data.Write<Boolean>(nameof(LRBeamCnx_CA_LongSideOnSupport), LRBeamCnx_CA_LongSideOnSupport);
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_CA_Eccentricity), LRBeamCnx_CA_Eccentricity);
            // WeldedToSupport, cast to int.
            Data.Write(nameof(LRBeamCnx_CA_WeldedToSupport), (int)LRBeamCnx_CA_WeldedToSupport);
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_CA_Gage), LRBeamCnx_CA_Gage);
            //Bolt
            Data.Write(nameof(LRBeamCnx_CA_SP_bolts_bolt), LRBeamCnx_CA_SP_bolts_bolt);
            // The CA_SP bolt options.
            Data.Write(nameof(LRBeamCnx_CA_SP_bolts_bolt_HT), (int)LRBeamCnx_CA_SP_bolts_bolt_HT);
            Data.Write(nameof(LRBeamCnx_CA_SP_bolts_bolt_VertSlot), (int)LRBeamCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write(nameof(LRBeamCnx_CA_SP_bolts_nrow), LRBeamCnx_CA_SP_bolts_nrow);
            Data.Write(nameof(LRBeamCnx_CA_SP_bolts_ncol), LRBeamCnx_CA_SP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_CA_SP_bolts_spaH), LRBeamCnx_CA_SP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_CA_SP_bolts_spaV), LRBeamCnx_CA_SP_bolts_spaV);
            // The CA_SP edge values.
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_CA_SP_Leh), LRBeamCnx_CA_SP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_CA_SP_Lev), LRBeamCnx_CA_SP_Lev);
            //Weld
            Data.Write(nameof(LRBeamCnx_CA_SP_welds_Weld), LRBeamCnx_CA_SP_welds_Weld);
            // The CA_SP weld pair.
            Data.Write(nameof(LRBeamCnx_CA_SP_welds_Weld_D), LRBeamCnx_CA_SP_welds_Weld_D);
            //Angle
            Data.Write(nameof(LRBeamCnx_CA_WeldedToBeam), (int)LRBeamCnx_CA_WeldedToBeam);
            Data.Write(nameof(LRBeamCnx_CA_BP_bolts_bolt), LRBeamCnx_CA_BP_bolts_bolt);
            // The CA_BP bolt options.
            Data.Write(nameof(LRBeamCnx_CA_BP_bolts_bolt_HT), (int)LRBeamCnx_CA_BP_bolts_bolt_HT);
            Data.Write(nameof(LRBeamCnx_CA_BP_bolts_bolt_VertSlot), (int)LRBeamCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write(nameof(LRBeamCnx_CA_BP_bolts_nrow), LRBeamCnx_CA_BP_bolts_nrow);
            Data.Write(nameof(LRBeamCnx_CA_BP_bolts_ncol), LRBeamCnx_CA_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_CA_BP_bolts_spaH), LRBeamCnx_CA_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_CA_BP_bolts_spaV), LRBeamCnx_CA_BP_bolts_spaV);
            // The CA_BP edge values.
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_CA_BP_Leh), LRBeamCnx_CA_BP_Leh);
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_CA_BP_Lev), LRBeamCnx_CA_BP_Lev);
            //Weld
            Data.Write(nameof(LRBeamCnx_CA_BP_welds_Weld), LRBeamCnx_CA_BP_welds_Weld);
            Data.Write(nameof(LRBeamCnx_CA_BP_welds_Weld_D), LRBeamCnx_CA_BP_welds_Weld_D);
            // The last entry written. When Save returns, Data holds the base entries, the loads
            // and every entry above, and nothing in this method flushes or commits Data
            // afterwards.
            QuantityRepositoryTools.Write(Data, nameof(LRBeamCnx_CA_SP_L), LRBeamCnx_CA_SP_L);
        }
    }
}
