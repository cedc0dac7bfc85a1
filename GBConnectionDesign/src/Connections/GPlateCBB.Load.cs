/*
 * Restores a GPlateCBB connection's input settings from an IData store by reading one key per
 * property and assigning the result back to that property. Load first hands the store to the base
 * SteelConnection, then has the nested Loads object fill itself, then reads keys in a fixed
 * sequence: connection-wide options, the column, the right and left beams, the geometry of the
 * four brace prefixes, the RColCnx and LColCnx settings, and finally one long block per brace
 * prefix covering its GussetPlate, DC, Claw, Splice, ColCnx and BeamCnx settings. Plain values go
 * through Data.Read, enum values are passed as int and cast back, and dimension values such as
 * spacings, thicknesses and eccentricities go through QuantityRepositoryTools.Read. Each call
 * receives only a key and that property's present value, so no line uses another line's result,
 * and the method contains no branches.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using General.DataRepository;
using QuantityRepositoryTools = General.Core.QuantityRepositoryTools;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        /// <summary>
        /// Every assignment below pairs a string key with the property of the same name, so the key
        /// text, not the C# identifier, is what ties stored data to a property. The key strings are
        /// hand-written literals rather than nameof expressions, so renaming a property leaves its
        /// key as it was, while editing a key string leaves any value stored under the old key
        /// unread, and the property then gets whatever Read returns for an absent key.
        /// </summary>
        public override void Load(IData Data)
        {
            // The base class reads its own members before any of this class's keys are touched, so
            // inherited state is restored first. Without this call every inherited setting would
            // keep the value it had before Load ran, while the derived settings below were still
            // restored.
            base.Load(Data);
            // Loads is not assigned from a return value: the existing Loads object is handed the
            // store and the key "Loads" and fills itself. The call is made on the object, so Loads
            // must already be non-null when Load runs, or this line throws a
            // NullReferenceException before any of the keys below are read.
            Loads.ReadFromRepository(Data, "Loads");
            // From here on each line follows one pattern: key, present value, assign back.
            // Data.Read's result is assigned with no cast, so for each such line Read must return
            // something assignable to that property; the present value is the only extra
            // information it receives, so what it yields for a missing key is decided inside Read.
            HasRestraint = Data.Read("HasRestraint", HasRestraint);
            // Enum settings are passed to Read as their underlying int and the result is cast
            // back, so the store holds a number, not a member name. Example: a stored 1 makes
            // Manual the GussetDimensionCalculationMethod member whose value is 1; a number
            // matching no member still casts without error, because C# enum casts do not check
            // membership, and Manual then holds an unnamed value. Renumbering the enum changes
            // what existing stored numbers mean.
            Manual = (GussetDimensionCalculationMethod)Data.Read("Manual", (int)Manual);
            // Same int round trip as Manual, here for UFMMomentAppliedToInterface; new members
            // added to that enum must leave the numbers of existing members unchanged so stored
            // integers keep selecting the same choice.
            MomentProvidedBy = (UFMMomentAppliedToInterface)Data.Read("MomentProvidedBy", (int)MomentProvidedBy);
            // SeismicProvisions and the flags after it are read with plain Data.Read and no cast;
            // none of them affects which later keys are read, since Load reads its whole key list
            // unconditionally.
            SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
            // This long key matches its property name character for character, like every other
            // key here; because it is a literal, an identifier rename does not carry over to it,
            // and the two must be kept in step by hand.
            ConsiderStaggeredBoltsBraceFlangeAndWeb = Data.Read("ConsiderStaggeredBoltsBraceFlangeAndWeb", ConsiderStaggeredBoltsBraceFlangeAndWeb);
            // HoleDeformation and ShearedEdges are read once for the whole connection, unlike the
            // hole types stored per bolt group in the *_bolt_HT keys later on.
            HoleDeformation = Data.Read("HoleDeformation", HoleDeformation);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            // Continuous is read on its own; Load does not compare it with HasRightBeam,
            // HasLeftBeam or any other flag, so any combination found in the store is accepted
            // exactly as read.
            Continuous = Data.Read("Continuous", Continuous);
            // The beam and brace presence flags are only stored here; Load never consults them.
            // Example: with HasLeftBeam false, LeftBeam_Section, the LeftBeam coping values and
            // every LColCnx key are still looked up and assigned.
            HasRightBeam = Data.Read("HasRightBeam", HasRightBeam);
            HasLeftBeam = Data.Read("HasLeftBeam", HasLeftBeam);
            // One presence flag per brace prefix UR, UL, LL and LR; each prefix returns as the
            // start of that brace's geometry keys and of its long connection block, and the four
            // blocks use the same suffixes, so a suffix change for one brace normally has to be
            // repeated for the other three.
            HasURBrace = Data.Read("HasURBrace", HasURBrace);
            HasULBrace = Data.Read("HasULBrace", HasULBrace);
            HasLLBrace = Data.Read("HasLLBrace", HasLLBrace);
            HasLRBrace = Data.Read("HasLRBrace", HasLRBrace);
            // AlignBeams is the last connection-wide setting; every key after it carries a member
            // or connection prefix such as Column_, RightBeam_, URBrace_ or RColCnx_.
            AlignBeams = Data.Read("AlignBeams", AlignBeams);
            // Column settings: section and material as plain values, then orientation and flange
            // position through the int-to-enum round trip, then IsColumnEnd. Unlike the two beams,
            // the column has no coping keys in this list.
            Column_Section = Data.Read("Column_Section", Column_Section);
            Column_Material = Data.Read("Column_Material", Column_Material);
            // ColumnOrientation is read as an int and cast to SupportOrientation; a stored number
            // with no matching member still casts without error, so any check on the orientation
            // has to happen after loading.
            ColumnOrientation = (SupportOrientation)Data.Read("ColumnOrientation", (int)ColumnOrientation);
            // SupportingMemberFlangePosition uses the same BuiltUpIFlangePosition enum as
            // RightBeamFlangePosition and LeftBeamFlangePosition, so one enum numbering governs
            // all three keys; renumbering it shifts the meaning of stored values for the column
            // and both beams at once.
            SupportingMemberFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportingMemberFlangePosition", (int)SupportingMemberFlangePosition);
            // IsColumnEnd closes the column settings and, like the flags above, is stored without
            // influencing any later read.
            IsColumnEnd = Data.Read("IsColumnEnd", IsColumnEnd);
            // Right beam block: section, material and flange position, then four coping values.
            // Section and material go through Data.Read, while the coping values go through
            // QuantityRepositoryTools, which is how this method separates dimension values from
            // the rest.
            RightBeam_Section = Data.Read("RightBeam_Section", RightBeam_Section);
            RightBeam_Material = Data.Read("RightBeam_Material", RightBeam_Material);
            RightBeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("RightBeamFlangePosition", (int)RightBeamFlangePosition);
            // QuantityRepositoryTools.Read, reached through the alias in the using list, takes the
            // store as its first argument instead of being called on Data. The four coping keys
            // dc1, ct, dc2 and cb are read separately, and Load does not relate them to each
            // other, so whatever values come back are accepted as they are.
            RightBeam_Coped_dc1 = QuantityRepositoryTools.Read(Data, "RightBeam_Coped_dc1", RightBeam_Coped_dc1);
            RightBeam_Coped_ct = QuantityRepositoryTools.Read(Data, "RightBeam_Coped_ct", RightBeam_Coped_ct);
            RightBeam_Coped_dc2 = QuantityRepositoryTools.Read(Data, "RightBeam_Coped_dc2", RightBeam_Coped_dc2);
            RightBeam_Coped_cb = QuantityRepositoryTools.Read(Data, "RightBeam_Coped_cb", RightBeam_Coped_cb);
            // Left beam block uses the same suffixes as the right beam block with the LeftBeam
            // prefix, so comparing the two line by line shows whether a key was added to one side
            // only.
            LeftBeam_Section = Data.Read("LeftBeam_Section", LeftBeam_Section);
            LeftBeam_Material = Data.Read("LeftBeam_Material", LeftBeam_Material);
            // LeftBeamFlangePosition uses the same int round trip and the same enum as the right
            // beam and column flange positions.
            LeftBeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
            // The left beam's four coping values go through QuantityRepositoryTools exactly as the
            // right beam's do; there is no shared coping setting, so the two beams can load
            // different coping values.
            LeftBeam_Coped_dc1 = QuantityRepositoryTools.Read(Data, "LeftBeam_Coped_dc1", LeftBeam_Coped_dc1);
            LeftBeam_Coped_ct = QuantityRepositoryTools.Read(Data, "LeftBeam_Coped_ct", LeftBeam_Coped_ct);
            LeftBeam_Coped_dc2 = QuantityRepositoryTools.Read(Data, "LeftBeam_Coped_dc2", LeftBeam_Coped_dc2);
            LeftBeam_Coped_cb = QuantityRepositoryTools.Read(Data, "LeftBeam_Coped_cb", LeftBeam_Coped_cb);
            // URBrace geometry block: section and material, slope angle, rotation, four flags,
            // then the dimension values through QuantityRepositoryTools. Each of the four brace
            // geometry blocks reads fifteen keys with identical suffixes, and each brace's
            // connection details are read much later in its own block, not here.
            URBrace_Section = Data.Read("URBrace_Section", URBrace_Section);
            URBrace_Material = Data.Read("URBrace_Material", URBrace_Material);
            // The (double) cast on the present value selects the double-typed form of the call
            // whatever the property's declared type is, and the result is assigned back without a
            // cast, so the property must accept that result. Each brace has its own SlopeAngle
            // key, so the four braces can load different angles.
            URBrace_SlopeAngle = Data.Read("URBrace_SlopeAngle", (double)URBrace_SlopeAngle);
            // Brace rotation is stored as the number of a BraceRotationAngle member, like the
            // other enums; a number with no matching member still casts without error and leaves
            // URBrace_Rotation holding an unnamed value.
            URBrace_Rotation = (BraceRotationAngle)Data.Read("URBrace_Rotation", (int)URBrace_Rotation);
            // DoubleSection, OSL, LSOG and Invert are four independent plain reads; setting one in
            // the store does not force or clear any of the others in this method.
            URBrace_DoubleSection = Data.Read("URBrace_DoubleSection", URBrace_DoubleSection);
            URBrace_OSL = Data.Read("URBrace_OSL", URBrace_OSL);
            URBrace_LSOG = Data.Read("URBrace_LSOG", URBrace_LSOG);
            URBrace_Invert = Data.Read("URBrace_Invert", URBrace_Invert);
            // From dV onward the brace values go through QuantityRepositoryTools instead of
            // Data.Read; moving one of these keys to Data.Read would bypass whatever handling that
            // helper applies to dimension values.
            URBrace_dV = QuantityRepositoryTools.Read(Data, "URBrace_dV", URBrace_dV);
            URBrace_Length = QuantityRepositoryTools.Read(Data, "URBrace_Length", URBrace_Length);
            // WP_x and WP_y are two separate keys rather than one point value, so each coordinate
            // is restored on its own, and a store holding only one of them leaves the other to
            // QuantityRepositoryTools' handling of an absent key.
            URBrace_WP_x = QuantityRepositoryTools.Read(Data, "URBrace_WP_x", URBrace_WP_x);
            URBrace_WP_y = QuantityRepositoryTools.Read(Data, "URBrace_WP_y", URBrace_WP_y);
            // Le, LeS and LeI close each brace geometry block. The brace's other GussetPlate keys,
            // such as t, Material, VerLength and HorLength, are not here; they open that brace's
            // connection block further down, so all GussetPlate keys of one brace are split across
            // two places.
            URBrace_GussetPlate_Le = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_Le", URBrace_GussetPlate_Le);
            URBrace_GussetPlate_LeS = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_LeS", URBrace_GussetPlate_LeS);
            URBrace_GussetPlate_LeI = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_LeI", URBrace_GussetPlate_LeI);
            // ULBrace geometry: same fifteen suffixes in the same order as URBrace, only the
            // prefix differs. A suffix added to one brace geometry block and missing from another
            // leaves that brace's new property with the value it had before Load ran.
            ULBrace_Section = Data.Read("ULBrace_Section", ULBrace_Section);
            ULBrace_Material = Data.Read("ULBrace_Material", ULBrace_Material);
            // Same explicit double cast as URBrace_SlopeAngle; keeping the cast on every
            // SlopeAngle line keeps all four braces on the same form of the call.
            ULBrace_SlopeAngle = Data.Read("ULBrace_SlopeAngle", (double)ULBrace_SlopeAngle);
            ULBrace_Rotation = (BraceRotationAngle)Data.Read("ULBrace_Rotation", (int)ULBrace_Rotation);
            ULBrace_DoubleSection = Data.Read("ULBrace_DoubleSection", ULBrace_DoubleSection);
            ULBrace_OSL = Data.Read("ULBrace_OSL", ULBrace_OSL);
            ULBrace_LSOG = Data.Read("ULBrace_LSOG", ULBrace_LSOG);
            ULBrace_Invert = Data.Read("ULBrace_Invert", ULBrace_Invert);
            // ULBrace dimension values, read through QuantityRepositoryTools in the same order as
            // URBrace's.
            ULBrace_dV = QuantityRepositoryTools.Read(Data, "ULBrace_dV", ULBrace_dV);
            ULBrace_Length = QuantityRepositoryTools.Read(Data, "ULBrace_Length", ULBrace_Length);
            ULBrace_WP_x = QuantityRepositoryTools.Read(Data, "ULBrace_WP_x", ULBrace_WP_x);
            ULBrace_WP_y = QuantityRepositoryTools.Read(Data, "ULBrace_WP_y", ULBrace_WP_y);
            ULBrace_GussetPlate_Le = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_Le", ULBrace_GussetPlate_Le);
            ULBrace_GussetPlate_LeS = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_LeS", ULBrace_GussetPlate_LeS);
            ULBrace_GussetPlate_LeI = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_LeI", ULBrace_GussetPlate_LeI);
            // LLBrace geometry block, identical in shape to URBrace and ULBrace; section and
            // material are plain values, rotation is an int round trip, and the rest follow the
            // same split between Data.Read and QuantityRepositoryTools.
            LLBrace_Section = Data.Read("LLBrace_Section", LLBrace_Section);
            LLBrace_Material = Data.Read("LLBrace_Material", LLBrace_Material);
            LLBrace_SlopeAngle = Data.Read("LLBrace_SlopeAngle", (double)LLBrace_SlopeAngle);
            // LLBrace_Rotation shares the BraceRotationAngle numbering with the other three
            // braces, so a change to that enum affects all four rotation keys.
            LLBrace_Rotation = (BraceRotationAngle)Data.Read("LLBrace_Rotation", (int)LLBrace_Rotation);
            LLBrace_DoubleSection = Data.Read("LLBrace_DoubleSection", LLBrace_DoubleSection);
            LLBrace_OSL = Data.Read("LLBrace_OSL", LLBrace_OSL);
            LLBrace_LSOG = Data.Read("LLBrace_LSOG", LLBrace_LSOG);
            LLBrace_Invert = Data.Read("LLBrace_Invert", LLBrace_Invert);
            LLBrace_dV = QuantityRepositoryTools.Read(Data, "LLBrace_dV", LLBrace_dV);
            LLBrace_Length = QuantityRepositoryTools.Read(Data, "LLBrace_Length", LLBrace_Length);
            LLBrace_WP_x = QuantityRepositoryTools.Read(Data, "LLBrace_WP_x", LLBrace_WP_x);
            LLBrace_WP_y = QuantityRepositoryTools.Read(Data, "LLBrace_WP_y", LLBrace_WP_y);
            LLBrace_GussetPlate_Le = QuantityRepositoryTools.Read(Data, "LLBrace_GussetPlate_Le", LLBrace_GussetPlate_Le);
            LLBrace_GussetPlate_LeS = QuantityRepositoryTools.Read(Data, "LLBrace_GussetPlate_LeS", LLBrace_GussetPlate_LeS);
            LLBrace_GussetPlate_LeI = QuantityRepositoryTools.Read(Data, "LLBrace_GussetPlate_LeI", LLBrace_GussetPlate_LeI);
            // LRBrace is the fourth and last geometry block; after it the method moves from member
            // geometry to connection settings, starting with the RColCnx and LColCnx prefixes.
            LRBrace_Section = Data.Read("LRBrace_Section", LRBrace_Section);
            LRBrace_Material = Data.Read("LRBrace_Material", LRBrace_Material);
            LRBrace_SlopeAngle = Data.Read("LRBrace_SlopeAngle", (double)LRBrace_SlopeAngle);
            LRBrace_Rotation = (BraceRotationAngle)Data.Read("LRBrace_Rotation", (int)LRBrace_Rotation);
            LRBrace_DoubleSection = Data.Read("LRBrace_DoubleSection", LRBrace_DoubleSection);
            LRBrace_OSL = Data.Read("LRBrace_OSL", LRBrace_OSL);
            LRBrace_LSOG = Data.Read("LRBrace_LSOG", LRBrace_LSOG);
            LRBrace_Invert = Data.Read("LRBrace_Invert", LRBrace_Invert);
            LRBrace_dV = QuantityRepositoryTools.Read(Data, "LRBrace_dV", LRBrace_dV);
            LRBrace_Length = QuantityRepositoryTools.Read(Data, "LRBrace_Length", LRBrace_Length);
            LRBrace_WP_x = QuantityRepositoryTools.Read(Data, "LRBrace_WP_x", LRBrace_WP_x);
            LRBrace_WP_y = QuantityRepositoryTools.Read(Data, "LRBrace_WP_y", LRBrace_WP_y);
            LRBrace_GussetPlate_Le = QuantityRepositoryTools.Read(Data, "LRBrace_GussetPlate_Le", LRBrace_GussetPlate_Le);
            LRBrace_GussetPlate_LeS = QuantityRepositoryTools.Read(Data, "LRBrace_GussetPlate_LeS", LRBrace_GussetPlate_LeS);
            LRBrace_GussetPlate_LeI = QuantityRepositoryTools.Read(Data, "LRBrace_GussetPlate_LeI", LRBrace_GussetPlate_LeI);
            // RColCnx block: ClipType is read first as a GussetConnectorType integer, but every SP
            // and CA key after it is read regardless of that value, so both the SP-prefixed and
            // the CA-prefixed settings are restored whichever clip type is selected.
            RColCnx_ClipType = (GussetConnectorType)Data.Read("RColCnx_ClipType", (int)RColCnx_ClipType);
            // RightBeam_s is read inside the RColCnx block rather than with the other RightBeam
            // keys; the key is fixed by its string, so where the line sits in the list does not
            // change which stored value it picks up.
            RightBeam_s = QuantityRepositoryTools.Read(Data, "RightBeam_s", RightBeam_s);
            // SP_tp goes through QuantityRepositoryTools while the SP material just after it is a
            // plain Data.Read value.
            RColCnx_SP_tp = QuantityRepositoryTools.Read(Data, "RColCnx_SP_tp", RColCnx_SP_tp);
            RColCnx_SP_Material = Data.Read("RColCnx_SP_Material", RColCnx_SP_Material);
            // Each bolt group is described by a run of suffixes: bolt, bolt_HT as a HoleTypes
            // integer, bolt_VertSlot as a SlotDirection integer, nrow, ncol, spaH and spaV. The
            // bolt itself and the two counts are plain reads, the two enums use the int round
            // trip, and the spacings go through QuantityRepositoryTools.
            RColCnx_SP_BP_bolts_bolt = Data.Read("RColCnx_SP_BP_bolts_bolt", RColCnx_SP_BP_bolts_bolt);
            RColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)Data.Read("RColCnx_SP_BP_bolts_bolt_HT", (int)RColCnx_SP_BP_bolts_bolt_HT);
            RColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("RColCnx_SP_BP_bolts_bolt_VertSlot", (int)RColCnx_SP_BP_bolts_bolt_VertSlot);
            // nrow and ncol are read as plain values with no range check in Load; a zero or
            // negative count from the store is assigned as given, so any later code that builds a
            // bolt pattern from them sees exactly what was stored.
            RColCnx_SP_BP_bolts_nrow = Data.Read("RColCnx_SP_BP_bolts_nrow", RColCnx_SP_BP_bolts_nrow);
            RColCnx_SP_BP_bolts_ncol = Data.Read("RColCnx_SP_BP_bolts_ncol", RColCnx_SP_BP_bolts_ncol);
            RColCnx_SP_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "RColCnx_SP_BP_bolts_spaH", RColCnx_SP_BP_bolts_spaH);
            RColCnx_SP_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "RColCnx_SP_BP_bolts_spaV", RColCnx_SP_BP_bolts_spaV);
            // In the SP_BP group Lev is read before Leh, while the CA groups below read Leh before
            // Lev; the keys are distinct strings, so the different order does not change which
            // property each value lands in.
            RColCnx_SP_BP_Lev = QuantityRepositoryTools.Read(Data, "RColCnx_SP_BP_Lev", RColCnx_SP_BP_Lev);
            RColCnx_SP_BP_Leh = QuantityRepositoryTools.Read(Data, "RColCnx_SP_BP_Leh", RColCnx_SP_BP_Leh);
            RColCnx_SP_a = QuantityRepositoryTools.Read(Data, "RColCnx_SP_a", RColCnx_SP_a);
            // Each weld is stored under two keys, the weld and a _D companion, and both are plain
            // Data.Read values rather than QuantityRepositoryTools reads, even though they sit
            // among dimension keys.
            RColCnx_SP_SP_welds_Weld = Data.Read("RColCnx_SP_SP_welds_Weld", RColCnx_SP_SP_welds_Weld);
            RColCnx_SP_SP_welds_Weld_D = Data.Read("RColCnx_SP_SP_welds_Weld_D", RColCnx_SP_SP_welds_Weld_D);
            // SP_Eccentricity closes the SP group for RColCnx. Unlike the brace ColCnx and BeamCnx
            // blocks later, RColCnx has no DW_BP weld keys between its SP and CA groups.
            RColCnx_SP_Eccentricity = QuantityRepositoryTools.Read(Data, "RColCnx_SP_Eccentricity", RColCnx_SP_Eccentricity);
            // CA group: angle, material and LongSideOnSupport are plain values, eccentricity and
            // gage go through QuantityRepositoryTools, and two ConnectionTypes integers are read
            // just before the CA_SP keys and just before the CA_BP keys respectively.
            RColCnx_CA_Angle = Data.Read("RColCnx_CA_Angle", RColCnx_CA_Angle);
            RColCnx_CA_Material = Data.Read("RColCnx_CA_Material", RColCnx_CA_Material);
            RColCnx_CA_LongSideOnSupport = Data.Read("RColCnx_CA_LongSideOnSupport", RColCnx_CA_LongSideOnSupport);
            RColCnx_CA_Eccentricity = QuantityRepositoryTools.Read(Data, "RColCnx_CA_Eccentricity", RColCnx_CA_Eccentricity);
            // WeldedToSupport is read as a ConnectionTypes integer, and both the CA_SP bolt keys
            // and the CA_SP weld pair after it are read whatever its value, so the bolted and
            // welded descriptions are restored side by side.
            RColCnx_CA_WeldedToSupport = (ConnectionTypes)Data.Read("RColCnx_CA_WeldedToSupport", (int)RColCnx_CA_WeldedToSupport);
            RColCnx_CA_Gage = QuantityRepositoryTools.Read(Data, "RColCnx_CA_Gage", RColCnx_CA_Gage);
            // CA_SP bolt group: the same bolt suffix run as the SP_BP group above, under a
            // different prefix, so each group's bolt, hole type and slot direction are stored
            // separately.
            RColCnx_CA_SP_bolts_bolt = Data.Read("RColCnx_CA_SP_bolts_bolt", RColCnx_CA_SP_bolts_bolt);
            RColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)Data.Read("RColCnx_CA_SP_bolts_bolt_HT", (int)RColCnx_CA_SP_bolts_bolt_HT);
            RColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("RColCnx_CA_SP_bolts_bolt_VertSlot", (int)RColCnx_CA_SP_bolts_bolt_VertSlot);
            RColCnx_CA_SP_bolts_nrow = Data.Read("RColCnx_CA_SP_bolts_nrow", RColCnx_CA_SP_bolts_nrow);
            RColCnx_CA_SP_bolts_ncol = Data.Read("RColCnx_CA_SP_bolts_ncol", RColCnx_CA_SP_bolts_ncol);
            RColCnx_CA_SP_bolts_spaH = QuantityRepositoryTools.Read(Data, "RColCnx_CA_SP_bolts_spaH", RColCnx_CA_SP_bolts_spaH);
            RColCnx_CA_SP_bolts_spaV = QuantityRepositoryTools.Read(Data, "RColCnx_CA_SP_bolts_spaV", RColCnx_CA_SP_bolts_spaV);
            RColCnx_CA_SP_Leh = QuantityRepositoryTools.Read(Data, "RColCnx_CA_SP_Leh", RColCnx_CA_SP_Leh);
            RColCnx_CA_SP_Lev = QuantityRepositoryTools.Read(Data, "RColCnx_CA_SP_Lev", RColCnx_CA_SP_Lev);
            // The CA_SP weld pair follows the CA_SP bolt group; Load keeps both even though
            // WeldedToSupport already records a connection type.
            RColCnx_CA_SP_welds_Weld = Data.Read("RColCnx_CA_SP_welds_Weld", RColCnx_CA_SP_welds_Weld);
            RColCnx_CA_SP_welds_Weld_D = Data.Read("RColCnx_CA_SP_welds_Weld_D", RColCnx_CA_SP_welds_Weld_D);
            // WeldedToBeam is read independently of WeldedToSupport, so the store can hold
            // different ConnectionTypes values for the CA_SP keys and the CA_BP keys.
            RColCnx_CA_WeldedToBeam = (ConnectionTypes)Data.Read("RColCnx_CA_WeldedToBeam", (int)RColCnx_CA_WeldedToBeam);
            // CA_BP bolt group, with the same suffix run and the same Leh-before-Lev order as the
            // CA_SP group.
            RColCnx_CA_BP_bolts_bolt = Data.Read("RColCnx_CA_BP_bolts_bolt", RColCnx_CA_BP_bolts_bolt);
            RColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)Data.Read("RColCnx_CA_BP_bolts_bolt_HT", (int)RColCnx_CA_BP_bolts_bolt_HT);
            RColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("RColCnx_CA_BP_bolts_bolt_VertSlot", (int)RColCnx_CA_BP_bolts_bolt_VertSlot);
            RColCnx_CA_BP_bolts_nrow = Data.Read("RColCnx_CA_BP_bolts_nrow", RColCnx_CA_BP_bolts_nrow);
            RColCnx_CA_BP_bolts_ncol = Data.Read("RColCnx_CA_BP_bolts_ncol", RColCnx_CA_BP_bolts_ncol);
            RColCnx_CA_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "RColCnx_CA_BP_bolts_spaH", RColCnx_CA_BP_bolts_spaH);
            RColCnx_CA_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "RColCnx_CA_BP_bolts_spaV", RColCnx_CA_BP_bolts_spaV);
            RColCnx_CA_BP_Leh = QuantityRepositoryTools.Read(Data, "RColCnx_CA_BP_Leh", RColCnx_CA_BP_Leh);
            RColCnx_CA_BP_Lev = QuantityRepositoryTools.Read(Data, "RColCnx_CA_BP_Lev", RColCnx_CA_BP_Lev);
            // CA_BP weld pair, following the weld-plus-_D pattern used by every weld in the
            // RColCnx block.
            RColCnx_CA_BP_welds_Weld = Data.Read("RColCnx_CA_BP_welds_Weld", RColCnx_CA_BP_welds_Weld);
            RColCnx_CA_BP_welds_Weld_D = Data.Read("RColCnx_CA_BP_welds_Weld_D", RColCnx_CA_BP_welds_Weld_D);
            // CA_SP_L is read last in the block, after all CA_BP keys, even though its prefix is
            // CA_SP; a search or edit over the CA_SP keys must include this line, which sits apart
            // from the rest of its group.
            RColCnx_CA_SP_L = QuantityRepositoryTools.Read(Data, "RColCnx_CA_SP_L", RColCnx_CA_SP_L);
            // LColCnx block: same keys and order as RColCnx with the L prefix, including
            // LeftBeam_s read inside it; like RColCnx it has no DW_BP weld keys.
            LColCnx_ClipType = (GussetConnectorType)Data.Read("LColCnx_ClipType", (int)LColCnx_ClipType);
            LeftBeam_s = QuantityRepositoryTools.Read(Data, "LeftBeam_s", LeftBeam_s);
            LColCnx_SP_tp = QuantityRepositoryTools.Read(Data, "LColCnx_SP_tp", LColCnx_SP_tp);
            LColCnx_SP_Material = Data.Read("LColCnx_SP_Material", LColCnx_SP_Material);
            // LColCnx SP_BP bolt group, again with Lev read before Leh as in RColCnx.
            LColCnx_SP_BP_bolts_bolt = Data.Read("LColCnx_SP_BP_bolts_bolt", LColCnx_SP_BP_bolts_bolt);
            LColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)Data.Read("LColCnx_SP_BP_bolts_bolt_HT", (int)LColCnx_SP_BP_bolts_bolt_HT);
            LColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LColCnx_SP_BP_bolts_bolt_VertSlot", (int)LColCnx_SP_BP_bolts_bolt_VertSlot);
            LColCnx_SP_BP_bolts_nrow = Data.Read("LColCnx_SP_BP_bolts_nrow", LColCnx_SP_BP_bolts_nrow);
            LColCnx_SP_BP_bolts_ncol = Data.Read("LColCnx_SP_BP_bolts_ncol", LColCnx_SP_BP_bolts_ncol);
            LColCnx_SP_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LColCnx_SP_BP_bolts_spaH", LColCnx_SP_BP_bolts_spaH);
            LColCnx_SP_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LColCnx_SP_BP_bolts_spaV", LColCnx_SP_BP_bolts_spaV);
            LColCnx_SP_BP_Lev = QuantityRepositoryTools.Read(Data, "LColCnx_SP_BP_Lev", LColCnx_SP_BP_Lev);
            LColCnx_SP_BP_Leh = QuantityRepositoryTools.Read(Data, "LColCnx_SP_BP_Leh", LColCnx_SP_BP_Leh);
            LColCnx_SP_a = QuantityRepositoryTools.Read(Data, "LColCnx_SP_a", LColCnx_SP_a);
            LColCnx_SP_SP_welds_Weld = Data.Read("LColCnx_SP_SP_welds_Weld", LColCnx_SP_SP_welds_Weld);
            LColCnx_SP_SP_welds_Weld_D = Data.Read("LColCnx_SP_SP_welds_Weld_D", LColCnx_SP_SP_welds_Weld_D);
            LColCnx_SP_Eccentricity = QuantityRepositoryTools.Read(Data, "LColCnx_SP_Eccentricity", LColCnx_SP_Eccentricity);
            // LColCnx CA group, same suffix order as the RColCnx CA group, with WeldedToSupport
            // and WeldedToBeam as separate ConnectionTypes integers.
            LColCnx_CA_Angle = Data.Read("LColCnx_CA_Angle", LColCnx_CA_Angle);
            LColCnx_CA_Material = Data.Read("LColCnx_CA_Material", LColCnx_CA_Material);
            LColCnx_CA_LongSideOnSupport = Data.Read("LColCnx_CA_LongSideOnSupport", LColCnx_CA_LongSideOnSupport);
            LColCnx_CA_Eccentricity = QuantityRepositoryTools.Read(Data, "LColCnx_CA_Eccentricity", LColCnx_CA_Eccentricity);
            LColCnx_CA_WeldedToSupport = (ConnectionTypes)Data.Read("LColCnx_CA_WeldedToSupport", (int)LColCnx_CA_WeldedToSupport);
            LColCnx_CA_Gage = QuantityRepositoryTools.Read(Data, "LColCnx_CA_Gage", LColCnx_CA_Gage);
            LColCnx_CA_SP_bolts_bolt = Data.Read("LColCnx_CA_SP_bolts_bolt", LColCnx_CA_SP_bolts_bolt);
            LColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)Data.Read("LColCnx_CA_SP_bolts_bolt_HT", (int)LColCnx_CA_SP_bolts_bolt_HT);
            LColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LColCnx_CA_SP_bolts_bolt_VertSlot", (int)LColCnx_CA_SP_bolts_bolt_VertSlot);
            LColCnx_CA_SP_bolts_nrow = Data.Read("LColCnx_CA_SP_bolts_nrow", LColCnx_CA_SP_bolts_nrow);
            LColCnx_CA_SP_bolts_ncol = Data.Read("LColCnx_CA_SP_bolts_ncol", LColCnx_CA_SP_bolts_ncol);
            LColCnx_CA_SP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LColCnx_CA_SP_bolts_spaH", LColCnx_CA_SP_bolts_spaH);
            LColCnx_CA_SP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LColCnx_CA_SP_bolts_spaV", LColCnx_CA_SP_bolts_spaV);
            LColCnx_CA_SP_Leh = QuantityRepositoryTools.Read(Data, "LColCnx_CA_SP_Leh", LColCnx_CA_SP_Leh);
            LColCnx_CA_SP_Lev = QuantityRepositoryTools.Read(Data, "LColCnx_CA_SP_Lev", LColCnx_CA_SP_Lev);
            LColCnx_CA_SP_welds_Weld = Data.Read("LColCnx_CA_SP_welds_Weld", LColCnx_CA_SP_welds_Weld);
            LColCnx_CA_SP_welds_Weld_D = Data.Read("LColCnx_CA_SP_welds_Weld_D", LColCnx_CA_SP_welds_Weld_D);
            LColCnx_CA_WeldedToBeam = (ConnectionTypes)Data.Read("LColCnx_CA_WeldedToBeam", (int)LColCnx_CA_WeldedToBeam);
            // LColCnx CA_BP bolt group; the int round trips for HoleTypes and SlotDirection here
            // share their enum numbering with every other bolt group in the method.
            LColCnx_CA_BP_bolts_bolt = Data.Read("LColCnx_CA_BP_bolts_bolt", LColCnx_CA_BP_bolts_bolt);
            LColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)Data.Read("LColCnx_CA_BP_bolts_bolt_HT", (int)LColCnx_CA_BP_bolts_bolt_HT);
            LColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LColCnx_CA_BP_bolts_bolt_VertSlot", (int)LColCnx_CA_BP_bolts_bolt_VertSlot);
            LColCnx_CA_BP_bolts_nrow = Data.Read("LColCnx_CA_BP_bolts_nrow", LColCnx_CA_BP_bolts_nrow);
            LColCnx_CA_BP_bolts_ncol = Data.Read("LColCnx_CA_BP_bolts_ncol", LColCnx_CA_BP_bolts_ncol);
            LColCnx_CA_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LColCnx_CA_BP_bolts_spaH", LColCnx_CA_BP_bolts_spaH);
            LColCnx_CA_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LColCnx_CA_BP_bolts_spaV", LColCnx_CA_BP_bolts_spaV);
            LColCnx_CA_BP_Leh = QuantityRepositoryTools.Read(Data, "LColCnx_CA_BP_Leh", LColCnx_CA_BP_Leh);
            LColCnx_CA_BP_Lev = QuantityRepositoryTools.Read(Data, "LColCnx_CA_BP_Lev", LColCnx_CA_BP_Lev);
            LColCnx_CA_BP_welds_Weld = Data.Read("LColCnx_CA_BP_welds_Weld", LColCnx_CA_BP_welds_Weld);
            LColCnx_CA_BP_welds_Weld_D = Data.Read("LColCnx_CA_BP_welds_Weld_D", LColCnx_CA_BP_welds_Weld_D);
            // Last LColCnx key, again CA_SP_L placed after the CA_BP group.
            LColCnx_CA_SP_L = QuantityRepositoryTools.Read(Data, "LColCnx_CA_SP_L", LColCnx_CA_SP_L);
            // Start of the URBrace connection block, the longest run in the method: GussetPlate
            // thickness, material and two plate lengths, reinforcement, DC, claw and splice
            // settings, then URColCnx and URBeamCnx. ULBrace, LLBrace and LRBrace repeat the same
            // run with their own prefixes.
            URBrace_GussetPlate_t = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_t", URBrace_GussetPlate_t);
            URBrace_GussetPlate_Material = Data.Read("URBrace_GussetPlate_Material", URBrace_GussetPlate_Material);
            URBrace_GussetPlate_VerLength = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_VerLength", URBrace_GussetPlate_VerLength);
            URBrace_GussetPlate_HorLength = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_HorLength", URBrace_GussetPlate_HorLength);
            // WithReinforcementArea is a plain flag, and the reinforcement thickness, height,
            // length and weld pair after it are read whether it is set or not.
            URBrace_WithReinforcementArea = Data.Read("URBrace_WithReinforcementArea", URBrace_WithReinforcementArea);
            URBrace_ReinforcementThickness = QuantityRepositoryTools.Read(Data, "URBrace_ReinforcementThickness", URBrace_ReinforcementThickness);
            URBrace_ReinforcementHeight = QuantityRepositoryTools.Read(Data, "URBrace_ReinforcementHeight", URBrace_ReinforcementHeight);
            URBrace_ReinforcementLength = QuantityRepositoryTools.Read(Data, "URBrace_ReinforcementLength", URBrace_ReinforcementLength);
            // The reinforcement weld companion key is ReinforcementWeldD, without the underscore
            // used by the _Weld_D keys elsewhere; the string must stay exactly as written to match
            // the data stored under it.
            URBrace_ReinforcementWeld = Data.Read("URBrace_ReinforcementWeld", URBrace_ReinforcementWeld);
            URBrace_ReinforcementWeldD = Data.Read("URBrace_ReinforcementWeldD", URBrace_ReinforcementWeldD);
            URBrace_s = QuantityRepositoryTools.Read(Data, "URBrace_s", URBrace_s);
            // WithAngles and WithPlates are two separate flags rather than one enum, so the store
            // can set both, neither or one of them, and Load does not reconcile them.
            URBrace_WithAngles = Data.Read("URBrace_WithAngles", URBrace_WithAngles);
            URBrace_WithPlates = Data.Read("URBrace_WithPlates", URBrace_WithPlates);
            // DC_Welded uses the ConnectionTypes enum like the CA WeldedTo keys; whatever value it
            // holds, the DC bolt group, the toe and heel lengths and the DC weld pair after it are
            // all read.
            URBrace_DC_Welded = (ConnectionTypes)Data.Read("URBrace_DC_Welded", (int)URBrace_DC_Welded);
            URBrace_DC_Bolts_bolt = Data.Read("URBrace_DC_Bolts_bolt", URBrace_DC_Bolts_bolt);
            URBrace_DC_Bolts_bolt_HT = (HoleTypes)Data.Read("URBrace_DC_Bolts_bolt_HT", (int)URBrace_DC_Bolts_bolt_HT);
            URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("URBrace_DC_Bolts_bolt_VertSlot", (int)URBrace_DC_Bolts_bolt_VertSlot);
            // In the DC and Splice bolt groups ncol is read before nrow, the reverse of the column
            // and beam clip groups; because the keys differ, this changes nothing about which
            // value each property receives.
            URBrace_DC_Bolts_ncol = Data.Read("URBrace_DC_Bolts_ncol", URBrace_DC_Bolts_ncol);
            URBrace_DC_Bolts_nrow = Data.Read("URBrace_DC_Bolts_nrow", URBrace_DC_Bolts_nrow);
            URBrace_DC_Bolts_spaH = QuantityRepositoryTools.Read(Data, "URBrace_DC_Bolts_spaH", URBrace_DC_Bolts_spaH);
            URBrace_DC_Bolts_spaV = QuantityRepositoryTools.Read(Data, "URBrace_DC_Bolts_spaV", URBrace_DC_Bolts_spaV);
            URBrace_DC_Leh = QuantityRepositoryTools.Read(Data, "URBrace_DC_Leh", URBrace_DC_Leh);
            URBrace_DC_Lev = QuantityRepositoryTools.Read(Data, "URBrace_DC_Lev", URBrace_DC_Lev);
            // Toe_L and Heel_L are separate QuantityRepositoryTools keys read between the DC edge
            // distances and the DC weld pair.
            URBrace_DC_Toe_L = QuantityRepositoryTools.Read(Data, "URBrace_DC_Toe_L", URBrace_DC_Toe_L);
            URBrace_DC_Heel_L = QuantityRepositoryTools.Read(Data, "URBrace_DC_Heel_L", URBrace_DC_Heel_L);
            URBrace_DC_Weld = Data.Read("URBrace_DC_Weld", URBrace_DC_Weld);
            URBrace_DC_Weld_D = Data.Read("URBrace_DC_Weld_D", URBrace_DC_Weld_D);
            URBrace_DC_s = QuantityRepositoryTools.Read(Data, "URBrace_DC_s", URBrace_DC_s);
            // End connection settings: EndConnectionType and EndTeeConnectorType are integers of
            // their own enums, followed by tee material, tee section, tee plate thickness, end
            // plate material and thickness and the end weld pair. Every one of these keys is read
            // whatever the two enum values are, so all of them are restored for any selected end
            // type.
            URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)Data.Read("URBrace_DC_EndConnectionType", (int)URBrace_DC_EndConnectionType);
            URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)Data.Read("URBrace_DC_EndTeeConnectorType", (int)URBrace_DC_EndTeeConnectorType);
            URBrace_DC_EndTeeConnectorMaterial = Data.Read("URBrace_DC_EndTeeConnectorMaterial", URBrace_DC_EndTeeConnectorMaterial);
            URBrace_DC_EndTeeSection = Data.Read("URBrace_DC_EndTeeSection", URBrace_DC_EndTeeSection);
            // Both plate thicknesses in this group go through QuantityRepositoryTools, while the
            // tee section and both materials are plain values.
            URBrace_DC_EndTeePlateThickness = QuantityRepositoryTools.Read(Data, "URBrace_DC_EndTeePlateThickness", URBrace_DC_EndTeePlateThickness);
            URBrace_DC_EndPlateMaterial = Data.Read("URBrace_DC_EndPlateMaterial", URBrace_DC_EndPlateMaterial);
            URBrace_DC_EndPlateThickness = QuantityRepositoryTools.Read(Data, "URBrace_DC_EndPlateThickness", URBrace_DC_EndPlateThickness);
            URBrace_DC_EndWeld = Data.Read("URBrace_DC_EndWeld", URBrace_DC_EndWeld);
            URBrace_DC_EndWeld_D = Data.Read("URBrace_DC_EndWeld_D", URBrace_DC_EndWeld_D);
            // This key has no underscore between the URBrace prefix and the rest, unlike nearly
            // every other brace key; renaming the string to match the others would stop data
            // stored under the current key from reaching this property.
            URBraceDirectlyBoltedEndPlateSlottedWeldLength = QuantityRepositoryTools.Read(Data, "URBraceDirectlyBoltedEndPlateSlottedWeldLength", URBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // Claw group: angle, material and the LSOGus flag are plain values; the claw bolts
            // have nrow but no ncol and spaV but no spaH, with Gage read between them, so this
            // group carries one count and one spacing where the other bolt groups carry two of
            // each.
            URBrace_Claw_Angle = Data.Read("URBrace_Claw_Angle", URBrace_Claw_Angle);
            URBrace_Claw_Material = Data.Read("URBrace_Claw_Material", URBrace_Claw_Material);
            // Claw_LSOGus is a different key from URBrace_LSOG in the geometry block, so the two
            // values load independently.
            URBrace_Claw_LSOGus = Data.Read("URBrace_Claw_LSOGus", URBrace_Claw_LSOGus);
            URBrace_Claw_Bolts_bolt = Data.Read("URBrace_Claw_Bolts_bolt", URBrace_Claw_Bolts_bolt);
            URBrace_Claw_Bolts_bolt_HT = (HoleTypes)Data.Read("URBrace_Claw_Bolts_bolt_HT", (int)URBrace_Claw_Bolts_bolt_HT);
            URBrace_Claw_Bolts_nrow = Data.Read("URBrace_Claw_Bolts_nrow", URBrace_Claw_Bolts_nrow);
            URBrace_Claw_Gage = QuantityRepositoryTools.Read(Data, "URBrace_Claw_Gage", URBrace_Claw_Gage);
            URBrace_Claw_Bolts_spaV = QuantityRepositoryTools.Read(Data, "URBrace_Claw_Bolts_spaV", URBrace_Claw_Bolts_spaV);
            // Claw VertSlot is read after the gage and spacing rather than right after bolt_HT as
            // in most other groups; its position does not change the key.
            URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("URBrace_Claw_Bolts_bolt_VertSlot", (int)URBrace_Claw_Bolts_bolt_VertSlot);
            URBrace_Claw_Leh = QuantityRepositoryTools.Read(Data, "URBrace_Claw_Leh", URBrace_Claw_Leh);
            URBrace_Claw_Lev = QuantityRepositoryTools.Read(Data, "URBrace_Claw_Lev", URBrace_Claw_Lev);
            URBrace_Claw_Ecc = QuantityRepositoryTools.Read(Data, "URBrace_Claw_Ecc", URBrace_Claw_Ecc);
            // Splice group: material, a bolt group with both counts and both spacings, edge
            // distances, thickness, slot direction, the Double flag and an eccentricity; it has no
            // weld keys of its own.
            URBrace_Splice_Material = Data.Read("URBrace_Splice_Material", URBrace_Splice_Material);
            URBrace_Splice_Bolts_bolt = Data.Read("URBrace_Splice_Bolts_bolt", URBrace_Splice_Bolts_bolt);
            URBrace_Splice_Bolts_bolt_HT = (HoleTypes)Data.Read("URBrace_Splice_Bolts_bolt_HT", (int)URBrace_Splice_Bolts_bolt_HT);
            URBrace_Splice_Bolts_ncol = Data.Read("URBrace_Splice_Bolts_ncol", URBrace_Splice_Bolts_ncol);
            URBrace_Splice_Bolts_nrow = Data.Read("URBrace_Splice_Bolts_nrow", URBrace_Splice_Bolts_nrow);
            URBrace_Splice_Bolts_spaH = QuantityRepositoryTools.Read(Data, "URBrace_Splice_Bolts_spaH", URBrace_Splice_Bolts_spaH);
            URBrace_Splice_Bolts_spaV = QuantityRepositoryTools.Read(Data, "URBrace_Splice_Bolts_spaV", URBrace_Splice_Bolts_spaV);
            URBrace_Splice_Leh = QuantityRepositoryTools.Read(Data, "URBrace_Splice_Leh", URBrace_Splice_Leh);
            URBrace_Splice_Lev = QuantityRepositoryTools.Read(Data, "URBrace_Splice_Lev", URBrace_Splice_Lev);
            URBrace_Splice_t = QuantityRepositoryTools.Read(Data, "URBrace_Splice_t", URBrace_Splice_t);
            // Splice VertSlot is read after the splice thickness rather than next to bolt_HT,
            // another group where the slot key is out of the usual place.
            URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("URBrace_Splice_Bolts_bolt_VertSlot", (int)URBrace_Splice_Bolts_bolt_VertSlot);
            // Splice_Double is a plain flag; the splice thickness read just before it is not
            // adjusted by it in this method.
            URBrace_Splice_Double = Data.Read("URBrace_Splice_Double", URBrace_Splice_Double);
            URBrace_Splice_Ecc = QuantityRepositoryTools.Read(Data, "URBrace_Splice_Ecc", URBrace_Splice_Ecc);
            // URColCnx block: same shape as RColCnx except that URBrace_GussetPlate_sC is read
            // right after ClipType, and a DW_BP weld pair is read between the SP and CA groups.
            URColCnx_ClipType = (GussetConnectorType)Data.Read("URColCnx_ClipType", (int)URColCnx_ClipType);
            // sC belongs to the URBrace_GussetPlate key family even though it is read inside the
            // URColCnx block; its partner sB is read at the start of URBeamCnx.
            URBrace_GussetPlate_sC = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_sC", URBrace_GussetPlate_sC);
            URColCnx_SP_tp = QuantityRepositoryTools.Read(Data, "URColCnx_SP_tp", URColCnx_SP_tp);
            URColCnx_SP_Material = Data.Read("URColCnx_SP_Material", URColCnx_SP_Material);
            // URColCnx SP_BP bolt group, with the same suffix run and Lev-before-Leh order as
            // RColCnx.
            URColCnx_SP_BP_bolts_bolt = Data.Read("URColCnx_SP_BP_bolts_bolt", URColCnx_SP_BP_bolts_bolt);
            URColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)Data.Read("URColCnx_SP_BP_bolts_bolt_HT", (int)URColCnx_SP_BP_bolts_bolt_HT);
            URColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("URColCnx_SP_BP_bolts_bolt_VertSlot", (int)URColCnx_SP_BP_bolts_bolt_VertSlot);
            URColCnx_SP_BP_bolts_nrow = Data.Read("URColCnx_SP_BP_bolts_nrow", URColCnx_SP_BP_bolts_nrow);
            URColCnx_SP_BP_bolts_ncol = Data.Read("URColCnx_SP_BP_bolts_ncol", URColCnx_SP_BP_bolts_ncol);
            URColCnx_SP_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "URColCnx_SP_BP_bolts_spaH", URColCnx_SP_BP_bolts_spaH);
            URColCnx_SP_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "URColCnx_SP_BP_bolts_spaV", URColCnx_SP_BP_bolts_spaV);
            URColCnx_SP_BP_Lev = QuantityRepositoryTools.Read(Data, "URColCnx_SP_BP_Lev", URColCnx_SP_BP_Lev);
            URColCnx_SP_BP_Leh = QuantityRepositoryTools.Read(Data, "URColCnx_SP_BP_Leh", URColCnx_SP_BP_Leh);
            URColCnx_SP_a = QuantityRepositoryTools.Read(Data, "URColCnx_SP_a", URColCnx_SP_a);
            URColCnx_SP_SP_welds_Weld = Data.Read("URColCnx_SP_SP_welds_Weld", URColCnx_SP_SP_welds_Weld);
            URColCnx_SP_SP_welds_Weld_D = Data.Read("URColCnx_SP_SP_welds_Weld_D", URColCnx_SP_SP_welds_Weld_D);
            URColCnx_SP_Eccentricity = QuantityRepositoryTools.Read(Data, "URColCnx_SP_Eccentricity", URColCnx_SP_Eccentricity);
            // The DW_BP weld pair appears only in the brace ColCnx and BeamCnx blocks, not in
            // RColCnx or LColCnx, and like every other key it is read without regard to ClipType.
            URColCnx_DW_BP_welds_Weld = Data.Read("URColCnx_DW_BP_welds_Weld", URColCnx_DW_BP_welds_Weld);
            URColCnx_DW_BP_welds_Weld_D = Data.Read("URColCnx_DW_BP_welds_Weld_D", URColCnx_DW_BP_welds_Weld_D);
            // URColCnx CA group: angle, material, LongSideOnSupport, eccentricity, WeldedToSupport
            // and gage, then the CA_SP and CA_BP halves in the same order as RColCnx.
            URColCnx_CA_Angle = Data.Read("URColCnx_CA_Angle", URColCnx_CA_Angle);
            URColCnx_CA_Material = Data.Read("URColCnx_CA_Material", URColCnx_CA_Material);
            URColCnx_CA_LongSideOnSupport = Data.Read("URColCnx_CA_LongSideOnSupport", URColCnx_CA_LongSideOnSupport);
            URColCnx_CA_Eccentricity = QuantityRepositoryTools.Read(Data, "URColCnx_CA_Eccentricity", URColCnx_CA_Eccentricity);
            URColCnx_CA_WeldedToSupport = (ConnectionTypes)Data.Read("URColCnx_CA_WeldedToSupport", (int)URColCnx_CA_WeldedToSupport);
            URColCnx_CA_Gage = QuantityRepositoryTools.Read(Data, "URColCnx_CA_Gage", URColCnx_CA_Gage);
            URColCnx_CA_SP_bolts_bolt = Data.Read("URColCnx_CA_SP_bolts_bolt", URColCnx_CA_SP_bolts_bolt);
            URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)Data.Read("URColCnx_CA_SP_bolts_bolt_HT", (int)URColCnx_CA_SP_bolts_bolt_HT);
            URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("URColCnx_CA_SP_bolts_bolt_VertSlot", (int)URColCnx_CA_SP_bolts_bolt_VertSlot);
            URColCnx_CA_SP_bolts_nrow = Data.Read("URColCnx_CA_SP_bolts_nrow", URColCnx_CA_SP_bolts_nrow);
            URColCnx_CA_SP_bolts_ncol = Data.Read("URColCnx_CA_SP_bolts_ncol", URColCnx_CA_SP_bolts_ncol);
            URColCnx_CA_SP_bolts_spaH = QuantityRepositoryTools.Read(Data, "URColCnx_CA_SP_bolts_spaH", URColCnx_CA_SP_bolts_spaH);
            URColCnx_CA_SP_bolts_spaV = QuantityRepositoryTools.Read(Data, "URColCnx_CA_SP_bolts_spaV", URColCnx_CA_SP_bolts_spaV);
            URColCnx_CA_SP_Leh = QuantityRepositoryTools.Read(Data, "URColCnx_CA_SP_Leh", URColCnx_CA_SP_Leh);
            URColCnx_CA_SP_Lev = QuantityRepositoryTools.Read(Data, "URColCnx_CA_SP_Lev", URColCnx_CA_SP_Lev);
            URColCnx_CA_SP_welds_Weld = Data.Read("URColCnx_CA_SP_welds_Weld", URColCnx_CA_SP_welds_Weld);
            URColCnx_CA_SP_welds_Weld_D = Data.Read("URColCnx_CA_SP_welds_Weld_D", URColCnx_CA_SP_welds_Weld_D);
            URColCnx_CA_WeldedToBeam = (ConnectionTypes)Data.Read("URColCnx_CA_WeldedToBeam", (int)URColCnx_CA_WeldedToBeam);
            URColCnx_CA_BP_bolts_bolt = Data.Read("URColCnx_CA_BP_bolts_bolt", URColCnx_CA_BP_bolts_bolt);
            URColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)Data.Read("URColCnx_CA_BP_bolts_bolt_HT", (int)URColCnx_CA_BP_bolts_bolt_HT);
            URColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("URColCnx_CA_BP_bolts_bolt_VertSlot", (int)URColCnx_CA_BP_bolts_bolt_VertSlot);
            URColCnx_CA_BP_bolts_nrow = Data.Read("URColCnx_CA_BP_bolts_nrow", URColCnx_CA_BP_bolts_nrow);
            URColCnx_CA_BP_bolts_ncol = Data.Read("URColCnx_CA_BP_bolts_ncol", URColCnx_CA_BP_bolts_ncol);
            URColCnx_CA_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "URColCnx_CA_BP_bolts_spaH", URColCnx_CA_BP_bolts_spaH);
            URColCnx_CA_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "URColCnx_CA_BP_bolts_spaV", URColCnx_CA_BP_bolts_spaV);
            URColCnx_CA_BP_Leh = QuantityRepositoryTools.Read(Data, "URColCnx_CA_BP_Leh", URColCnx_CA_BP_Leh);
            URColCnx_CA_BP_Lev = QuantityRepositoryTools.Read(Data, "URColCnx_CA_BP_Lev", URColCnx_CA_BP_Lev);
            URColCnx_CA_BP_welds_Weld = Data.Read("URColCnx_CA_BP_welds_Weld", URColCnx_CA_BP_welds_Weld);
            URColCnx_CA_BP_welds_Weld_D = Data.Read("URColCnx_CA_BP_welds_Weld_D", URColCnx_CA_BP_welds_Weld_D);
            // CA_SP_L again closes the block after the CA_BP keys.
            URColCnx_CA_SP_L = QuantityRepositoryTools.Read(Data, "URColCnx_CA_SP_L", URColCnx_CA_SP_L);
            // URBeamCnx block: the same key shape as URColCnx, including its own DW_BP weld pair,
            // with URBrace_GussetPlate_sB read right after ClipType.
            URBeamCnx_ClipType = (GussetConnectorType)Data.Read("URBeamCnx_ClipType", (int)URBeamCnx_ClipType);
            // sB is the second GussetPlate key read inside a clip block; together with sC it means
            // URBrace_GussetPlate keys appear in three places: the geometry block, the start of
            // the connection block, and the two clip blocks.
            URBrace_GussetPlate_sB = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_sB", URBrace_GussetPlate_sB);
            URBeamCnx_SP_tp = QuantityRepositoryTools.Read(Data, "URBeamCnx_SP_tp", URBeamCnx_SP_tp);
            URBeamCnx_SP_Material = Data.Read("URBeamCnx_SP_Material", URBeamCnx_SP_Material);
            URBeamCnx_SP_BP_bolts_bolt = Data.Read("URBeamCnx_SP_BP_bolts_bolt", URBeamCnx_SP_BP_bolts_bolt);
            URBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)Data.Read("URBeamCnx_SP_BP_bolts_bolt_HT", (int)URBeamCnx_SP_BP_bolts_bolt_HT);
            URBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("URBeamCnx_SP_BP_bolts_bolt_VertSlot", (int)URBeamCnx_SP_BP_bolts_bolt_VertSlot);
            URBeamCnx_SP_BP_bolts_nrow = Data.Read("URBeamCnx_SP_BP_bolts_nrow", URBeamCnx_SP_BP_bolts_nrow);
            URBeamCnx_SP_BP_bolts_ncol = Data.Read("URBeamCnx_SP_BP_bolts_ncol", URBeamCnx_SP_BP_bolts_ncol);
            URBeamCnx_SP_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "URBeamCnx_SP_BP_bolts_spaH", URBeamCnx_SP_BP_bolts_spaH);
            URBeamCnx_SP_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "URBeamCnx_SP_BP_bolts_spaV", URBeamCnx_SP_BP_bolts_spaV);
            URBeamCnx_SP_BP_Lev = QuantityRepositoryTools.Read(Data, "URBeamCnx_SP_BP_Lev", URBeamCnx_SP_BP_Lev);
            URBeamCnx_SP_BP_Leh = QuantityRepositoryTools.Read(Data, "URBeamCnx_SP_BP_Leh", URBeamCnx_SP_BP_Leh);
            URBeamCnx_SP_a = QuantityRepositoryTools.Read(Data, "URBeamCnx_SP_a", URBeamCnx_SP_a);
            URBeamCnx_SP_SP_welds_Weld = Data.Read("URBeamCnx_SP_SP_welds_Weld", URBeamCnx_SP_SP_welds_Weld);
            URBeamCnx_SP_SP_welds_Weld_D = Data.Read("URBeamCnx_SP_SP_welds_Weld_D", URBeamCnx_SP_SP_welds_Weld_D);
            URBeamCnx_SP_Eccentricity = QuantityRepositoryTools.Read(Data, "URBeamCnx_SP_Eccentricity", URBeamCnx_SP_Eccentricity);
            // URBeamCnx DW_BP weld pair, read between the SP and CA groups exactly as in URColCnx.
            URBeamCnx_DW_BP_welds_Weld = Data.Read("URBeamCnx_DW_BP_welds_Weld", URBeamCnx_DW_BP_welds_Weld);
            URBeamCnx_DW_BP_welds_Weld_D = Data.Read("URBeamCnx_DW_BP_welds_Weld_D", URBeamCnx_DW_BP_welds_Weld_D);
            // URBeamCnx CA group; its WeldedToSupport and WeldedToBeam are separate from
            // URColCnx's, so each clip loads its own ConnectionTypes values.
            URBeamCnx_CA_Angle = Data.Read("URBeamCnx_CA_Angle", URBeamCnx_CA_Angle);
            URBeamCnx_CA_Material = Data.Read("URBeamCnx_CA_Material", URBeamCnx_CA_Material);
            URBeamCnx_CA_LongSideOnSupport = Data.Read("URBeamCnx_CA_LongSideOnSupport", URBeamCnx_CA_LongSideOnSupport);
            URBeamCnx_CA_Eccentricity = QuantityRepositoryTools.Read(Data, "URBeamCnx_CA_Eccentricity", URBeamCnx_CA_Eccentricity);
            URBeamCnx_CA_WeldedToSupport = (ConnectionTypes)Data.Read("URBeamCnx_CA_WeldedToSupport", (int)URBeamCnx_CA_WeldedToSupport);
            URBeamCnx_CA_Gage = QuantityRepositoryTools.Read(Data, "URBeamCnx_CA_Gage", URBeamCnx_CA_Gage);
            URBeamCnx_CA_SP_bolts_bolt = Data.Read("URBeamCnx_CA_SP_bolts_bolt", URBeamCnx_CA_SP_bolts_bolt);
            URBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)Data.Read("URBeamCnx_CA_SP_bolts_bolt_HT", (int)URBeamCnx_CA_SP_bolts_bolt_HT);
            URBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("URBeamCnx_CA_SP_bolts_bolt_VertSlot", (int)URBeamCnx_CA_SP_bolts_bolt_VertSlot);
            URBeamCnx_CA_SP_bolts_nrow = Data.Read("URBeamCnx_CA_SP_bolts_nrow", URBeamCnx_CA_SP_bolts_nrow);
            URBeamCnx_CA_SP_bolts_ncol = Data.Read("URBeamCnx_CA_SP_bolts_ncol", URBeamCnx_CA_SP_bolts_ncol);
            URBeamCnx_CA_SP_bolts_spaH = QuantityRepositoryTools.Read(Data, "URBeamCnx_CA_SP_bolts_spaH", URBeamCnx_CA_SP_bolts_spaH);
            URBeamCnx_CA_SP_bolts_spaV = QuantityRepositoryTools.Read(Data, "URBeamCnx_CA_SP_bolts_spaV", URBeamCnx_CA_SP_bolts_spaV);
            URBeamCnx_CA_SP_Leh = QuantityRepositoryTools.Read(Data, "URBeamCnx_CA_SP_Leh", URBeamCnx_CA_SP_Leh);
            URBeamCnx_CA_SP_Lev = QuantityRepositoryTools.Read(Data, "URBeamCnx_CA_SP_Lev", URBeamCnx_CA_SP_Lev);
            URBeamCnx_CA_SP_welds_Weld = Data.Read("URBeamCnx_CA_SP_welds_Weld", URBeamCnx_CA_SP_welds_Weld);
            URBeamCnx_CA_SP_welds_Weld_D = Data.Read("URBeamCnx_CA_SP_welds_Weld_D", URBeamCnx_CA_SP_welds_Weld_D);
            URBeamCnx_CA_WeldedToBeam = (ConnectionTypes)Data.Read("URBeamCnx_CA_WeldedToBeam", (int)URBeamCnx_CA_WeldedToBeam);
            URBeamCnx_CA_BP_bolts_bolt = Data.Read("URBeamCnx_CA_BP_bolts_bolt", URBeamCnx_CA_BP_bolts_bolt);
            URBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)Data.Read("URBeamCnx_CA_BP_bolts_bolt_HT", (int)URBeamCnx_CA_BP_bolts_bolt_HT);
            URBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("URBeamCnx_CA_BP_bolts_bolt_VertSlot", (int)URBeamCnx_CA_BP_bolts_bolt_VertSlot);
            URBeamCnx_CA_BP_bolts_nrow = Data.Read("URBeamCnx_CA_BP_bolts_nrow", URBeamCnx_CA_BP_bolts_nrow);
            URBeamCnx_CA_BP_bolts_ncol = Data.Read("URBeamCnx_CA_BP_bolts_ncol", URBeamCnx_CA_BP_bolts_ncol);
            URBeamCnx_CA_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "URBeamCnx_CA_BP_bolts_spaH", URBeamCnx_CA_BP_bolts_spaH);
            URBeamCnx_CA_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "URBeamCnx_CA_BP_bolts_spaV", URBeamCnx_CA_BP_bolts_spaV);
            URBeamCnx_CA_BP_Leh = QuantityRepositoryTools.Read(Data, "URBeamCnx_CA_BP_Leh", URBeamCnx_CA_BP_Leh);
            URBeamCnx_CA_BP_Lev = QuantityRepositoryTools.Read(Data, "URBeamCnx_CA_BP_Lev", URBeamCnx_CA_BP_Lev);
            URBeamCnx_CA_BP_welds_Weld = Data.Read("URBeamCnx_CA_BP_welds_Weld", URBeamCnx_CA_BP_welds_Weld);
            URBeamCnx_CA_BP_welds_Weld_D = Data.Read("URBeamCnx_CA_BP_welds_Weld_D", URBeamCnx_CA_BP_welds_Weld_D);
            // Final URBrace key; the next line restarts the whole connection run for ULBrace.
            URBeamCnx_CA_SP_L = QuantityRepositoryTools.Read(Data, "URBeamCnx_CA_SP_L", URBeamCnx_CA_SP_L);
            // ULBrace connection block: the same sequence as URBrace from GussetPlate_t through
            // ULBeamCnx_CA_SP_L, so a suffix added to the URBrace run has to be added here, in
            // LLBrace and in LRBrace too.
            ULBrace_GussetPlate_t = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_t", ULBrace_GussetPlate_t);
            ULBrace_GussetPlate_Material = Data.Read("ULBrace_GussetPlate_Material", ULBrace_GussetPlate_Material);
            ULBrace_GussetPlate_VerLength = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_VerLength", ULBrace_GussetPlate_VerLength);
            ULBrace_GussetPlate_HorLength = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_HorLength", ULBrace_GussetPlate_HorLength);
            // ULBrace reinforcement values, like URBrace's, are read even when
            // ULBrace_WithReinforcementArea is false; the flag and the dimensions are independent
            // keys.
            ULBrace_WithReinforcementArea = Data.Read("ULBrace_WithReinforcementArea", ULBrace_WithReinforcementArea);
            ULBrace_ReinforcementThickness = QuantityRepositoryTools.Read(Data, "ULBrace_ReinforcementThickness", ULBrace_ReinforcementThickness);
            ULBrace_ReinforcementHeight = QuantityRepositoryTools.Read(Data, "ULBrace_ReinforcementHeight", ULBrace_ReinforcementHeight);
            ULBrace_ReinforcementLength = QuantityRepositoryTools.Read(Data, "ULBrace_ReinforcementLength", ULBrace_ReinforcementLength);
            ULBrace_ReinforcementWeld = Data.Read("ULBrace_ReinforcementWeld", ULBrace_ReinforcementWeld);
            // ULBrace_ReinforcementWeldD keeps the same underscore-free companion key form as
            // URBrace's.
            ULBrace_ReinforcementWeldD = Data.Read("ULBrace_ReinforcementWeldD", ULBrace_ReinforcementWeldD);
            ULBrace_s = QuantityRepositoryTools.Read(Data, "ULBrace_s", ULBrace_s);
            ULBrace_WithAngles = Data.Read("ULBrace_WithAngles", ULBrace_WithAngles);
            ULBrace_WithPlates = Data.Read("ULBrace_WithPlates", ULBrace_WithPlates);
            // Whatever ConnectionTypes value ULBrace_DC_Welded holds, both the DC bolt keys and
            // the DC weld pair after it are read.
            ULBrace_DC_Welded = (ConnectionTypes)Data.Read("ULBrace_DC_Welded", (int)ULBrace_DC_Welded);
            ULBrace_DC_Bolts_bolt = Data.Read("ULBrace_DC_Bolts_bolt", ULBrace_DC_Bolts_bolt);
            ULBrace_DC_Bolts_bolt_HT = (HoleTypes)Data.Read("ULBrace_DC_Bolts_bolt_HT", (int)ULBrace_DC_Bolts_bolt_HT);
            ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULBrace_DC_Bolts_bolt_VertSlot", (int)ULBrace_DC_Bolts_bolt_VertSlot);
            ULBrace_DC_Bolts_ncol = Data.Read("ULBrace_DC_Bolts_ncol", ULBrace_DC_Bolts_ncol);
            ULBrace_DC_Bolts_nrow = Data.Read("ULBrace_DC_Bolts_nrow", ULBrace_DC_Bolts_nrow);
            ULBrace_DC_Bolts_spaH = QuantityRepositoryTools.Read(Data, "ULBrace_DC_Bolts_spaH", ULBrace_DC_Bolts_spaH);
            ULBrace_DC_Bolts_spaV = QuantityRepositoryTools.Read(Data, "ULBrace_DC_Bolts_spaV", ULBrace_DC_Bolts_spaV);
            ULBrace_DC_Leh = QuantityRepositoryTools.Read(Data, "ULBrace_DC_Leh", ULBrace_DC_Leh);
            ULBrace_DC_Lev = QuantityRepositoryTools.Read(Data, "ULBrace_DC_Lev", ULBrace_DC_Lev);
            ULBrace_DC_Toe_L = QuantityRepositoryTools.Read(Data, "ULBrace_DC_Toe_L", ULBrace_DC_Toe_L);
            ULBrace_DC_Heel_L = QuantityRepositoryTools.Read(Data, "ULBrace_DC_Heel_L", ULBrace_DC_Heel_L);
            ULBrace_DC_Weld = Data.Read("ULBrace_DC_Weld", ULBrace_DC_Weld);
            ULBrace_DC_Weld_D = Data.Read("ULBrace_DC_Weld_D", ULBrace_DC_Weld_D);
            ULBrace_DC_s = QuantityRepositoryTools.Read(Data, "ULBrace_DC_s", ULBrace_DC_s);
            // The number stored for each of these two enums is meaningful only for its own enum,
            // so each key must keep pairing with its own cast; a number copied from one key to the
            // other would select an unrelated member.
            ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)Data.Read("ULBrace_DC_EndConnectionType", (int)ULBrace_DC_EndConnectionType);
            ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)Data.Read("ULBrace_DC_EndTeeConnectorType", (int)ULBrace_DC_EndTeeConnectorType);
            ULBrace_DC_EndTeeConnectorMaterial = Data.Read("ULBrace_DC_EndTeeConnectorMaterial", ULBrace_DC_EndTeeConnectorMaterial);
            ULBrace_DC_EndTeeSection = Data.Read("ULBrace_DC_EndTeeSection", ULBrace_DC_EndTeeSection);
            ULBrace_DC_EndTeePlateThickness = QuantityRepositoryTools.Read(Data, "ULBrace_DC_EndTeePlateThickness", ULBrace_DC_EndTeePlateThickness);
            ULBrace_DC_EndPlateMaterial = Data.Read("ULBrace_DC_EndPlateMaterial", ULBrace_DC_EndPlateMaterial);
            ULBrace_DC_EndPlateThickness = QuantityRepositoryTools.Read(Data, "ULBrace_DC_EndPlateThickness", ULBrace_DC_EndPlateThickness);
            ULBrace_DC_EndWeld = Data.Read("ULBrace_DC_EndWeld", ULBrace_DC_EndWeld);
            ULBrace_DC_EndWeld_D = Data.Read("ULBrace_DC_EndWeld_D", ULBrace_DC_EndWeld_D);
            // Like URBrace, the ULBrace slotted-weld-length key has no underscore after the prefix
            // and is read through QuantityRepositoryTools.
            ULBraceDirectlyBoltedEndPlateSlottedWeldLength = QuantityRepositoryTools.Read(Data, "ULBraceDirectlyBoltedEndPlateSlottedWeldLength", ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // ULBrace claw group, with nrow, Gage and spaV but no ncol or spaH, matching URBrace's
            // claw keys.
            ULBrace_Claw_Angle = Data.Read("ULBrace_Claw_Angle", ULBrace_Claw_Angle);
            ULBrace_Claw_Material = Data.Read("ULBrace_Claw_Material", ULBrace_Claw_Material);
            ULBrace_Claw_LSOGus = Data.Read("ULBrace_Claw_LSOGus", ULBrace_Claw_LSOGus);
            ULBrace_Claw_Bolts_bolt = Data.Read("ULBrace_Claw_Bolts_bolt", ULBrace_Claw_Bolts_bolt);
            ULBrace_Claw_Bolts_bolt_HT = (HoleTypes)Data.Read("ULBrace_Claw_Bolts_bolt_HT", (int)ULBrace_Claw_Bolts_bolt_HT);
            ULBrace_Claw_Bolts_nrow = Data.Read("ULBrace_Claw_Bolts_nrow", ULBrace_Claw_Bolts_nrow);
            ULBrace_Claw_Gage = QuantityRepositoryTools.Read(Data, "ULBrace_Claw_Gage", ULBrace_Claw_Gage);
            ULBrace_Claw_Bolts_spaV = QuantityRepositoryTools.Read(Data, "ULBrace_Claw_Bolts_spaV", ULBrace_Claw_Bolts_spaV);
            ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULBrace_Claw_Bolts_bolt_VertSlot", (int)ULBrace_Claw_Bolts_bolt_VertSlot);
            ULBrace_Claw_Leh = QuantityRepositoryTools.Read(Data, "ULBrace_Claw_Leh", ULBrace_Claw_Leh);
            ULBrace_Claw_Lev = QuantityRepositoryTools.Read(Data, "ULBrace_Claw_Lev", ULBrace_Claw_Lev);
            ULBrace_Claw_Ecc = QuantityRepositoryTools.Read(Data, "ULBrace_Claw_Ecc", ULBrace_Claw_Ecc);
            // ULBrace splice group; ncol comes before nrow and VertSlot after the thickness, as in
            // URBrace.
            ULBrace_Splice_Material = Data.Read("ULBrace_Splice_Material", ULBrace_Splice_Material);
            ULBrace_Splice_Bolts_bolt = Data.Read("ULBrace_Splice_Bolts_bolt", ULBrace_Splice_Bolts_bolt);
            ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)Data.Read("ULBrace_Splice_Bolts_bolt_HT", (int)ULBrace_Splice_Bolts_bolt_HT);
            ULBrace_Splice_Bolts_ncol = Data.Read("ULBrace_Splice_Bolts_ncol", ULBrace_Splice_Bolts_ncol);
            ULBrace_Splice_Bolts_nrow = Data.Read("ULBrace_Splice_Bolts_nrow", ULBrace_Splice_Bolts_nrow);
            ULBrace_Splice_Bolts_spaH = QuantityRepositoryTools.Read(Data, "ULBrace_Splice_Bolts_spaH", ULBrace_Splice_Bolts_spaH);
            ULBrace_Splice_Bolts_spaV = QuantityRepositoryTools.Read(Data, "ULBrace_Splice_Bolts_spaV", ULBrace_Splice_Bolts_spaV);
            ULBrace_Splice_Leh = QuantityRepositoryTools.Read(Data, "ULBrace_Splice_Leh", ULBrace_Splice_Leh);
            ULBrace_Splice_Lev = QuantityRepositoryTools.Read(Data, "ULBrace_Splice_Lev", ULBrace_Splice_Lev);
            ULBrace_Splice_t = QuantityRepositoryTools.Read(Data, "ULBrace_Splice_t", ULBrace_Splice_t);
            ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULBrace_Splice_Bolts_bolt_VertSlot", (int)ULBrace_Splice_Bolts_bolt_VertSlot);
            ULBrace_Splice_Double = Data.Read("ULBrace_Splice_Double", ULBrace_Splice_Double);
            ULBrace_Splice_Ecc = QuantityRepositoryTools.Read(Data, "ULBrace_Splice_Ecc", ULBrace_Splice_Ecc);
            // ULColCnx block, with ULBrace_GussetPlate_sC read right after ClipType as in
            // URColCnx.
            ULColCnx_ClipType = (GussetConnectorType)Data.Read("ULColCnx_ClipType", (int)ULColCnx_ClipType);
            ULBrace_GussetPlate_sC = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_sC", ULBrace_GussetPlate_sC);
            ULColCnx_SP_tp = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_tp", ULColCnx_SP_tp);
            ULColCnx_SP_Material = Data.Read("ULColCnx_SP_Material", ULColCnx_SP_Material);
            ULColCnx_SP_BP_bolts_bolt = Data.Read("ULColCnx_SP_BP_bolts_bolt", ULColCnx_SP_BP_bolts_bolt);
            ULColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)Data.Read("ULColCnx_SP_BP_bolts_bolt_HT", (int)ULColCnx_SP_BP_bolts_bolt_HT);
            ULColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULColCnx_SP_BP_bolts_bolt_VertSlot", (int)ULColCnx_SP_BP_bolts_bolt_VertSlot);
            ULColCnx_SP_BP_bolts_nrow = Data.Read("ULColCnx_SP_BP_bolts_nrow", ULColCnx_SP_BP_bolts_nrow);
            ULColCnx_SP_BP_bolts_ncol = Data.Read("ULColCnx_SP_BP_bolts_ncol", ULColCnx_SP_BP_bolts_ncol);
            ULColCnx_SP_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_BP_bolts_spaH", ULColCnx_SP_BP_bolts_spaH);
            ULColCnx_SP_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_BP_bolts_spaV", ULColCnx_SP_BP_bolts_spaV);
            ULColCnx_SP_BP_Lev = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_BP_Lev", ULColCnx_SP_BP_Lev);
            ULColCnx_SP_BP_Leh = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_BP_Leh", ULColCnx_SP_BP_Leh);
            ULColCnx_SP_a = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_a", ULColCnx_SP_a);
            ULColCnx_SP_SP_welds_Weld = Data.Read("ULColCnx_SP_SP_welds_Weld", ULColCnx_SP_SP_welds_Weld);
            ULColCnx_SP_SP_welds_Weld_D = Data.Read("ULColCnx_SP_SP_welds_Weld_D", ULColCnx_SP_SP_welds_Weld_D);
            ULColCnx_SP_Eccentricity = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_Eccentricity", ULColCnx_SP_Eccentricity);
            // ULColCnx DW_BP weld pair, present here as in the other brace clip blocks and absent
            // from RColCnx and LColCnx.
            ULColCnx_DW_BP_welds_Weld = Data.Read("ULColCnx_DW_BP_welds_Weld", ULColCnx_DW_BP_welds_Weld);
            ULColCnx_DW_BP_welds_Weld_D = Data.Read("ULColCnx_DW_BP_welds_Weld_D", ULColCnx_DW_BP_welds_Weld_D);
            ULColCnx_CA_Angle = Data.Read("ULColCnx_CA_Angle", ULColCnx_CA_Angle);
            ULColCnx_CA_Material = Data.Read("ULColCnx_CA_Material", ULColCnx_CA_Material);
            ULColCnx_CA_LongSideOnSupport = Data.Read("ULColCnx_CA_LongSideOnSupport", ULColCnx_CA_LongSideOnSupport);
            ULColCnx_CA_Eccentricity = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_Eccentricity", ULColCnx_CA_Eccentricity);
            ULColCnx_CA_WeldedToSupport = (ConnectionTypes)Data.Read("ULColCnx_CA_WeldedToSupport", (int)ULColCnx_CA_WeldedToSupport);
            ULColCnx_CA_Gage = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_Gage", ULColCnx_CA_Gage);
            ULColCnx_CA_SP_bolts_bolt = Data.Read("ULColCnx_CA_SP_bolts_bolt", ULColCnx_CA_SP_bolts_bolt);
            ULColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)Data.Read("ULColCnx_CA_SP_bolts_bolt_HT", (int)ULColCnx_CA_SP_bolts_bolt_HT);
            ULColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULColCnx_CA_SP_bolts_bolt_VertSlot", (int)ULColCnx_CA_SP_bolts_bolt_VertSlot);
            ULColCnx_CA_SP_bolts_nrow = Data.Read("ULColCnx_CA_SP_bolts_nrow", ULColCnx_CA_SP_bolts_nrow);
            ULColCnx_CA_SP_bolts_ncol = Data.Read("ULColCnx_CA_SP_bolts_ncol", ULColCnx_CA_SP_bolts_ncol);
            ULColCnx_CA_SP_bolts_spaH = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_SP_bolts_spaH", ULColCnx_CA_SP_bolts_spaH);
            ULColCnx_CA_SP_bolts_spaV = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_SP_bolts_spaV", ULColCnx_CA_SP_bolts_spaV);
            ULColCnx_CA_SP_Leh = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_SP_Leh", ULColCnx_CA_SP_Leh);
            ULColCnx_CA_SP_Lev = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_SP_Lev", ULColCnx_CA_SP_Lev);
            ULColCnx_CA_SP_welds_Weld = Data.Read("ULColCnx_CA_SP_welds_Weld", ULColCnx_CA_SP_welds_Weld);
            ULColCnx_CA_SP_welds_Weld_D = Data.Read("ULColCnx_CA_SP_welds_Weld_D", ULColCnx_CA_SP_welds_Weld_D);
            ULColCnx_CA_WeldedToBeam = (ConnectionTypes)Data.Read("ULColCnx_CA_WeldedToBeam", (int)ULColCnx_CA_WeldedToBeam);
            ULColCnx_CA_BP_bolts_bolt = Data.Read("ULColCnx_CA_BP_bolts_bolt", ULColCnx_CA_BP_bolts_bolt);
            ULColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)Data.Read("ULColCnx_CA_BP_bolts_bolt_HT", (int)ULColCnx_CA_BP_bolts_bolt_HT);
            ULColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULColCnx_CA_BP_bolts_bolt_VertSlot", (int)ULColCnx_CA_BP_bolts_bolt_VertSlot);
            ULColCnx_CA_BP_bolts_nrow = Data.Read("ULColCnx_CA_BP_bolts_nrow", ULColCnx_CA_BP_bolts_nrow);
            ULColCnx_CA_BP_bolts_ncol = Data.Read("ULColCnx_CA_BP_bolts_ncol", ULColCnx_CA_BP_bolts_ncol);
            ULColCnx_CA_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_BP_bolts_spaH", ULColCnx_CA_BP_bolts_spaH);
            ULColCnx_CA_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_BP_bolts_spaV", ULColCnx_CA_BP_bolts_spaV);
            ULColCnx_CA_BP_Leh = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_BP_Leh", ULColCnx_CA_BP_Leh);
            ULColCnx_CA_BP_Lev = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_BP_Lev", ULColCnx_CA_BP_Lev);
            ULColCnx_CA_BP_welds_Weld = Data.Read("ULColCnx_CA_BP_welds_Weld", ULColCnx_CA_BP_welds_Weld);
            ULColCnx_CA_BP_welds_Weld_D = Data.Read("ULColCnx_CA_BP_welds_Weld_D", ULColCnx_CA_BP_welds_Weld_D);
            ULColCnx_CA_SP_L = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_SP_L", ULColCnx_CA_SP_L);
            // ULBeamCnx block, with ULBrace_GussetPlate_sB read right after ClipType.
            ULBeamCnx_ClipType = (GussetConnectorType)Data.Read("ULBeamCnx_ClipType", (int)ULBeamCnx_ClipType);
            ULBrace_GussetPlate_sB = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_sB", ULBrace_GussetPlate_sB);
            ULBeamCnx_SP_tp = QuantityRepositoryTools.Read(Data, "ULBeamCnx_SP_tp", ULBeamCnx_SP_tp);
            ULBeamCnx_SP_Material = Data.Read("ULBeamCnx_SP_Material", ULBeamCnx_SP_Material);
            ULBeamCnx_SP_BP_bolts_bolt = Data.Read("ULBeamCnx_SP_BP_bolts_bolt", ULBeamCnx_SP_BP_bolts_bolt);
            ULBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)Data.Read("ULBeamCnx_SP_BP_bolts_bolt_HT", (int)ULBeamCnx_SP_BP_bolts_bolt_HT);
            ULBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULBeamCnx_SP_BP_bolts_bolt_VertSlot", (int)ULBeamCnx_SP_BP_bolts_bolt_VertSlot);
            ULBeamCnx_SP_BP_bolts_nrow = Data.Read("ULBeamCnx_SP_BP_bolts_nrow", ULBeamCnx_SP_BP_bolts_nrow);
            ULBeamCnx_SP_BP_bolts_ncol = Data.Read("ULBeamCnx_SP_BP_bolts_ncol", ULBeamCnx_SP_BP_bolts_ncol);
            ULBeamCnx_SP_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "ULBeamCnx_SP_BP_bolts_spaH", ULBeamCnx_SP_BP_bolts_spaH);
            ULBeamCnx_SP_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "ULBeamCnx_SP_BP_bolts_spaV", ULBeamCnx_SP_BP_bolts_spaV);
            ULBeamCnx_SP_BP_Lev = QuantityRepositoryTools.Read(Data, "ULBeamCnx_SP_BP_Lev", ULBeamCnx_SP_BP_Lev);
            ULBeamCnx_SP_BP_Leh = QuantityRepositoryTools.Read(Data, "ULBeamCnx_SP_BP_Leh", ULBeamCnx_SP_BP_Leh);
            ULBeamCnx_SP_a = QuantityRepositoryTools.Read(Data, "ULBeamCnx_SP_a", ULBeamCnx_SP_a);
            ULBeamCnx_SP_SP_welds_Weld = Data.Read("ULBeamCnx_SP_SP_welds_Weld", ULBeamCnx_SP_SP_welds_Weld);
            ULBeamCnx_SP_SP_welds_Weld_D = Data.Read("ULBeamCnx_SP_SP_welds_Weld_D", ULBeamCnx_SP_SP_welds_Weld_D);
            ULBeamCnx_SP_Eccentricity = QuantityRepositoryTools.Read(Data, "ULBeamCnx_SP_Eccentricity", ULBeamCnx_SP_Eccentricity);
            // ULBeamCnx DW_BP weld pair, read between the SP and CA groups.
            ULBeamCnx_DW_BP_welds_Weld = Data.Read("ULBeamCnx_DW_BP_welds_Weld", ULBeamCnx_DW_BP_welds_Weld);
            ULBeamCnx_DW_BP_welds_Weld_D = Data.Read("ULBeamCnx_DW_BP_welds_Weld_D", ULBeamCnx_DW_BP_welds_Weld_D);
            ULBeamCnx_CA_Angle = Data.Read("ULBeamCnx_CA_Angle", ULBeamCnx_CA_Angle);
            ULBeamCnx_CA_Material = Data.Read("ULBeamCnx_CA_Material", ULBeamCnx_CA_Material);
            ULBeamCnx_CA_LongSideOnSupport = Data.Read("ULBeamCnx_CA_LongSideOnSupport", ULBeamCnx_CA_LongSideOnSupport);
            ULBeamCnx_CA_Eccentricity = QuantityRepositoryTools.Read(Data, "ULBeamCnx_CA_Eccentricity", ULBeamCnx_CA_Eccentricity);
            ULBeamCnx_CA_WeldedToSupport = (ConnectionTypes)Data.Read("ULBeamCnx_CA_WeldedToSupport", (int)ULBeamCnx_CA_WeldedToSupport);
            ULBeamCnx_CA_Gage = QuantityRepositoryTools.Read(Data, "ULBeamCnx_CA_Gage", ULBeamCnx_CA_Gage);
            ULBeamCnx_CA_SP_bolts_bolt = Data.Read("ULBeamCnx_CA_SP_bolts_bolt", ULBeamCnx_CA_SP_bolts_bolt);
            ULBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)Data.Read("ULBeamCnx_CA_SP_bolts_bolt_HT", (int)ULBeamCnx_CA_SP_bolts_bolt_HT);
            ULBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULBeamCnx_CA_SP_bolts_bolt_VertSlot", (int)ULBeamCnx_CA_SP_bolts_bolt_VertSlot);
            ULBeamCnx_CA_SP_bolts_nrow = Data.Read("ULBeamCnx_CA_SP_bolts_nrow", ULBeamCnx_CA_SP_bolts_nrow);
            ULBeamCnx_CA_SP_bolts_ncol = Data.Read("ULBeamCnx_CA_SP_bolts_ncol", ULBeamCnx_CA_SP_bolts_ncol);
            ULBeamCnx_CA_SP_bolts_spaH = QuantityRepositoryTools.Read(Data, "ULBeamCnx_CA_SP_bolts_spaH", ULBeamCnx_CA_SP_bolts_spaH);
            ULBeamCnx_CA_SP_bolts_spaV = QuantityRepositoryTools.Read(Data, "ULBeamCnx_CA_SP_bolts_spaV", ULBeamCnx_CA_SP_bolts_spaV);
            ULBeamCnx_CA_SP_Leh = QuantityRepositoryTools.Read(Data, "ULBeamCnx_CA_SP_Leh", ULBeamCnx_CA_SP_Leh);
            ULBeamCnx_CA_SP_Lev = QuantityRepositoryTools.Read(Data, "ULBeamCnx_CA_SP_Lev", ULBeamCnx_CA_SP_Lev);
            ULBeamCnx_CA_SP_welds_Weld = Data.Read("ULBeamCnx_CA_SP_welds_Weld", ULBeamCnx_CA_SP_welds_Weld);
            ULBeamCnx_CA_SP_welds_Weld_D = Data.Read("ULBeamCnx_CA_SP_welds_Weld_D", ULBeamCnx_CA_SP_welds_Weld_D);
            ULBeamCnx_CA_WeldedToBeam = (ConnectionTypes)Data.Read("ULBeamCnx_CA_WeldedToBeam", (int)ULBeamCnx_CA_WeldedToBeam);
            ULBeamCnx_CA_BP_bolts_bolt = Data.Read("ULBeamCnx_CA_BP_bolts_bolt", ULBeamCnx_CA_BP_bolts_bolt);
            ULBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)Data.Read("ULBeamCnx_CA_BP_bolts_bolt_HT", (int)ULBeamCnx_CA_BP_bolts_bolt_HT);
            ULBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULBeamCnx_CA_BP_bolts_bolt_VertSlot", (int)ULBeamCnx_CA_BP_bolts_bolt_VertSlot);
            ULBeamCnx_CA_BP_bolts_nrow = Data.Read("ULBeamCnx_CA_BP_bolts_nrow", ULBeamCnx_CA_BP_bolts_nrow);
            ULBeamCnx_CA_BP_bolts_ncol = Data.Read("ULBeamCnx_CA_BP_bolts_ncol", ULBeamCnx_CA_BP_bolts_ncol);
            ULBeamCnx_CA_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "ULBeamCnx_CA_BP_bolts_spaH", ULBeamCnx_CA_BP_bolts_spaH);
            ULBeamCnx_CA_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "ULBeamCnx_CA_BP_bolts_spaV", ULBeamCnx_CA_BP_bolts_spaV);
            ULBeamCnx_CA_BP_Leh = QuantityRepositoryTools.Read(Data, "ULBeamCnx_CA_BP_Leh", ULBeamCnx_CA_BP_Leh);
            ULBeamCnx_CA_BP_Lev = QuantityRepositoryTools.Read(Data, "ULBeamCnx_CA_BP_Lev", ULBeamCnx_CA_BP_Lev);
            ULBeamCnx_CA_BP_welds_Weld = Data.Read("ULBeamCnx_CA_BP_welds_Weld", ULBeamCnx_CA_BP_welds_Weld);
            ULBeamCnx_CA_BP_welds_Weld_D = Data.Read("ULBeamCnx_CA_BP_welds_Weld_D", ULBeamCnx_CA_BP_welds_Weld_D);
            // Final ULBrace key, again CA_SP_L placed after the CA_BP group.
            ULBeamCnx_CA_SP_L = QuantityRepositoryTools.Read(Data, "ULBeamCnx_CA_SP_L", ULBeamCnx_CA_SP_L);
            // LLBrace connection block: the same run as URBrace and ULBrace, prefix LLBrace for
            // the plate, DC, claw and splice keys and LLColCnx and LLBeamCnx for the two clip
            // blocks.
            LLBrace_GussetPlate_t = QuantityRepositoryTools.Read(Data, "LLBrace_GussetPlate_t", LLBrace_GussetPlate_t);
            LLBrace_GussetPlate_Material = Data.Read("LLBrace_GussetPlate_Material", LLBrace_GussetPlate_Material);
            LLBrace_GussetPlate_VerLength = QuantityRepositoryTools.Read(Data, "LLBrace_GussetPlate_VerLength", LLBrace_GussetPlate_VerLength);
            LLBrace_GussetPlate_HorLength = QuantityRepositoryTools.Read(Data, "LLBrace_GussetPlate_HorLength", LLBrace_GussetPlate_HorLength);
            // LLBrace reinforcement flag and dimensions, read independently of each other.
            LLBrace_WithReinforcementArea = Data.Read("LLBrace_WithReinforcementArea", LLBrace_WithReinforcementArea);
            LLBrace_ReinforcementThickness = QuantityRepositoryTools.Read(Data, "LLBrace_ReinforcementThickness", LLBrace_ReinforcementThickness);
            LLBrace_ReinforcementHeight = QuantityRepositoryTools.Read(Data, "LLBrace_ReinforcementHeight", LLBrace_ReinforcementHeight);
            LLBrace_ReinforcementLength = QuantityRepositoryTools.Read(Data, "LLBrace_ReinforcementLength", LLBrace_ReinforcementLength);
            LLBrace_ReinforcementWeld = Data.Read("LLBrace_ReinforcementWeld", LLBrace_ReinforcementWeld);
            LLBrace_ReinforcementWeldD = Data.Read("LLBrace_ReinforcementWeldD", LLBrace_ReinforcementWeldD);
            LLBrace_s = QuantityRepositoryTools.Read(Data, "LLBrace_s", LLBrace_s);
            LLBrace_WithAngles = Data.Read("LLBrace_WithAngles", LLBrace_WithAngles);
            LLBrace_WithPlates = Data.Read("LLBrace_WithPlates", LLBrace_WithPlates);
            // LLBrace_DC_Welded is an int round trip to ConnectionTypes; the DC bolt and weld keys
            // after it are read whatever it holds.
            LLBrace_DC_Welded = (ConnectionTypes)Data.Read("LLBrace_DC_Welded", (int)LLBrace_DC_Welded);
            LLBrace_DC_Bolts_bolt = Data.Read("LLBrace_DC_Bolts_bolt", LLBrace_DC_Bolts_bolt);
            LLBrace_DC_Bolts_bolt_HT = (HoleTypes)Data.Read("LLBrace_DC_Bolts_bolt_HT", (int)LLBrace_DC_Bolts_bolt_HT);
            LLBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("LLBrace_DC_Bolts_bolt_VertSlot", (int)LLBrace_DC_Bolts_bolt_VertSlot);
            LLBrace_DC_Bolts_ncol = Data.Read("LLBrace_DC_Bolts_ncol", LLBrace_DC_Bolts_ncol);
            LLBrace_DC_Bolts_nrow = Data.Read("LLBrace_DC_Bolts_nrow", LLBrace_DC_Bolts_nrow);
            LLBrace_DC_Bolts_spaH = QuantityRepositoryTools.Read(Data, "LLBrace_DC_Bolts_spaH", LLBrace_DC_Bolts_spaH);
            LLBrace_DC_Bolts_spaV = QuantityRepositoryTools.Read(Data, "LLBrace_DC_Bolts_spaV", LLBrace_DC_Bolts_spaV);
            LLBrace_DC_Leh = QuantityRepositoryTools.Read(Data, "LLBrace_DC_Leh", LLBrace_DC_Leh);
            LLBrace_DC_Lev = QuantityRepositoryTools.Read(Data, "LLBrace_DC_Lev", LLBrace_DC_Lev);
            LLBrace_DC_Toe_L = QuantityRepositoryTools.Read(Data, "LLBrace_DC_Toe_L", LLBrace_DC_Toe_L);
            LLBrace_DC_Heel_L = QuantityRepositoryTools.Read(Data, "LLBrace_DC_Heel_L", LLBrace_DC_Heel_L);
            LLBrace_DC_Weld = Data.Read("LLBrace_DC_Weld", LLBrace_DC_Weld);
            LLBrace_DC_Weld_D = Data.Read("LLBrace_DC_Weld_D", LLBrace_DC_Weld_D);
            LLBrace_DC_s = QuantityRepositoryTools.Read(Data, "LLBrace_DC_s", LLBrace_DC_s);
            // LLBrace end connection and tee connector types, each cast from its own stored
            // number, followed by the tee and end plate values that are read regardless of either
            // type.
            LLBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)Data.Read("LLBrace_DC_EndConnectionType", (int)LLBrace_DC_EndConnectionType);
            LLBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)Data.Read("LLBrace_DC_EndTeeConnectorType", (int)LLBrace_DC_EndTeeConnectorType);
            LLBrace_DC_EndTeeConnectorMaterial = Data.Read("LLBrace_DC_EndTeeConnectorMaterial", LLBrace_DC_EndTeeConnectorMaterial);
            LLBrace_DC_EndTeeSection = Data.Read("LLBrace_DC_EndTeeSection", LLBrace_DC_EndTeeSection);
            LLBrace_DC_EndTeePlateThickness = QuantityRepositoryTools.Read(Data, "LLBrace_DC_EndTeePlateThickness", LLBrace_DC_EndTeePlateThickness);
            LLBrace_DC_EndPlateMaterial = Data.Read("LLBrace_DC_EndPlateMaterial", LLBrace_DC_EndPlateMaterial);
            LLBrace_DC_EndPlateThickness = QuantityRepositoryTools.Read(Data, "LLBrace_DC_EndPlateThickness", LLBrace_DC_EndPlateThickness);
            LLBrace_DC_EndWeld = Data.Read("LLBrace_DC_EndWeld", LLBrace_DC_EndWeld);
            LLBrace_DC_EndWeld_D = Data.Read("LLBrace_DC_EndWeld_D", LLBrace_DC_EndWeld_D);
            // LLBrace slotted-weld-length key, again without an underscore after the prefix.
            LLBraceDirectlyBoltedEndPlateSlottedWeldLength = QuantityRepositoryTools.Read(Data, "LLBraceDirectlyBoltedEndPlateSlottedWeldLength", LLBraceDirectlyBoltedEndPlateSlottedWeldLength);
            LLBrace_Claw_Angle = Data.Read("LLBrace_Claw_Angle", LLBrace_Claw_Angle);
            LLBrace_Claw_Material = Data.Read("LLBrace_Claw_Material", LLBrace_Claw_Material);
            // LLBrace_Claw_LSOGus is separate from LLBrace_LSOG in the geometry block.
            LLBrace_Claw_LSOGus = Data.Read("LLBrace_Claw_LSOGus", LLBrace_Claw_LSOGus);
            LLBrace_Claw_Bolts_bolt = Data.Read("LLBrace_Claw_Bolts_bolt", LLBrace_Claw_Bolts_bolt);
            LLBrace_Claw_Bolts_bolt_HT = (HoleTypes)Data.Read("LLBrace_Claw_Bolts_bolt_HT", (int)LLBrace_Claw_Bolts_bolt_HT);
            LLBrace_Claw_Bolts_nrow = Data.Read("LLBrace_Claw_Bolts_nrow", LLBrace_Claw_Bolts_nrow);
            LLBrace_Claw_Gage = QuantityRepositoryTools.Read(Data, "LLBrace_Claw_Gage", LLBrace_Claw_Gage);
            LLBrace_Claw_Bolts_spaV = QuantityRepositoryTools.Read(Data, "LLBrace_Claw_Bolts_spaV", LLBrace_Claw_Bolts_spaV);
            LLBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("LLBrace_Claw_Bolts_bolt_VertSlot", (int)LLBrace_Claw_Bolts_bolt_VertSlot);
            LLBrace_Claw_Leh = QuantityRepositoryTools.Read(Data, "LLBrace_Claw_Leh", LLBrace_Claw_Leh);
            LLBrace_Claw_Lev = QuantityRepositoryTools.Read(Data, "LLBrace_Claw_Lev", LLBrace_Claw_Lev);
            LLBrace_Claw_Ecc = QuantityRepositoryTools.Read(Data, "LLBrace_Claw_Ecc", LLBrace_Claw_Ecc);
            // LLBrace splice group, with its own Double flag and thickness.
            LLBrace_Splice_Material = Data.Read("LLBrace_Splice_Material", LLBrace_Splice_Material);
            LLBrace_Splice_Bolts_bolt = Data.Read("LLBrace_Splice_Bolts_bolt", LLBrace_Splice_Bolts_bolt);
            LLBrace_Splice_Bolts_bolt_HT = (HoleTypes)Data.Read("LLBrace_Splice_Bolts_bolt_HT", (int)LLBrace_Splice_Bolts_bolt_HT);
            LLBrace_Splice_Bolts_ncol = Data.Read("LLBrace_Splice_Bolts_ncol", LLBrace_Splice_Bolts_ncol);
            LLBrace_Splice_Bolts_nrow = Data.Read("LLBrace_Splice_Bolts_nrow", LLBrace_Splice_Bolts_nrow);
            LLBrace_Splice_Bolts_spaH = QuantityRepositoryTools.Read(Data, "LLBrace_Splice_Bolts_spaH", LLBrace_Splice_Bolts_spaH);
            LLBrace_Splice_Bolts_spaV = QuantityRepositoryTools.Read(Data, "LLBrace_Splice_Bolts_spaV", LLBrace_Splice_Bolts_spaV);
            LLBrace_Splice_Leh = QuantityRepositoryTools.Read(Data, "LLBrace_Splice_Leh", LLBrace_Splice_Leh);
            LLBrace_Splice_Lev = QuantityRepositoryTools.Read(Data, "LLBrace_Splice_Lev", LLBrace_Splice_Lev);
            LLBrace_Splice_t = QuantityRepositoryTools.Read(Data, "LLBrace_Splice_t", LLBrace_Splice_t);
            LLBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("LLBrace_Splice_Bolts_bolt_VertSlot", (int)LLBrace_Splice_Bolts_bolt_VertSlot);
            LLBrace_Splice_Double = Data.Read("LLBrace_Splice_Double", LLBrace_Splice_Double);
            LLBrace_Splice_Ecc = QuantityRepositoryTools.Read(Data, "LLBrace_Splice_Ecc", LLBrace_Splice_Ecc);
            // LLColCnx block; LLBrace_GussetPlate_sC is read right after ClipType.
            LLColCnx_ClipType = (GussetConnectorType)Data.Read("LLColCnx_ClipType", (int)LLColCnx_ClipType);
            LLBrace_GussetPlate_sC = QuantityRepositoryTools.Read(Data, "LLBrace_GussetPlate_sC", LLBrace_GussetPlate_sC);
            LLColCnx_SP_tp = QuantityRepositoryTools.Read(Data, "LLColCnx_SP_tp", LLColCnx_SP_tp);
            LLColCnx_SP_Material = Data.Read("LLColCnx_SP_Material", LLColCnx_SP_Material);
            LLColCnx_SP_BP_bolts_bolt = Data.Read("LLColCnx_SP_BP_bolts_bolt", LLColCnx_SP_BP_bolts_bolt);
            LLColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)Data.Read("LLColCnx_SP_BP_bolts_bolt_HT", (int)LLColCnx_SP_BP_bolts_bolt_HT);
            LLColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LLColCnx_SP_BP_bolts_bolt_VertSlot", (int)LLColCnx_SP_BP_bolts_bolt_VertSlot);
            LLColCnx_SP_BP_bolts_nrow = Data.Read("LLColCnx_SP_BP_bolts_nrow", LLColCnx_SP_BP_bolts_nrow);
            LLColCnx_SP_BP_bolts_ncol = Data.Read("LLColCnx_SP_BP_bolts_ncol", LLColCnx_SP_BP_bolts_ncol);
            LLColCnx_SP_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LLColCnx_SP_BP_bolts_spaH", LLColCnx_SP_BP_bolts_spaH);
            LLColCnx_SP_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LLColCnx_SP_BP_bolts_spaV", LLColCnx_SP_BP_bolts_spaV);
            LLColCnx_SP_BP_Lev = QuantityRepositoryTools.Read(Data, "LLColCnx_SP_BP_Lev", LLColCnx_SP_BP_Lev);
            LLColCnx_SP_BP_Leh = QuantityRepositoryTools.Read(Data, "LLColCnx_SP_BP_Leh", LLColCnx_SP_BP_Leh);
            LLColCnx_SP_a = QuantityRepositoryTools.Read(Data, "LLColCnx_SP_a", LLColCnx_SP_a);
            LLColCnx_SP_SP_welds_Weld = Data.Read("LLColCnx_SP_SP_welds_Weld", LLColCnx_SP_SP_welds_Weld);
            LLColCnx_SP_SP_welds_Weld_D = Data.Read("LLColCnx_SP_SP_welds_Weld_D", LLColCnx_SP_SP_welds_Weld_D);
            LLColCnx_SP_Eccentricity = QuantityRepositoryTools.Read(Data, "LLColCnx_SP_Eccentricity", LLColCnx_SP_Eccentricity);
            // LLColCnx DW_BP weld pair, read between the SP and CA groups.
            LLColCnx_DW_BP_welds_Weld = Data.Read("LLColCnx_DW_BP_welds_Weld", LLColCnx_DW_BP_welds_Weld);
            LLColCnx_DW_BP_welds_Weld_D = Data.Read("LLColCnx_DW_BP_welds_Weld_D", LLColCnx_DW_BP_welds_Weld_D);
            LLColCnx_CA_Angle = Data.Read("LLColCnx_CA_Angle", LLColCnx_CA_Angle);
            LLColCnx_CA_Material = Data.Read("LLColCnx_CA_Material", LLColCnx_CA_Material);
            LLColCnx_CA_LongSideOnSupport = Data.Read("LLColCnx_CA_LongSideOnSupport", LLColCnx_CA_LongSideOnSupport);
            LLColCnx_CA_Eccentricity = QuantityRepositoryTools.Read(Data, "LLColCnx_CA_Eccentricity", LLColCnx_CA_Eccentricity);
            LLColCnx_CA_WeldedToSupport = (ConnectionTypes)Data.Read("LLColCnx_CA_WeldedToSupport", (int)LLColCnx_CA_WeldedToSupport);
            LLColCnx_CA_Gage = QuantityRepositoryTools.Read(Data, "LLColCnx_CA_Gage", LLColCnx_CA_Gage);
            LLColCnx_CA_SP_bolts_bolt = Data.Read("LLColCnx_CA_SP_bolts_bolt", LLColCnx_CA_SP_bolts_bolt);
            LLColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)Data.Read("LLColCnx_CA_SP_bolts_bolt_HT", (int)LLColCnx_CA_SP_bolts_bolt_HT);
            LLColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LLColCnx_CA_SP_bolts_bolt_VertSlot", (int)LLColCnx_CA_SP_bolts_bolt_VertSlot);
            LLColCnx_CA_SP_bolts_nrow = Data.Read("LLColCnx_CA_SP_bolts_nrow", LLColCnx_CA_SP_bolts_nrow);
            LLColCnx_CA_SP_bolts_ncol = Data.Read("LLColCnx_CA_SP_bolts_ncol", LLColCnx_CA_SP_bolts_ncol);
            LLColCnx_CA_SP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LLColCnx_CA_SP_bolts_spaH", LLColCnx_CA_SP_bolts_spaH);
            LLColCnx_CA_SP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LLColCnx_CA_SP_bolts_spaV", LLColCnx_CA_SP_bolts_spaV);
            LLColCnx_CA_SP_Leh = QuantityRepositoryTools.Read(Data, "LLColCnx_CA_SP_Leh", LLColCnx_CA_SP_Leh);
            LLColCnx_CA_SP_Lev = QuantityRepositoryTools.Read(Data, "LLColCnx_CA_SP_Lev", LLColCnx_CA_SP_Lev);
            LLColCnx_CA_SP_welds_Weld = Data.Read("LLColCnx_CA_SP_welds_Weld", LLColCnx_CA_SP_welds_Weld);
            LLColCnx_CA_SP_welds_Weld_D = Data.Read("LLColCnx_CA_SP_welds_Weld_D", LLColCnx_CA_SP_welds_Weld_D);
            LLColCnx_CA_WeldedToBeam = (ConnectionTypes)Data.Read("LLColCnx_CA_WeldedToBeam", (int)LLColCnx_CA_WeldedToBeam);
            LLColCnx_CA_BP_bolts_bolt = Data.Read("LLColCnx_CA_BP_bolts_bolt", LLColCnx_CA_BP_bolts_bolt);
            LLColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)Data.Read("LLColCnx_CA_BP_bolts_bolt_HT", (int)LLColCnx_CA_BP_bolts_bolt_HT);
            LLColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LLColCnx_CA_BP_bolts_bolt_VertSlot", (int)LLColCnx_CA_BP_bolts_bolt_VertSlot);
            LLColCnx_CA_BP_bolts_nrow = Data.Read("LLColCnx_CA_BP_bolts_nrow", LLColCnx_CA_BP_bolts_nrow);
            LLColCnx_CA_BP_bolts_ncol = Data.Read("LLColCnx_CA_BP_bolts_ncol", LLColCnx_CA_BP_bolts_ncol);
            LLColCnx_CA_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LLColCnx_CA_BP_bolts_spaH", LLColCnx_CA_BP_bolts_spaH);
            LLColCnx_CA_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LLColCnx_CA_BP_bolts_spaV", LLColCnx_CA_BP_bolts_spaV);
            LLColCnx_CA_BP_Leh = QuantityRepositoryTools.Read(Data, "LLColCnx_CA_BP_Leh", LLColCnx_CA_BP_Leh);
            LLColCnx_CA_BP_Lev = QuantityRepositoryTools.Read(Data, "LLColCnx_CA_BP_Lev", LLColCnx_CA_BP_Lev);
            LLColCnx_CA_BP_welds_Weld = Data.Read("LLColCnx_CA_BP_welds_Weld", LLColCnx_CA_BP_welds_Weld);
            LLColCnx_CA_BP_welds_Weld_D = Data.Read("LLColCnx_CA_BP_welds_Weld_D", LLColCnx_CA_BP_welds_Weld_D);
            LLColCnx_CA_SP_L = QuantityRepositoryTools.Read(Data, "LLColCnx_CA_SP_L", LLColCnx_CA_SP_L);
            // LLBeamCnx block; LLBrace_GussetPlate_sB is read right after ClipType.
            LLBeamCnx_ClipType = (GussetConnectorType)Data.Read("LLBeamCnx_ClipType", (int)LLBeamCnx_ClipType);
            LLBrace_GussetPlate_sB = QuantityRepositoryTools.Read(Data, "LLBrace_GussetPlate_sB", LLBrace_GussetPlate_sB);
            LLBeamCnx_SP_tp = QuantityRepositoryTools.Read(Data, "LLBeamCnx_SP_tp", LLBeamCnx_SP_tp);
            LLBeamCnx_SP_Material = Data.Read("LLBeamCnx_SP_Material", LLBeamCnx_SP_Material);
            LLBeamCnx_SP_BP_bolts_bolt = Data.Read("LLBeamCnx_SP_BP_bolts_bolt", LLBeamCnx_SP_BP_bolts_bolt);
            LLBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)Data.Read("LLBeamCnx_SP_BP_bolts_bolt_HT", (int)LLBeamCnx_SP_BP_bolts_bolt_HT);
            LLBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LLBeamCnx_SP_BP_bolts_bolt_VertSlot", (int)LLBeamCnx_SP_BP_bolts_bolt_VertSlot);
            LLBeamCnx_SP_BP_bolts_nrow = Data.Read("LLBeamCnx_SP_BP_bolts_nrow", LLBeamCnx_SP_BP_bolts_nrow);
            LLBeamCnx_SP_BP_bolts_ncol = Data.Read("LLBeamCnx_SP_BP_bolts_ncol", LLBeamCnx_SP_BP_bolts_ncol);
            LLBeamCnx_SP_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LLBeamCnx_SP_BP_bolts_spaH", LLBeamCnx_SP_BP_bolts_spaH);
            LLBeamCnx_SP_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LLBeamCnx_SP_BP_bolts_spaV", LLBeamCnx_SP_BP_bolts_spaV);
            LLBeamCnx_SP_BP_Lev = QuantityRepositoryTools.Read(Data, "LLBeamCnx_SP_BP_Lev", LLBeamCnx_SP_BP_Lev);
            LLBeamCnx_SP_BP_Leh = QuantityRepositoryTools.Read(Data, "LLBeamCnx_SP_BP_Leh", LLBeamCnx_SP_BP_Leh);
            LLBeamCnx_SP_a = QuantityRepositoryTools.Read(Data, "LLBeamCnx_SP_a", LLBeamCnx_SP_a);
            LLBeamCnx_SP_SP_welds_Weld = Data.Read("LLBeamCnx_SP_SP_welds_Weld", LLBeamCnx_SP_SP_welds_Weld);
            LLBeamCnx_SP_SP_welds_Weld_D = Data.Read("LLBeamCnx_SP_SP_welds_Weld_D", LLBeamCnx_SP_SP_welds_Weld_D);
            LLBeamCnx_SP_Eccentricity = QuantityRepositoryTools.Read(Data, "LLBeamCnx_SP_Eccentricity", LLBeamCnx_SP_Eccentricity);
            // LLBeamCnx DW_BP weld pair.
            LLBeamCnx_DW_BP_welds_Weld = Data.Read("LLBeamCnx_DW_BP_welds_Weld", LLBeamCnx_DW_BP_welds_Weld);
            LLBeamCnx_DW_BP_welds_Weld_D = Data.Read("LLBeamCnx_DW_BP_welds_Weld_D", LLBeamCnx_DW_BP_welds_Weld_D);
            LLBeamCnx_CA_Angle = Data.Read("LLBeamCnx_CA_Angle", LLBeamCnx_CA_Angle);
            LLBeamCnx_CA_Material = Data.Read("LLBeamCnx_CA_Material", LLBeamCnx_CA_Material);
            LLBeamCnx_CA_LongSideOnSupport = Data.Read("LLBeamCnx_CA_LongSideOnSupport", LLBeamCnx_CA_LongSideOnSupport);
            LLBeamCnx_CA_Eccentricity = QuantityRepositoryTools.Read(Data, "LLBeamCnx_CA_Eccentricity", LLBeamCnx_CA_Eccentricity);
            LLBeamCnx_CA_WeldedToSupport = (ConnectionTypes)Data.Read("LLBeamCnx_CA_WeldedToSupport", (int)LLBeamCnx_CA_WeldedToSupport);
            LLBeamCnx_CA_Gage = QuantityRepositoryTools.Read(Data, "LLBeamCnx_CA_Gage", LLBeamCnx_CA_Gage);
            LLBeamCnx_CA_SP_bolts_bolt = Data.Read("LLBeamCnx_CA_SP_bolts_bolt", LLBeamCnx_CA_SP_bolts_bolt);
            LLBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)Data.Read("LLBeamCnx_CA_SP_bolts_bolt_HT", (int)LLBeamCnx_CA_SP_bolts_bolt_HT);
            LLBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LLBeamCnx_CA_SP_bolts_bolt_VertSlot", (int)LLBeamCnx_CA_SP_bolts_bolt_VertSlot);
            LLBeamCnx_CA_SP_bolts_nrow = Data.Read("LLBeamCnx_CA_SP_bolts_nrow", LLBeamCnx_CA_SP_bolts_nrow);
            LLBeamCnx_CA_SP_bolts_ncol = Data.Read("LLBeamCnx_CA_SP_bolts_ncol", LLBeamCnx_CA_SP_bolts_ncol);
            LLBeamCnx_CA_SP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LLBeamCnx_CA_SP_bolts_spaH", LLBeamCnx_CA_SP_bolts_spaH);
            LLBeamCnx_CA_SP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LLBeamCnx_CA_SP_bolts_spaV", LLBeamCnx_CA_SP_bolts_spaV);
            LLBeamCnx_CA_SP_Leh = QuantityRepositoryTools.Read(Data, "LLBeamCnx_CA_SP_Leh", LLBeamCnx_CA_SP_Leh);
            LLBeamCnx_CA_SP_Lev = QuantityRepositoryTools.Read(Data, "LLBeamCnx_CA_SP_Lev", LLBeamCnx_CA_SP_Lev);
            LLBeamCnx_CA_SP_welds_Weld = Data.Read("LLBeamCnx_CA_SP_welds_Weld", LLBeamCnx_CA_SP_welds_Weld);
            LLBeamCnx_CA_SP_welds_Weld_D = Data.Read("LLBeamCnx_CA_SP_welds_Weld_D", LLBeamCnx_CA_SP_welds_Weld_D);
            LLBeamCnx_CA_WeldedToBeam = (ConnectionTypes)Data.Read("LLBeamCnx_CA_WeldedToBeam", (int)LLBeamCnx_CA_WeldedToBeam);
            LLBeamCnx_CA_BP_bolts_bolt = Data.Read("LLBeamCnx_CA_BP_bolts_bolt", LLBeamCnx_CA_BP_bolts_bolt);
            LLBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)Data.Read("LLBeamCnx_CA_BP_bolts_bolt_HT", (int)LLBeamCnx_CA_BP_bolts_bolt_HT);
            LLBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LLBeamCnx_CA_BP_bolts_bolt_VertSlot", (int)LLBeamCnx_CA_BP_bolts_bolt_VertSlot);
            LLBeamCnx_CA_BP_bolts_nrow = Data.Read("LLBeamCnx_CA_BP_bolts_nrow", LLBeamCnx_CA_BP_bolts_nrow);
            LLBeamCnx_CA_BP_bolts_ncol = Data.Read("LLBeamCnx_CA_BP_bolts_ncol", LLBeamCnx_CA_BP_bolts_ncol);
            LLBeamCnx_CA_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LLBeamCnx_CA_BP_bolts_spaH", LLBeamCnx_CA_BP_bolts_spaH);
            LLBeamCnx_CA_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LLBeamCnx_CA_BP_bolts_spaV", LLBeamCnx_CA_BP_bolts_spaV);
            LLBeamCnx_CA_BP_Leh = QuantityRepositoryTools.Read(Data, "LLBeamCnx_CA_BP_Leh", LLBeamCnx_CA_BP_Leh);
            LLBeamCnx_CA_BP_Lev = QuantityRepositoryTools.Read(Data, "LLBeamCnx_CA_BP_Lev", LLBeamCnx_CA_BP_Lev);
            LLBeamCnx_CA_BP_welds_Weld = Data.Read("LLBeamCnx_CA_BP_welds_Weld", LLBeamCnx_CA_BP_welds_Weld);
            LLBeamCnx_CA_BP_welds_Weld_D = Data.Read("LLBeamCnx_CA_BP_welds_Weld_D", LLBeamCnx_CA_BP_welds_Weld_D);
            // Final LLBrace key, CA_SP_L after the CA_BP group.
            LLBeamCnx_CA_SP_L = QuantityRepositoryTools.Read(Data, "LLBeamCnx_CA_SP_L", LLBeamCnx_CA_SP_L);
            // LRBrace connection block, the last of the four: the same run as the other braces,
            // with LRColCnx and LRBeamCnx for the clip blocks.
            LRBrace_GussetPlate_t = QuantityRepositoryTools.Read(Data, "LRBrace_GussetPlate_t", LRBrace_GussetPlate_t);
            LRBrace_GussetPlate_Material = Data.Read("LRBrace_GussetPlate_Material", LRBrace_GussetPlate_Material);
            LRBrace_GussetPlate_VerLength = QuantityRepositoryTools.Read(Data, "LRBrace_GussetPlate_VerLength", LRBrace_GussetPlate_VerLength);
            LRBrace_GussetPlate_HorLength = QuantityRepositoryTools.Read(Data, "LRBrace_GussetPlate_HorLength", LRBrace_GussetPlate_HorLength);
            // LRBrace reinforcement flag and dimensions, read whether or not the flag is set.
            LRBrace_WithReinforcementArea = Data.Read("LRBrace_WithReinforcementArea", LRBrace_WithReinforcementArea);
            LRBrace_ReinforcementThickness = QuantityRepositoryTools.Read(Data, "LRBrace_ReinforcementThickness", LRBrace_ReinforcementThickness);
            LRBrace_ReinforcementHeight = QuantityRepositoryTools.Read(Data, "LRBrace_ReinforcementHeight", LRBrace_ReinforcementHeight);
            LRBrace_ReinforcementLength = QuantityRepositoryTools.Read(Data, "LRBrace_ReinforcementLength", LRBrace_ReinforcementLength);
            LRBrace_ReinforcementWeld = Data.Read("LRBrace_ReinforcementWeld", LRBrace_ReinforcementWeld);
            LRBrace_ReinforcementWeldD = Data.Read("LRBrace_ReinforcementWeldD", LRBrace_ReinforcementWeldD);
            LRBrace_s = QuantityRepositoryTools.Read(Data, "LRBrace_s", LRBrace_s);
            LRBrace_WithAngles = Data.Read("LRBrace_WithAngles", LRBrace_WithAngles);
            LRBrace_WithPlates = Data.Read("LRBrace_WithPlates", LRBrace_WithPlates);
            // LRBrace_DC_Welded does not decide which of the DC keys after it are read; all of
            // them are.
            LRBrace_DC_Welded = (ConnectionTypes)Data.Read("LRBrace_DC_Welded", (int)LRBrace_DC_Welded);
            LRBrace_DC_Bolts_bolt = Data.Read("LRBrace_DC_Bolts_bolt", LRBrace_DC_Bolts_bolt);
            LRBrace_DC_Bolts_bolt_HT = (HoleTypes)Data.Read("LRBrace_DC_Bolts_bolt_HT", (int)LRBrace_DC_Bolts_bolt_HT);
            LRBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("LRBrace_DC_Bolts_bolt_VertSlot", (int)LRBrace_DC_Bolts_bolt_VertSlot);
            LRBrace_DC_Bolts_ncol = Data.Read("LRBrace_DC_Bolts_ncol", LRBrace_DC_Bolts_ncol);
            LRBrace_DC_Bolts_nrow = Data.Read("LRBrace_DC_Bolts_nrow", LRBrace_DC_Bolts_nrow);
            LRBrace_DC_Bolts_spaH = QuantityRepositoryTools.Read(Data, "LRBrace_DC_Bolts_spaH", LRBrace_DC_Bolts_spaH);
            LRBrace_DC_Bolts_spaV = QuantityRepositoryTools.Read(Data, "LRBrace_DC_Bolts_spaV", LRBrace_DC_Bolts_spaV);
            LRBrace_DC_Leh = QuantityRepositoryTools.Read(Data, "LRBrace_DC_Leh", LRBrace_DC_Leh);
            LRBrace_DC_Lev = QuantityRepositoryTools.Read(Data, "LRBrace_DC_Lev", LRBrace_DC_Lev);
            LRBrace_DC_Toe_L = QuantityRepositoryTools.Read(Data, "LRBrace_DC_Toe_L", LRBrace_DC_Toe_L);
            LRBrace_DC_Heel_L = QuantityRepositoryTools.Read(Data, "LRBrace_DC_Heel_L", LRBrace_DC_Heel_L);
            LRBrace_DC_Weld = Data.Read("LRBrace_DC_Weld", LRBrace_DC_Weld);
            LRBrace_DC_Weld_D = Data.Read("LRBrace_DC_Weld_D", LRBrace_DC_Weld_D);
            LRBrace_DC_s = QuantityRepositoryTools.Read(Data, "LRBrace_DC_s", LRBrace_DC_s);
            // LRBrace end connection and tee connector types, int round trips to their own enums,
            // followed by the tee and end plate values.
            LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)Data.Read("LRBrace_DC_EndConnectionType", (int)LRBrace_DC_EndConnectionType);
            LRBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)Data.Read("LRBrace_DC_EndTeeConnectorType", (int)LRBrace_DC_EndTeeConnectorType);
            LRBrace_DC_EndTeeConnectorMaterial = Data.Read("LRBrace_DC_EndTeeConnectorMaterial", LRBrace_DC_EndTeeConnectorMaterial);
            LRBrace_DC_EndTeeSection = Data.Read("LRBrace_DC_EndTeeSection", LRBrace_DC_EndTeeSection);
            LRBrace_DC_EndTeePlateThickness = QuantityRepositoryTools.Read(Data, "LRBrace_DC_EndTeePlateThickness", LRBrace_DC_EndTeePlateThickness);
            LRBrace_DC_EndPlateMaterial = Data.Read("LRBrace_DC_EndPlateMaterial", LRBrace_DC_EndPlateMaterial);
            LRBrace_DC_EndPlateThickness = QuantityRepositoryTools.Read(Data, "LRBrace_DC_EndPlateThickness", LRBrace_DC_EndPlateThickness);
            LRBrace_DC_EndWeld = Data.Read("LRBrace_DC_EndWeld", LRBrace_DC_EndWeld);
            LRBrace_DC_EndWeld_D = Data.Read("LRBrace_DC_EndWeld_D", LRBrace_DC_EndWeld_D);
            // LRBrace slotted-weld-length key, with the same underscore-free form as the other
            // three braces.
            LRBraceDirectlyBoltedEndPlateSlottedWeldLength = QuantityRepositoryTools.Read(Data, "LRBraceDirectlyBoltedEndPlateSlottedWeldLength", LRBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // LRBrace claw group, one count and one spacing plus Gage, as in the other braces.
            LRBrace_Claw_Angle = Data.Read("LRBrace_Claw_Angle", LRBrace_Claw_Angle);
            LRBrace_Claw_Material = Data.Read("LRBrace_Claw_Material", LRBrace_Claw_Material);
            LRBrace_Claw_LSOGus = Data.Read("LRBrace_Claw_LSOGus", LRBrace_Claw_LSOGus);
            LRBrace_Claw_Bolts_bolt = Data.Read("LRBrace_Claw_Bolts_bolt", LRBrace_Claw_Bolts_bolt);
            LRBrace_Claw_Bolts_bolt_HT = (HoleTypes)Data.Read("LRBrace_Claw_Bolts_bolt_HT", (int)LRBrace_Claw_Bolts_bolt_HT);
            LRBrace_Claw_Bolts_nrow = Data.Read("LRBrace_Claw_Bolts_nrow", LRBrace_Claw_Bolts_nrow);
            LRBrace_Claw_Gage = QuantityRepositoryTools.Read(Data, "LRBrace_Claw_Gage", LRBrace_Claw_Gage);
            LRBrace_Claw_Bolts_spaV = QuantityRepositoryTools.Read(Data, "LRBrace_Claw_Bolts_spaV", LRBrace_Claw_Bolts_spaV);
            LRBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("LRBrace_Claw_Bolts_bolt_VertSlot", (int)LRBrace_Claw_Bolts_bolt_VertSlot);
            LRBrace_Claw_Leh = QuantityRepositoryTools.Read(Data, "LRBrace_Claw_Leh", LRBrace_Claw_Leh);
            LRBrace_Claw_Lev = QuantityRepositoryTools.Read(Data, "LRBrace_Claw_Lev", LRBrace_Claw_Lev);
            LRBrace_Claw_Ecc = QuantityRepositoryTools.Read(Data, "LRBrace_Claw_Ecc", LRBrace_Claw_Ecc);
            // LRBrace splice group, ncol before nrow, VertSlot after the thickness.
            LRBrace_Splice_Material = Data.Read("LRBrace_Splice_Material", LRBrace_Splice_Material);
            LRBrace_Splice_Bolts_bolt = Data.Read("LRBrace_Splice_Bolts_bolt", LRBrace_Splice_Bolts_bolt);
            LRBrace_Splice_Bolts_bolt_HT = (HoleTypes)Data.Read("LRBrace_Splice_Bolts_bolt_HT", (int)LRBrace_Splice_Bolts_bolt_HT);
            LRBrace_Splice_Bolts_ncol = Data.Read("LRBrace_Splice_Bolts_ncol", LRBrace_Splice_Bolts_ncol);
            LRBrace_Splice_Bolts_nrow = Data.Read("LRBrace_Splice_Bolts_nrow", LRBrace_Splice_Bolts_nrow);
            LRBrace_Splice_Bolts_spaH = QuantityRepositoryTools.Read(Data, "LRBrace_Splice_Bolts_spaH", LRBrace_Splice_Bolts_spaH);
            LRBrace_Splice_Bolts_spaV = QuantityRepositoryTools.Read(Data, "LRBrace_Splice_Bolts_spaV", LRBrace_Splice_Bolts_spaV);
            LRBrace_Splice_Leh = QuantityRepositoryTools.Read(Data, "LRBrace_Splice_Leh", LRBrace_Splice_Leh);
            LRBrace_Splice_Lev = QuantityRepositoryTools.Read(Data, "LRBrace_Splice_Lev", LRBrace_Splice_Lev);
            LRBrace_Splice_t = QuantityRepositoryTools.Read(Data, "LRBrace_Splice_t", LRBrace_Splice_t);
            LRBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("LRBrace_Splice_Bolts_bolt_VertSlot", (int)LRBrace_Splice_Bolts_bolt_VertSlot);
            LRBrace_Splice_Double = Data.Read("LRBrace_Splice_Double", LRBrace_Splice_Double);
            LRBrace_Splice_Ecc = QuantityRepositoryTools.Read(Data, "LRBrace_Splice_Ecc", LRBrace_Splice_Ecc);
            // LRColCnx block; LRBrace_GussetPlate_sC is read right after ClipType.
            LRColCnx_ClipType = (GussetConnectorType)Data.Read("LRColCnx_ClipType", (int)LRColCnx_ClipType);
            LRBrace_GussetPlate_sC = QuantityRepositoryTools.Read(Data, "LRBrace_GussetPlate_sC", LRBrace_GussetPlate_sC);
            LRColCnx_SP_tp = QuantityRepositoryTools.Read(Data, "LRColCnx_SP_tp", LRColCnx_SP_tp);
            LRColCnx_SP_Material = Data.Read("LRColCnx_SP_Material", LRColCnx_SP_Material);
            LRColCnx_SP_BP_bolts_bolt = Data.Read("LRColCnx_SP_BP_bolts_bolt", LRColCnx_SP_BP_bolts_bolt);
            LRColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)Data.Read("LRColCnx_SP_BP_bolts_bolt_HT", (int)LRColCnx_SP_BP_bolts_bolt_HT);
            LRColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LRColCnx_SP_BP_bolts_bolt_VertSlot", (int)LRColCnx_SP_BP_bolts_bolt_VertSlot);
            LRColCnx_SP_BP_bolts_nrow = Data.Read("LRColCnx_SP_BP_bolts_nrow", LRColCnx_SP_BP_bolts_nrow);
            LRColCnx_SP_BP_bolts_ncol = Data.Read("LRColCnx_SP_BP_bolts_ncol", LRColCnx_SP_BP_bolts_ncol);
            LRColCnx_SP_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LRColCnx_SP_BP_bolts_spaH", LRColCnx_SP_BP_bolts_spaH);
            LRColCnx_SP_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LRColCnx_SP_BP_bolts_spaV", LRColCnx_SP_BP_bolts_spaV);
            LRColCnx_SP_BP_Lev = QuantityRepositoryTools.Read(Data, "LRColCnx_SP_BP_Lev", LRColCnx_SP_BP_Lev);
            LRColCnx_SP_BP_Leh = QuantityRepositoryTools.Read(Data, "LRColCnx_SP_BP_Leh", LRColCnx_SP_BP_Leh);
            LRColCnx_SP_a = QuantityRepositoryTools.Read(Data, "LRColCnx_SP_a", LRColCnx_SP_a);
            LRColCnx_SP_SP_welds_Weld = Data.Read("LRColCnx_SP_SP_welds_Weld", LRColCnx_SP_SP_welds_Weld);
            LRColCnx_SP_SP_welds_Weld_D = Data.Read("LRColCnx_SP_SP_welds_Weld_D", LRColCnx_SP_SP_welds_Weld_D);
            LRColCnx_SP_Eccentricity = QuantityRepositoryTools.Read(Data, "LRColCnx_SP_Eccentricity", LRColCnx_SP_Eccentricity);
            // LRColCnx DW_BP weld pair.
            LRColCnx_DW_BP_welds_Weld = Data.Read("LRColCnx_DW_BP_welds_Weld", LRColCnx_DW_BP_welds_Weld);
            LRColCnx_DW_BP_welds_Weld_D = Data.Read("LRColCnx_DW_BP_welds_Weld_D", LRColCnx_DW_BP_welds_Weld_D);
            LRColCnx_CA_Angle = Data.Read("LRColCnx_CA_Angle", LRColCnx_CA_Angle);
            LRColCnx_CA_Material = Data.Read("LRColCnx_CA_Material", LRColCnx_CA_Material);
            LRColCnx_CA_LongSideOnSupport = Data.Read("LRColCnx_CA_LongSideOnSupport", LRColCnx_CA_LongSideOnSupport);
            LRColCnx_CA_Eccentricity = QuantityRepositoryTools.Read(Data, "LRColCnx_CA_Eccentricity", LRColCnx_CA_Eccentricity);
            LRColCnx_CA_WeldedToSupport = (ConnectionTypes)Data.Read("LRColCnx_CA_WeldedToSupport", (int)LRColCnx_CA_WeldedToSupport);
            LRColCnx_CA_Gage = QuantityRepositoryTools.Read(Data, "LRColCnx_CA_Gage", LRColCnx_CA_Gage);
            LRColCnx_CA_SP_bolts_bolt = Data.Read("LRColCnx_CA_SP_bolts_bolt", LRColCnx_CA_SP_bolts_bolt);
            LRColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)Data.Read("LRColCnx_CA_SP_bolts_bolt_HT", (int)LRColCnx_CA_SP_bolts_bolt_HT);
            LRColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LRColCnx_CA_SP_bolts_bolt_VertSlot", (int)LRColCnx_CA_SP_bolts_bolt_VertSlot);
            LRColCnx_CA_SP_bolts_nrow = Data.Read("LRColCnx_CA_SP_bolts_nrow", LRColCnx_CA_SP_bolts_nrow);
            LRColCnx_CA_SP_bolts_ncol = Data.Read("LRColCnx_CA_SP_bolts_ncol", LRColCnx_CA_SP_bolts_ncol);
            LRColCnx_CA_SP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LRColCnx_CA_SP_bolts_spaH", LRColCnx_CA_SP_bolts_spaH);
            LRColCnx_CA_SP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LRColCnx_CA_SP_bolts_spaV", LRColCnx_CA_SP_bolts_spaV);
            LRColCnx_CA_SP_Leh = QuantityRepositoryTools.Read(Data, "LRColCnx_CA_SP_Leh", LRColCnx_CA_SP_Leh);
            LRColCnx_CA_SP_Lev = QuantityRepositoryTools.Read(Data, "LRColCnx_CA_SP_Lev", LRColCnx_CA_SP_Lev);
            LRColCnx_CA_SP_welds_Weld = Data.Read("LRColCnx_CA_SP_welds_Weld", LRColCnx_CA_SP_welds_Weld);
            LRColCnx_CA_SP_welds_Weld_D = Data.Read("LRColCnx_CA_SP_welds_Weld_D", LRColCnx_CA_SP_welds_Weld_D);
            LRColCnx_CA_WeldedToBeam = (ConnectionTypes)Data.Read("LRColCnx_CA_WeldedToBeam", (int)LRColCnx_CA_WeldedToBeam);
            LRColCnx_CA_BP_bolts_bolt = Data.Read("LRColCnx_CA_BP_bolts_bolt", LRColCnx_CA_BP_bolts_bolt);
            LRColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)Data.Read("LRColCnx_CA_BP_bolts_bolt_HT", (int)LRColCnx_CA_BP_bolts_bolt_HT);
            LRColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LRColCnx_CA_BP_bolts_bolt_VertSlot", (int)LRColCnx_CA_BP_bolts_bolt_VertSlot);
            LRColCnx_CA_BP_bolts_nrow = Data.Read("LRColCnx_CA_BP_bolts_nrow", LRColCnx_CA_BP_bolts_nrow);
            LRColCnx_CA_BP_bolts_ncol = Data.Read("LRColCnx_CA_BP_bolts_ncol", LRColCnx_CA_BP_bolts_ncol);
            LRColCnx_CA_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LRColCnx_CA_BP_bolts_spaH", LRColCnx_CA_BP_bolts_spaH);
            LRColCnx_CA_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LRColCnx_CA_BP_bolts_spaV", LRColCnx_CA_BP_bolts_spaV);
            LRColCnx_CA_BP_Leh = QuantityRepositoryTools.Read(Data, "LRColCnx_CA_BP_Leh", LRColCnx_CA_BP_Leh);
            LRColCnx_CA_BP_Lev = QuantityRepositoryTools.Read(Data, "LRColCnx_CA_BP_Lev", LRColCnx_CA_BP_Lev);
            LRColCnx_CA_BP_welds_Weld = Data.Read("LRColCnx_CA_BP_welds_Weld", LRColCnx_CA_BP_welds_Weld);
            LRColCnx_CA_BP_welds_Weld_D = Data.Read("LRColCnx_CA_BP_welds_Weld_D", LRColCnx_CA_BP_welds_Weld_D);
            LRColCnx_CA_SP_L = QuantityRepositoryTools.Read(Data, "LRColCnx_CA_SP_L", LRColCnx_CA_SP_L);
            // LRBeamCnx block; LRBrace_GussetPlate_sB is read right after ClipType.
            LRBeamCnx_ClipType = (GussetConnectorType)Data.Read("LRBeamCnx_ClipType", (int)LRBeamCnx_ClipType);
            LRBrace_GussetPlate_sB = QuantityRepositoryTools.Read(Data, "LRBrace_GussetPlate_sB", LRBrace_GussetPlate_sB);
            LRBeamCnx_SP_tp = QuantityRepositoryTools.Read(Data, "LRBeamCnx_SP_tp", LRBeamCnx_SP_tp);
            LRBeamCnx_SP_Material = Data.Read("LRBeamCnx_SP_Material", LRBeamCnx_SP_Material);
            LRBeamCnx_SP_BP_bolts_bolt = Data.Read("LRBeamCnx_SP_BP_bolts_bolt", LRBeamCnx_SP_BP_bolts_bolt);
            LRBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)Data.Read("LRBeamCnx_SP_BP_bolts_bolt_HT", (int)LRBeamCnx_SP_BP_bolts_bolt_HT);
            LRBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LRBeamCnx_SP_BP_bolts_bolt_VertSlot", (int)LRBeamCnx_SP_BP_bolts_bolt_VertSlot);
            LRBeamCnx_SP_BP_bolts_nrow = Data.Read("LRBeamCnx_SP_BP_bolts_nrow", LRBeamCnx_SP_BP_bolts_nrow);
            LRBeamCnx_SP_BP_bolts_ncol = Data.Read("LRBeamCnx_SP_BP_bolts_ncol", LRBeamCnx_SP_BP_bolts_ncol);
            LRBeamCnx_SP_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LRBeamCnx_SP_BP_bolts_spaH", LRBeamCnx_SP_BP_bolts_spaH);
            LRBeamCnx_SP_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LRBeamCnx_SP_BP_bolts_spaV", LRBeamCnx_SP_BP_bolts_spaV);
            LRBeamCnx_SP_BP_Lev = QuantityRepositoryTools.Read(Data, "LRBeamCnx_SP_BP_Lev", LRBeamCnx_SP_BP_Lev);
            LRBeamCnx_SP_BP_Leh = QuantityRepositoryTools.Read(Data, "LRBeamCnx_SP_BP_Leh", LRBeamCnx_SP_BP_Leh);
            LRBeamCnx_SP_a = QuantityRepositoryTools.Read(Data, "LRBeamCnx_SP_a", LRBeamCnx_SP_a);
            LRBeamCnx_SP_SP_welds_Weld = Data.Read("LRBeamCnx_SP_SP_welds_Weld", LRBeamCnx_SP_SP_welds_Weld);
            LRBeamCnx_SP_SP_welds_Weld_D = Data.Read("LRBeamCnx_SP_SP_welds_Weld_D", LRBeamCnx_SP_SP_welds_Weld_D);
            LRBeamCnx_SP_Eccentricity = QuantityRepositoryTools.Read(Data, "LRBeamCnx_SP_Eccentricity", LRBeamCnx_SP_Eccentricity);
            // LRBeamCnx DW_BP weld pair, the last weld pair read outside the CA groups.
            LRBeamCnx_DW_BP_welds_Weld = Data.Read("LRBeamCnx_DW_BP_welds_Weld", LRBeamCnx_DW_BP_welds_Weld);
            LRBeamCnx_DW_BP_welds_Weld_D = Data.Read("LRBeamCnx_DW_BP_welds_Weld_D", LRBeamCnx_DW_BP_welds_Weld_D);
            LRBeamCnx_CA_Angle = Data.Read("LRBeamCnx_CA_Angle", LRBeamCnx_CA_Angle);
            LRBeamCnx_CA_Material = Data.Read("LRBeamCnx_CA_Material", LRBeamCnx_CA_Material);
            LRBeamCnx_CA_LongSideOnSupport = Data.Read("LRBeamCnx_CA_LongSideOnSupport", LRBeamCnx_CA_LongSideOnSupport);
            LRBeamCnx_CA_Eccentricity = QuantityRepositoryTools.Read(Data, "LRBeamCnx_CA_Eccentricity", LRBeamCnx_CA_Eccentricity);
            LRBeamCnx_CA_WeldedToSupport = (ConnectionTypes)Data.Read("LRBeamCnx_CA_WeldedToSupport", (int)LRBeamCnx_CA_WeldedToSupport);
            LRBeamCnx_CA_Gage = QuantityRepositoryTools.Read(Data, "LRBeamCnx_CA_Gage", LRBeamCnx_CA_Gage);
            LRBeamCnx_CA_SP_bolts_bolt = Data.Read("LRBeamCnx_CA_SP_bolts_bolt", LRBeamCnx_CA_SP_bolts_bolt);
            LRBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)Data.Read("LRBeamCnx_CA_SP_bolts_bolt_HT", (int)LRBeamCnx_CA_SP_bolts_bolt_HT);
            LRBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LRBeamCnx_CA_SP_bolts_bolt_VertSlot", (int)LRBeamCnx_CA_SP_bolts_bolt_VertSlot);
            LRBeamCnx_CA_SP_bolts_nrow = Data.Read("LRBeamCnx_CA_SP_bolts_nrow", LRBeamCnx_CA_SP_bolts_nrow);
            LRBeamCnx_CA_SP_bolts_ncol = Data.Read("LRBeamCnx_CA_SP_bolts_ncol", LRBeamCnx_CA_SP_bolts_ncol);
            LRBeamCnx_CA_SP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LRBeamCnx_CA_SP_bolts_spaH", LRBeamCnx_CA_SP_bolts_spaH);
            LRBeamCnx_CA_SP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LRBeamCnx_CA_SP_bolts_spaV", LRBeamCnx_CA_SP_bolts_spaV);
            LRBeamCnx_CA_SP_Leh = QuantityRepositoryTools.Read(Data, "LRBeamCnx_CA_SP_Leh", LRBeamCnx_CA_SP_Leh);
            LRBeamCnx_CA_SP_Lev = QuantityRepositoryTools.Read(Data, "LRBeamCnx_CA_SP_Lev", LRBeamCnx_CA_SP_Lev);
            LRBeamCnx_CA_SP_welds_Weld = Data.Read("LRBeamCnx_CA_SP_welds_Weld", LRBeamCnx_CA_SP_welds_Weld);
            LRBeamCnx_CA_SP_welds_Weld_D = Data.Read("LRBeamCnx_CA_SP_welds_Weld_D", LRBeamCnx_CA_SP_welds_Weld_D);
            LRBeamCnx_CA_WeldedToBeam = (ConnectionTypes)Data.Read("LRBeamCnx_CA_WeldedToBeam", (int)LRBeamCnx_CA_WeldedToBeam);
            LRBeamCnx_CA_BP_bolts_bolt = Data.Read("LRBeamCnx_CA_BP_bolts_bolt", LRBeamCnx_CA_BP_bolts_bolt);
            LRBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)Data.Read("LRBeamCnx_CA_BP_bolts_bolt_HT", (int)LRBeamCnx_CA_BP_bolts_bolt_HT);
            LRBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("LRBeamCnx_CA_BP_bolts_bolt_VertSlot", (int)LRBeamCnx_CA_BP_bolts_bolt_VertSlot);
            LRBeamCnx_CA_BP_bolts_nrow = Data.Read("LRBeamCnx_CA_BP_bolts_nrow", LRBeamCnx_CA_BP_bolts_nrow);
            LRBeamCnx_CA_BP_bolts_ncol = Data.Read("LRBeamCnx_CA_BP_bolts_ncol", LRBeamCnx_CA_BP_bolts_ncol);
            LRBeamCnx_CA_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "LRBeamCnx_CA_BP_bolts_spaH", LRBeamCnx_CA_BP_bolts_spaH);
            LRBeamCnx_CA_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "LRBeamCnx_CA_BP_bolts_spaV", LRBeamCnx_CA_BP_bolts_spaV);
            LRBeamCnx_CA_BP_Leh = QuantityRepositoryTools.Read(Data, "LRBeamCnx_CA_BP_Leh", LRBeamCnx_CA_BP_Leh);
            LRBeamCnx_CA_BP_Lev = QuantityRepositoryTools.Read(Data, "LRBeamCnx_CA_BP_Lev", LRBeamCnx_CA_BP_Lev);
            LRBeamCnx_CA_BP_welds_Weld = Data.Read("LRBeamCnx_CA_BP_welds_Weld", LRBeamCnx_CA_BP_welds_Weld);
            LRBeamCnx_CA_BP_welds_Weld_D = Data.Read("LRBeamCnx_CA_BP_welds_Weld_D", LRBeamCnx_CA_BP_welds_Weld_D);
            // Last key of the method; Load has no step after it, so nothing here validates or
            // derives values from the settings just read.
            LRBeamCnx_CA_SP_L = QuantityRepositoryTools.Read(Data, "LRBeamCnx_CA_SP_L", LRBeamCnx_CA_SP_L);
        }
    }
}
