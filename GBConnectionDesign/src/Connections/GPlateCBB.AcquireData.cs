/*
 * Copies the values of a GussetBeamBracesJointDXF joint into this class's fields: column and beam
 * settings, the copes, the connectors at both beam ends, and for each of four brace slots the
 * brace, its gusset plate and that plate's column-side and beam-side connectors. The only method
 * casts the joint once and then reads it member by member. Most copies sit behind IsActive with a
 * fixed integer, while twenty gusset-plate copies run unguarded. Object members give only their
 * Name and are skipped when null, lengths pass through Quantity.FromSample, and the outcome is the
 * changed state of the fields.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using Bentley.Structural.Units;

namespace GBConnectionDesign.Connections
{
  public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
  {
    /// <summary>
    /// Returns nothing, so callers see the result only through the fields it writes. Each statement
    /// reads only from Data and from the field it assigns, never from another field of this class,
    /// so the blocks would give the same values in any order. The fixed top-to-bottom order matters
    /// only when a statement throws: fields above that point already hold their new values and
    /// fields below keep their old ones, because nothing is rolled back.
    /// </summary>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
      // The as-cast yields null instead of throwing when Joint is null or of another type. A null
      // Data makes the first active block throw NullReferenceException. At the latest the
      // unguarded gusset-plate read further down throws, since it does not depend on any gate. A
      // GussetBeamBracesJointDXF is therefore a hard precondition for this method to complete.
      GussetBeamBracesJointDXF Data = Joint as GussetBeamBracesJointDXF;
      // Each block copies one value only when IsActive returns true for its integer. When it
      // returns false, the field keeps whatever it held on entry, whether a default or a value
      // from an earlier call. For example, with IsActive(2) false and Data.HasRestraint true, a
      // HasRestraint that was false stays false. The integers rise down the method but skip
      // values, so a block's number cannot be inferred from its position.
      if (IsActive(2))
      {
        HasRestraint = Data.HasRestraint;
      }

      // Manual takes ManualGeometry as returned, with no null test and no FromSample wrapping, the
      // same plain copy used for the other flags in this opening section.
      if (IsActive(3))
      {
        Manual = Data.ManualGeometry;
      }

      // MomentProvidedBy is copied as-is under gate 4, independent of the values around it.
      // Nothing in this method uses one copied value to decide whether another is read.
      if (IsActive(4))
      {
        MomentProvidedBy = Data.MomentProvidedBy;
      }

      // No block here uses gates 5 to 8, so nothing is read between MomentProvidedBy and
      // Continuous. Continuous is stored directly under gate 9.
      if (IsActive(9))
      {
        Continuous = Data.Continuous;
      }

      // HasRightBeam and HasLeftBeam are only stored. The right-beam and left-beam blocks below
      // are gated solely by their own IsActive numbers. Beam sections, copes and connector values
      // are therefore fetched from Data even when the joint reports no such beam, as long as those
      // gates are true.
      if (IsActive(10))
      {
        HasRightBeam = Data.HasRightBeam;
      }

      // HasLeftBeam under gate 11 is independent of HasRightBeam under gate 10. Either, both or
      // neither may be refreshed in one call.
      if (IsActive(11))
      {
        HasLeftBeam = Data.HasLeftBeam;
      }

      // The four brace flags map UpperRight to the URBrace fields, UpperLeft to ULBrace, LowerLeft
      // to LLBrace and LowerRight to LRBrace. The same prefixes name every brace field further
      // down, which is how to find one side's values when editing it.
      if (IsActive(12))
      {
        HasURBrace = Data.HasUpperRightBrace;
      }

      if (IsActive(13))
      {
        HasULBrace = Data.HasUpperLeftBrace;
      }

      // Lower-left is read before lower-right here. The brace groups below keep this UR, UL, LL,
      // LR order.
      if (IsActive(14))
      {
        HasLLBrace = Data.HasLowerLeftBrace;
      }

      if (IsActive(15))
      {
        HasLRBrace = Data.HasLowerRightBrace;
      }

      // AlignBeams under gate 16 is the last plain flag before the column values. Like the flags
      // above it, it does not influence which later blocks run.
      if (IsActive(16))
      {
        AlignBeams = Data.AlignBeams;
      }

      // Object-typed members such as ColumnSection contribute only their Name string. The inner
      // null test means a missing section leaves Column_Section untouched rather than clearing it.
      // With IsActive(17) true and ColumnSection null, the field is not written at all, so a name
      // from an earlier call survives.
      if (IsActive(17))
      {
        if ((Data.ColumnSection != null))
        {
          Column_Section = Data.ColumnSection.Name;
        }
      }

      // Column_Material follows the same rule under gate 18. A null ColumnMaterial neither throws
      // nor blanks the stored name.
      if (IsActive(18))
      {
        if ((Data.ColumnMaterial != null))
        {
          Column_Material = Data.ColumnMaterial.Name;
        }
      }

      // Nothing is dereferenced on ColumnOrientation, so it needs no null test. Whatever the
      // property returns is stored as-is.
      if (IsActive(19))
      {
        ColumnOrientation = Data.ColumnOrientation;
      }

      // SupportingMemberFlangePosition is copied directly under gate 20. Gate 21 is not used, so
      // the right-beam values start at 22.
      if (IsActive(20))
      {
        SupportingMemberFlangePosition = Data.SupportingMemberFlangePosition;
      }

      // The right beam's section name is kept only when the joint supplies a section object.
      // Otherwise RightBeam_Section keeps its previous text.
      if (IsActive(22))
      {
        if ((Data.RightBeamSection != null))
        {
          RightBeam_Section = Data.RightBeamSection.Name;
        }
      }

      // RightBeam_Material uses the same guard on RightBeamMaterial, so section and material can
      // be refreshed independently when only one of them is present.
      if (IsActive(23))
      {
        if ((Data.RightBeamMaterial != null))
        {
          RightBeam_Material = Data.RightBeamMaterial.Name;
        }
      }

      // RightBeamFlangePosition is a plain copy, unlike the section and material above, which
      // store names taken from objects.
      if (IsActive(24))
      {
        RightBeamFlangePosition = Data.RightBeamFlangePosition;
      }

      // Lengths go through Quantity.FromSample with two arguments: the joint value and the field's
      // current value. The method does not set the field beforehand, so whatever
      // RightBeam_Coped_dc1 held on entry is what FromSample receives as its second argument.
      if (IsActive(25))
      {
        RightBeam_Coped_dc1 = Quantity.FromSample(Data.RightBeamCopeddc1, RightBeam_Coped_dc1);
      }

      // The four cope values under gates 25 to 28 are gated separately, so any subset of them can
      // be refreshed in one call.
      if (IsActive(26))
      {
        RightBeam_Coped_ct = Quantity.FromSample(Data.RightBeamCopedct, RightBeam_Coped_ct);
      }

      // For example, with gates 25 and 27 true and gates 26 and 28 false, dc1 and dc2 are
      // refreshed while ct and cb keep their previous quantities.
      if (IsActive(27))
      {
        RightBeam_Coped_dc2 = Quantity.FromSample(Data.RightBeamCopeddc2, RightBeam_Coped_dc2);
      }

      // RightBeam_Coped_cb, under gate 28, is the last right-beam value before the left beam's
      // block.
      if (IsActive(28))
      {
        RightBeam_Coped_cb = Quantity.FromSample(Data.RightBeamCopedcb, RightBeam_Coped_cb);
      }

      // The left beam uses gates 29 to 35 in the same order as the right beam's 22 to 28: section,
      // material, flange position, then the four cope quantities read from the LeftBeamCoped
      // members.
      if (IsActive(29))
      {
        if ((Data.LeftBeamSection != null))
        {
          LeftBeam_Section = Data.LeftBeamSection.Name;
        }
      }

      if (IsActive(30))
      {
        if ((Data.LeftBeamMaterial != null))
        {
          LeftBeam_Material = Data.LeftBeamMaterial.Name;
        }
      }

      // LeftBeamFlangePosition is stored without conversion, matching its right-beam counterpart.
      if (IsActive(31))
      {
        LeftBeamFlangePosition = Data.LeftBeamFlangePosition;
      }

      // Each left cope quantity is passed its own field as the FromSample second argument, never
      // the right-beam field with the same suffix.
      if (IsActive(32))
      {
        LeftBeam_Coped_dc1 = Quantity.FromSample(Data.LeftBeamCopeddc1, LeftBeam_Coped_dc1);
      }

      if (IsActive(33))
      {
        LeftBeam_Coped_ct = Quantity.FromSample(Data.LeftBeamCopedct, LeftBeam_Coped_ct);
      }

      if (IsActive(34))
      {
        LeftBeam_Coped_dc2 = Quantity.FromSample(Data.LeftBeamCopeddc2, LeftBeam_Coped_dc2);
      }

      if (IsActive(35))
      {
        LeftBeam_Coped_cb = Quantity.FromSample(Data.LeftBeamCopedcb, LeftBeam_Coped_cb);
      }

      // The upper-right brace block starts here. Section and material names come under gates 36
      // and 37, then orientation flags and geometric quantities run up to gate 47, followed by
      // three unguarded gusset-plate values.
      if (IsActive(36))
      {
        if ((Data.UpperRightBraceSection != null))
        {
          URBrace_Section = Data.UpperRightBraceSection.Name;
        }
      }

      // URBrace_Material reads UpperRightBraceMaterial and is skipped when it is null, so the
      // brace can carry a refreshed section with an older material name.
      if (IsActive(37))
      {
        if ((Data.UpperRightBraceMaterial != null))
        {
          URBrace_Material = Data.UpperRightBraceMaterial.Name;
        }
      }

      // Slope and rotation angles are copied directly, not through FromSample. Whatever
      // representation the joint uses reaches URBrace_SlopeAngle and URBrace_Rotation unchanged.
      if (IsActive(38))
      {
        URBrace_SlopeAngle = Data.UpperRightBraceSlopeAngle;
      }

      if (IsActive(39))
      {
        URBrace_Rotation = Data.UpperRightBraceRotationAngle;
      }

      // URBrace_DoubleSection, URBrace_OSL, URBrace_LSOG and URBrace_Invert come from
      // UpperRightBraceDouble, ...OSLonBeamSide, ...LongSideOverGusset and ...Invert, each behind
      // its own gate from 40 to 43.
      if (IsActive(40))
      {
        URBrace_DoubleSection = Data.UpperRightBraceDouble;
      }

      if (IsActive(41))
      {
        URBrace_OSL = Data.UpperRightBraceOSLonBeamSide;
      }

      if (IsActive(42))
      {
        URBrace_LSOG = Data.UpperRightBraceLongSideOverGusset;
      }

      if (IsActive(43))
      {
        URBrace_Invert = Data.UpperRightBraceInvert;
      }

      // URBrace_dV is the first upper-right quantity. It and the three after it go through
      // FromSample with their own fields as the second argument.
      if (IsActive(44))
      {
        URBrace_dV = Quantity.FromSample(Data.UpperRightBracedV, URBrace_dV);
      }

      if (IsActive(45))
      {
        URBrace_Length = Quantity.FromSample(Data.UpperRightBraceLength, URBrace_Length);
      }

      // The work-point coordinates are separate quantities, x under gate 46 and y under gate 47.
      // One axis can be refreshed while the other keeps its old value.
      if (IsActive(46))
      {
        URBrace_WP_x = Quantity.FromSample(Data.UpperRightBraceWpX, URBrace_WP_x);
      }

      if (IsActive(47))
      {
        URBrace_WP_y = Quantity.FromSample(Data.UpperRightBraceWpY, URBrace_WP_y);
      }

      // These three gusset-plate values are read on every call, with no IsActive test. They are
      // refreshed even when every surrounding gate is false, and their read is where a null Data
      // always fails at the latest.
      URBrace_GussetPlate_Le = Quantity.FromSample(Data.UpperRightBraceGussetPlateLe, URBrace_GussetPlate_Le);
      // The joint's GussetPlateL1 feeds the LeS field and GussetPlateL2 feeds LeI. The member
      // names on the two sides do not match letter for letter, so map by this code rather than by
      // name.
      URBrace_GussetPlate_LeS = Quantity.FromSample(Data.UpperRightBraceGussetPlateL1, URBrace_GussetPlate_LeS);
      URBrace_GussetPlate_LeI = Quantity.FromSample(Data.UpperRightBraceGussetPlateL2, URBrace_GussetPlate_LeI);
      // The upper-left brace repeats the upper-right pattern with gates shifted by 15, using 51 to
      // 62 instead of 36 to 47. The same three unguarded gusset reads follow it.
      if (IsActive(51))
      {
        if ((Data.UpperLeftBraceSection != null))
        {
          ULBrace_Section = Data.UpperLeftBraceSection.Name;
        }
      }

      if (IsActive(52))
      {
        if ((Data.UpperLeftBraceMaterial != null))
        {
          ULBrace_Material = Data.UpperLeftBraceMaterial.Name;
        }
      }

      // ULBrace_SlopeAngle and ULBrace_Rotation are plain copies, like their upper-right
      // counterparts at gates 38 and 39.
      if (IsActive(53))
      {
        ULBrace_SlopeAngle = Data.UpperLeftBraceSlopeAngle;
      }

      if (IsActive(54))
      {
        ULBrace_Rotation = Data.UpperLeftBraceRotationAngle;
      }

      // The four upper-left orientation flags use gates 55 to 58. Each reads the UpperLeftBrace
      // member with the matching suffix.
      if (IsActive(55))
      {
        ULBrace_DoubleSection = Data.UpperLeftBraceDouble;
      }

      if (IsActive(56))
      {
        ULBrace_OSL = Data.UpperLeftBraceOSLonBeamSide;
      }

      if (IsActive(57))
      {
        ULBrace_LSOG = Data.UpperLeftBraceLongSideOverGusset;
      }

      if (IsActive(58))
      {
        ULBrace_Invert = Data.UpperLeftBraceInvert;
      }

      // ULBrace_dV through ULBrace_WP_y pass through FromSample, each with its own prior value as
      // the second argument.
      if (IsActive(59))
      {
        ULBrace_dV = Quantity.FromSample(Data.UpperLeftBracedV, ULBrace_dV);
      }

      if (IsActive(60))
      {
        ULBrace_Length = Quantity.FromSample(Data.UpperLeftBraceLength, ULBrace_Length);
      }

      if (IsActive(61))
      {
        ULBrace_WP_x = Quantity.FromSample(Data.UpperLeftBraceWpX, ULBrace_WP_x);
      }

      if (IsActive(62))
      {
        ULBrace_WP_y = Quantity.FromSample(Data.UpperLeftBraceWpY, ULBrace_WP_y);
      }

      // Unguarded like the upper-right trio, these run on every call. L1 again feeds LeS and L2
      // feeds LeI.
      ULBrace_GussetPlate_Le = Quantity.FromSample(Data.UpperLeftBraceGussetPlateLe, ULBrace_GussetPlate_Le);
      ULBrace_GussetPlate_LeS = Quantity.FromSample(Data.UpperLeftBraceGussetPlateL1, ULBrace_GussetPlate_LeS);
      ULBrace_GussetPlate_LeI = Quantity.FromSample(Data.UpperLeftBraceGussetPlateL2, ULBrace_GussetPlate_LeI);
      // Lower-left brace values occupy gates 66 to 77, again fifteen above the previous brace,
      // followed by their three unguarded gusset reads.
      if (IsActive(66))
      {
        if ((Data.LowerLeftBraceSection != null))
        {
          LLBrace_Section = Data.LowerLeftBraceSection.Name;
        }
      }

      if (IsActive(67))
      {
        if ((Data.LowerLeftBraceMaterial != null))
        {
          LLBrace_Material = Data.LowerLeftBraceMaterial.Name;
        }
      }

      // LLBrace_SlopeAngle is stored as given under gate 68, and the rotation follows under gate
      // 69.
      if (IsActive(68))
      {
        LLBrace_SlopeAngle = Data.LowerLeftBraceSlopeAngle;
      }

      if (IsActive(69))
      {
        LLBrace_Rotation = Data.LowerLeftBraceRotationAngle;
      }

      if (IsActive(70))
      {
        LLBrace_DoubleSection = Data.LowerLeftBraceDouble;
      }

      if (IsActive(71))
      {
        LLBrace_OSL = Data.LowerLeftBraceOSLonBeamSide;
      }

      if (IsActive(72))
      {
        LLBrace_LSOG = Data.LowerLeftBraceLongSideOverGusset;
      }

      if (IsActive(73))
      {
        LLBrace_Invert = Data.LowerLeftBraceInvert;
      }

      // For example, with gate 74 true and gate 75 false, LLBrace_dV is refreshed through
      // FromSample while LLBrace_Length keeps its earlier quantity.
      if (IsActive(74))
      {
        LLBrace_dV = Quantity.FromSample(Data.LowerLeftBracedV, LLBrace_dV);
      }

      if (IsActive(75))
      {
        LLBrace_Length = Quantity.FromSample(Data.LowerLeftBraceLength, LLBrace_Length);
      }

      if (IsActive(76))
      {
        LLBrace_WP_x = Quantity.FromSample(Data.LowerLeftBraceWpX, LLBrace_WP_x);
      }

      if (IsActive(77))
      {
        LLBrace_WP_y = Quantity.FromSample(Data.LowerLeftBraceWpY, LLBrace_WP_y);
      }

      // These three lower-left gusset values have no guard. They are refreshed on every call,
      // whatever the brace gates say.
      LLBrace_GussetPlate_Le = Quantity.FromSample(Data.LowerLeftBraceGussetPlateLe, LLBrace_GussetPlate_Le);
      LLBrace_GussetPlate_LeS = Quantity.FromSample(Data.LowerLeftBraceGussetPlateL1, LLBrace_GussetPlate_LeS);
      LLBrace_GussetPlate_LeI = Quantity.FromSample(Data.LowerLeftBraceGussetPlateL2, LLBrace_GussetPlate_LeI);
      // The lower-right brace uses gates 81 to 92 in the same order as the other three braces:
      // section, material, two angles, four flags, four quantities.
      if (IsActive(81))
      {
        if ((Data.LowerRightBraceSection != null))
        {
          LRBrace_Section = Data.LowerRightBraceSection.Name;
        }
      }

      if (IsActive(82))
      {
        if ((Data.LowerRightBraceMaterial != null))
        {
          LRBrace_Material = Data.LowerRightBraceMaterial.Name;
        }
      }

      if (IsActive(83))
      {
        LRBrace_SlopeAngle = Data.LowerRightBraceSlopeAngle;
      }

      if (IsActive(84))
      {
        LRBrace_Rotation = Data.LowerRightBraceRotationAngle;
      }

      if (IsActive(85))
      {
        LRBrace_DoubleSection = Data.LowerRightBraceDouble;
      }

      if (IsActive(86))
      {
        LRBrace_OSL = Data.LowerRightBraceOSLonBeamSide;
      }

      if (IsActive(87))
      {
        LRBrace_LSOG = Data.LowerRightBraceLongSideOverGusset;
      }

      if (IsActive(88))
      {
        LRBrace_Invert = Data.LowerRightBraceInvert;
      }

      // LRBrace_dV through LRBrace_WP_y are the last brace-level quantities before the connector
      // sections.
      if (IsActive(89))
      {
        LRBrace_dV = Quantity.FromSample(Data.LowerRightBracedV, LRBrace_dV);
      }

      if (IsActive(90))
      {
        LRBrace_Length = Quantity.FromSample(Data.LowerRightBraceLength, LRBrace_Length);
      }

      if (IsActive(91))
      {
        LRBrace_WP_x = Quantity.FromSample(Data.LowerRightBraceWpX, LRBrace_WP_x);
      }

      if (IsActive(92))
      {
        LRBrace_WP_y = Quantity.FromSample(Data.LowerRightBraceWpY, LRBrace_WP_y);
      }

      // These are the last unguarded reads until the gusset-plate lengths in the upper-right
      // brace's detailed block.
      LRBrace_GussetPlate_Le = Quantity.FromSample(Data.LowerRightBraceGussetPlateLe, LRBrace_GussetPlate_Le);
      LRBrace_GussetPlate_LeS = Quantity.FromSample(Data.LowerRightBraceGussetPlateL1, LRBrace_GussetPlate_LeS);
      LRBrace_GussetPlate_LeI = Quantity.FromSample(Data.LowerRightBraceGussetPlateL2, LRBrace_GussetPlate_LeI);
      // Right-beam connector values begin here. Every read that follows depends only on its own
      // IsActive number, never on the RColCnx_ClipType value just copied, so single-plate and
      // clip-angle values are both fetched whenever their gates allow.
      if (IsActive(96))
      {
        RColCnx_ClipType = Data.RightConnectorType;
      }

      // RightBeam_s sits among the right connector values but reads RightBeamSetback. It goes
      // through FromSample like the other lengths.
      if (IsActive(97))
      {
        RightBeam_s = Quantity.FromSample(Data.RightBeamSetback, RightBeam_s);
      }

      // The RColCnx_SP fields are filled from the RightConnectorSinglePlate members. The plate
      // thickness comes first, under gate 98.
      if (IsActive(98))
      {
        RColCnx_SP_tp = Quantity.FromSample(Data.RightConnectorSinglePlatetp, RColCnx_SP_tp);
      }

      if (IsActive(99))
      {
        if ((Data.RightConnectorSinglePlateMaterial != null))
        {
          RColCnx_SP_Material = Data.RightConnectorSinglePlateMaterial.Name;
        }
      }

      // Only the bolt's Name is kept. Hole type, vertical slot, counts and spacings for the same
      // bolts are separate members copied in the blocks that follow.
      if (IsActive(100))
      {
        if ((Data.RightConnectorSinglePlateBeamBolt != null))
        {
          RColCnx_SP_BP_bolts_bolt = Data.RightConnectorSinglePlateBeamBolt.Name;
        }
      }

      if (IsActive(101))
      {
        // The hole type is copied as-is and is not checked against the bolt name above. Either can
        // change without the other.
        RColCnx_SP_BP_bolts_bolt_HT = Data.RightConnectorSinglePlateBeamHoleType;
      }

      if (IsActive(102))
      {
        RColCnx_SP_BP_bolts_bolt_VertSlot = Data.RightConnectorSinglePlateBeamVertSlot;
      }

      // Bolt row and column counts are stored directly, unlike the spacings and edge distances
      // after them, which go through FromSample.
      if (IsActive(103))
      {
        RColCnx_SP_BP_bolts_nrow = Data.RightConnectorSinglePlateBeamNrow;
      }

      if (IsActive(104))
      {
        RColCnx_SP_BP_bolts_ncol = Data.RightConnectorSinglePlateBeamNcol;
      }

      // Horizontal spacing uses gate 105 and vertical spacing gate 106. Each writes only its own
      // field.
      if (IsActive(105))
      {
        RColCnx_SP_BP_bolts_spaH = Quantity.FromSample(Data.RightConnectorSinglePlateBeamSpaH, RColCnx_SP_BP_bolts_spaH);
      }

      if (IsActive(106))
      {
        RColCnx_SP_BP_bolts_spaV = Quantity.FromSample(Data.RightConnectorSinglePlateBeamSpaV, RColCnx_SP_BP_bolts_spaV);
      }

      // In this single-plate group Lev is read from ...BeamLeV before Leh from ...BeamLeH. The
      // clip-angle groups below read Leh first, and each gate number follows its own group's
      // order.
      if (IsActive(107))
      {
        RColCnx_SP_BP_Lev = Quantity.FromSample(Data.RightConnectorSinglePlateBeamLeV, RColCnx_SP_BP_Lev);
      }

      if (IsActive(108))
      {
        RColCnx_SP_BP_Leh = Quantity.FromSample(Data.RightConnectorSinglePlateBeamLeH, RColCnx_SP_BP_Leh);
      }

      // RColCnx_SP_a comes from RightConnectorSinglePlatea under gate 109 and passes through
      // FromSample.
      if (IsActive(109))
      {
        RColCnx_SP_a = Quantity.FromSample(Data.RightConnectorSinglePlatea, RColCnx_SP_a);
      }

      // The support weld name is kept only when the weld object exists. RColCnx_SP_SP_welds_Weld_D
      // is copied separately under gate 111, so a size can be refreshed while the weld name is
      // not.
      if (IsActive(110))
      {
        if ((Data.RightConnectorSinglePlateSupportWeld != null))
        {
          RColCnx_SP_SP_welds_Weld = Data.RightConnectorSinglePlateSupportWeld.Name;
        }
      }

      if (IsActive(111))
      {
        RColCnx_SP_SP_welds_Weld_D = Data.RightConnectorSinglePlateSupportWeldD;
      }

      // The single-plate eccentricity, under gate 112, closes the right single-plate group.
      if (IsActive(112))
      {
        RColCnx_SP_Eccentricity = Quantity.FromSample(Data.RightConnectorSinglePlateEccentricity, RColCnx_SP_Eccentricity);
      }

      // The right clip-angle group starts here and reads the RightConnectorClipAngles members. Its
      // angle section and material are stored by name and skipped when null.
      if (IsActive(113))
      {
        if ((Data.RightConnectorClipAnglesSection != null))
        {
          RColCnx_CA_Angle = Data.RightConnectorClipAnglesSection.Name;
        }
      }

      if (IsActive(114))
      {
        if ((Data.RightConnectorClipAnglesMaterial != null))
        {
          RColCnx_CA_Material = Data.RightConnectorClipAnglesMaterial.Name;
        }
      }

      // RColCnx_CA_LongSideOnSupport is a plain copy from ...ClipAnglesLongSideOnSupport.
      if (IsActive(115))
      {
        RColCnx_CA_LongSideOnSupport = Data.RightConnectorClipAnglesLongSideOnSupport;
      }

      if (IsActive(116))
      {
        RColCnx_CA_Eccentricity = Quantity.FromSample(Data.RightConnectorClipAnglesEccentricity, RColCnx_CA_Eccentricity);
      }

      // WeldedToSupport here and WeldedToBeam later come from RightConnectorWeldedToSupport and
      // RightConnectorWeldedToBeam. Those names lack the ClipAngles part found in the neighbouring
      // members.
      if (IsActive(117))
      {
        RColCnx_CA_WeldedToSupport = Data.RightConnectorWeldedToSupport;
      }

      // The gage is a quantity like the eccentricity before it and is refreshed under gate 118
      // alone.
      if (IsActive(118))
      {
        RColCnx_CA_Gage = Quantity.FromSample(Data.RightConnectorClipAnglesGage, RColCnx_CA_Gage);
      }

      // Support-side bolt data (RColCnx_CA_SP_*) comes from the ...ClipAnglesSupport members under
      // gates 119 to 129. The beam-side set (RColCnx_CA_BP_*) mirrors it from ...ClipAnglesBeam
      // under gates 131 to 141.
      if (IsActive(119))
      {
        if ((Data.RightConnectorClipAnglesSupportBolt != null))
        {
          RColCnx_CA_SP_bolts_bolt = Data.RightConnectorClipAnglesSupportBolt.Name;
        }
      }

      if (IsActive(120))
      {
        RColCnx_CA_SP_bolts_bolt_HT = Data.RightConnectorClipAnglesSupportHoleType;
      }

      if (IsActive(121))
      {
        RColCnx_CA_SP_bolts_bolt_VertSlot = Data.RightConnectorClipAnglesSupportVertSlot;
      }

      // The support-side counts are stored directly. nrow uses gate 122 and ncol gate 123.
      if (IsActive(122))
      {
        RColCnx_CA_SP_bolts_nrow = Data.RightConnectorClipAnglesSupportNrow;
      }

      if (IsActive(123))
      {
        RColCnx_CA_SP_bolts_ncol = Data.RightConnectorClipAnglesSupportNcol;
      }

      if (IsActive(124))
      {
        RColCnx_CA_SP_bolts_spaH = Quantity.FromSample(Data.RightConnectorClipAnglesSupportSpaH, RColCnx_CA_SP_bolts_spaH);
      }

      if (IsActive(125))
      {
        RColCnx_CA_SP_bolts_spaV = Quantity.FromSample(Data.RightConnectorClipAnglesSupportSpaV, RColCnx_CA_SP_bolts_spaV);
      }

      // Support-side Leh is read before Lev here, the reverse of the single-plate group above.
      if (IsActive(126))
      {
        RColCnx_CA_SP_Leh = Quantity.FromSample(Data.RightConnectorClipAnglesSupportLeH, RColCnx_CA_SP_Leh);
      }

      if (IsActive(127))
      {
        RColCnx_CA_SP_Lev = Quantity.FromSample(Data.RightConnectorClipAnglesSupportLeV, RColCnx_CA_SP_Lev);
      }

      // A null support weld object leaves RColCnx_CA_SP_welds_Weld as it was, while the D value
      // under gate 129 is still copied if that gate is true.
      if (IsActive(128))
      {
        if ((Data.RightConnectorClipAnglesSupportWeld != null))
        {
          RColCnx_CA_SP_welds_Weld = Data.RightConnectorClipAnglesSupportWeld.Name;
        }
      }

      if (IsActive(129))
      {
        RColCnx_CA_SP_welds_Weld_D = Data.RightConnectorClipAnglesSupportWeldD;
      }

      // WeldedToBeam sits between the support-side and beam-side sets under gate 130.
      if (IsActive(130))
      {
        RColCnx_CA_WeldedToBeam = Data.RightConnectorWeldedToBeam;
      }

      // The beam-side set starts with the bolt name, guarded against a null bolt object like the
      // support-side one at gate 119.
      if (IsActive(131))
      {
        if ((Data.RightConnectorClipAnglesBeamBolt != null))
        {
          RColCnx_CA_BP_bolts_bolt = Data.RightConnectorClipAnglesBeamBolt.Name;
        }
      }

      if (IsActive(132))
      {
        RColCnx_CA_BP_bolts_bolt_HT = Data.RightConnectorClipAnglesBeamHoleType;
      }

      if (IsActive(133))
      {
        RColCnx_CA_BP_bolts_bolt_VertSlot = Data.RightConnectorClipAnglesBeamVertSlot;
      }

      if (IsActive(134))
      {
        RColCnx_CA_BP_bolts_nrow = Data.RightConnectorClipAnglesBeamNrow;
      }

      if (IsActive(135))
      {
        RColCnx_CA_BP_bolts_ncol = Data.RightConnectorClipAnglesBeamNcol;
      }

      if (IsActive(136))
      {
        RColCnx_CA_BP_bolts_spaH = Quantity.FromSample(Data.RightConnectorClipAnglesBeamSpaH, RColCnx_CA_BP_bolts_spaH);
      }

      if (IsActive(137))
      {
        RColCnx_CA_BP_bolts_spaV = Quantity.FromSample(Data.RightConnectorClipAnglesBeamSpaV, RColCnx_CA_BP_bolts_spaV);
      }

      // Beam-side Leh under gate 138 and Lev under gate 139 keep the support side's order.
      if (IsActive(138))
      {
        RColCnx_CA_BP_Leh = Quantity.FromSample(Data.RightConnectorClipAnglesBeamLeH, RColCnx_CA_BP_Leh);
      }

      if (IsActive(139))
      {
        RColCnx_CA_BP_Lev = Quantity.FromSample(Data.RightConnectorClipAnglesBeamLeV, RColCnx_CA_BP_Lev);
      }

      // The beam-side weld name follows the same null rule. Its D value under gate 141 is copied
      // unconditionally once that gate is true.
      if (IsActive(140))
      {
        if ((Data.RightConnectorClipAnglesBeamWeld != null))
        {
          RColCnx_CA_BP_welds_Weld = Data.RightConnectorClipAnglesBeamWeld.Name;
        }
      }

      if (IsActive(141))
      {
        RColCnx_CA_BP_welds_Weld_D = Data.RightConnectorClipAnglesBeamWeldD;
      }

      // RColCnx_CA_SP_L is filled from RightConnectorClipAnglesLength under gate 142, the last
      // right-connector value.
      if (IsActive(142))
      {
        RColCnx_CA_SP_L = Quantity.FromSample(Data.RightConnectorClipAnglesLength, RColCnx_CA_SP_L);
      }

      // The left connector mirrors the right one with gates 47 higher, 143 to 189, reading Left
      // members in the same order.
      if (IsActive(143))
      {
        LColCnx_ClipType = Data.LeftConnectorType;
      }

      // LeftBeam_s reads LeftBeamSetback, placed among the left connector values as RightBeam_s is
      // among the right ones.
      if (IsActive(144))
      {
        LeftBeam_s = Quantity.FromSample(Data.LeftBeamSetback, LeftBeam_s);
      }

      if (IsActive(145))
      {
        LColCnx_SP_tp = Quantity.FromSample(Data.LeftConnectorSinglePlatetp, LColCnx_SP_tp);
      }

      if (IsActive(146))
      {
        if ((Data.LeftConnectorSinglePlateMaterial != null))
        {
          LColCnx_SP_Material = Data.LeftConnectorSinglePlateMaterial.Name;
        }
      }

      // The left single-plate bolt name is kept only when a bolt object is present. The
      // LColCnx_SP_BP fields after it hold that bolt group's hole type, slot, counts and spacings.
      if (IsActive(147))
      {
        if ((Data.LeftConnectorSinglePlateBeamBolt != null))
        {
          LColCnx_SP_BP_bolts_bolt = Data.LeftConnectorSinglePlateBeamBolt.Name;
        }
      }

      if (IsActive(148))
      {
        LColCnx_SP_BP_bolts_bolt_HT = Data.LeftConnectorSinglePlateBeamHoleType;
      }

      if (IsActive(149))
      {
        LColCnx_SP_BP_bolts_bolt_VertSlot = Data.LeftConnectorSinglePlateBeamVertSlot;
      }

      // The left counts use gates 150 and 151, forty-seven above the right ones at 103 and 104.
      if (IsActive(150))
      {
        LColCnx_SP_BP_bolts_nrow = Data.LeftConnectorSinglePlateBeamNrow;
      }

      if (IsActive(151))
      {
        LColCnx_SP_BP_bolts_ncol = Data.LeftConnectorSinglePlateBeamNcol;
      }

      if (IsActive(152))
      {
        LColCnx_SP_BP_bolts_spaH = Quantity.FromSample(Data.LeftConnectorSinglePlateBeamSpaH, LColCnx_SP_BP_bolts_spaH);
      }

      if (IsActive(153))
      {
        LColCnx_SP_BP_bolts_spaV = Quantity.FromSample(Data.LeftConnectorSinglePlateBeamSpaV, LColCnx_SP_BP_bolts_spaV);
      }

      // Left single-plate Lev comes before Leh, matching the right single-plate order.
      if (IsActive(154))
      {
        LColCnx_SP_BP_Lev = Quantity.FromSample(Data.LeftConnectorSinglePlateBeamLeV, LColCnx_SP_BP_Lev);
      }

      if (IsActive(155))
      {
        LColCnx_SP_BP_Leh = Quantity.FromSample(Data.LeftConnectorSinglePlateBeamLeH, LColCnx_SP_BP_Leh);
      }

      if (IsActive(156))
      {
        LColCnx_SP_a = Quantity.FromSample(Data.LeftConnectorSinglePlatea, LColCnx_SP_a);
      }

      // The left support weld name follows the null rule. Its D value under gate 158 is stored
      // even when the name is skipped.
      if (IsActive(157))
      {
        if ((Data.LeftConnectorSinglePlateSupportWeld != null))
        {
          LColCnx_SP_SP_welds_Weld = Data.LeftConnectorSinglePlateSupportWeld.Name;
        }
      }

      if (IsActive(158))
      {
        LColCnx_SP_SP_welds_Weld_D = Data.LeftConnectorSinglePlateSupportWeldD;
      }

      if (IsActive(159))
      {
        LColCnx_SP_Eccentricity = Quantity.FromSample(Data.LeftConnectorSinglePlateEccentricity, LColCnx_SP_Eccentricity);
      }

      // The left clip-angle group reads the LeftConnectorClipAngles members under gates 160 to
      // 189.
      if (IsActive(160))
      {
        if ((Data.LeftConnectorClipAnglesSection != null))
        {
          LColCnx_CA_Angle = Data.LeftConnectorClipAnglesSection.Name;
        }
      }

      if (IsActive(161))
      {
        if ((Data.LeftConnectorClipAnglesMaterial != null))
        {
          LColCnx_CA_Material = Data.LeftConnectorClipAnglesMaterial.Name;
        }
      }

      if (IsActive(162))
      {
        LColCnx_CA_LongSideOnSupport = Data.LeftConnectorClipAnglesLongSideOnSupport;
      }

      if (IsActive(163))
      {
        LColCnx_CA_Eccentricity = Quantity.FromSample(Data.LeftConnectorClipAnglesEccentricity, LColCnx_CA_Eccentricity);
      }

      // LColCnx_CA_WeldedToSupport reads LeftConnectorWeldedToSupport, again without ClipAngles in
      // the member name.
      if (IsActive(164))
      {
        LColCnx_CA_WeldedToSupport = Data.LeftConnectorWeldedToSupport;
      }

      if (IsActive(165))
      {
        LColCnx_CA_Gage = Quantity.FromSample(Data.LeftConnectorClipAnglesGage, LColCnx_CA_Gage);
      }

      // Left support-side bolts use gates 166 to 176, and the beam-side set uses 178 to 188.
      if (IsActive(166))
      {
        if ((Data.LeftConnectorClipAnglesSupportBolt != null))
        {
          LColCnx_CA_SP_bolts_bolt = Data.LeftConnectorClipAnglesSupportBolt.Name;
        }
      }

      if (IsActive(167))
      {
        LColCnx_CA_SP_bolts_bolt_HT = Data.LeftConnectorClipAnglesSupportHoleType;
      }

      if (IsActive(168))
      {
        LColCnx_CA_SP_bolts_bolt_VertSlot = Data.LeftConnectorClipAnglesSupportVertSlot;
      }

      if (IsActive(169))
      {
        LColCnx_CA_SP_bolts_nrow = Data.LeftConnectorClipAnglesSupportNrow;
      }

      if (IsActive(170))
      {
        LColCnx_CA_SP_bolts_ncol = Data.LeftConnectorClipAnglesSupportNcol;
      }

      if (IsActive(171))
      {
        LColCnx_CA_SP_bolts_spaH = Quantity.FromSample(Data.LeftConnectorClipAnglesSupportSpaH, LColCnx_CA_SP_bolts_spaH);
      }

      if (IsActive(172))
      {
        LColCnx_CA_SP_bolts_spaV = Quantity.FromSample(Data.LeftConnectorClipAnglesSupportSpaV, LColCnx_CA_SP_bolts_spaV);
      }

      if (IsActive(173))
      {
        LColCnx_CA_SP_Leh = Quantity.FromSample(Data.LeftConnectorClipAnglesSupportLeH, LColCnx_CA_SP_Leh);
      }

      if (IsActive(174))
      {
        LColCnx_CA_SP_Lev = Quantity.FromSample(Data.LeftConnectorClipAnglesSupportLeV, LColCnx_CA_SP_Lev);
      }

      if (IsActive(175))
      {
        if ((Data.LeftConnectorClipAnglesSupportWeld != null))
        {
          LColCnx_CA_SP_welds_Weld = Data.LeftConnectorClipAnglesSupportWeld.Name;
        }
      }

      if (IsActive(176))
      {
        LColCnx_CA_SP_welds_Weld_D = Data.LeftConnectorClipAnglesSupportWeldD;
      }

      // LColCnx_CA_WeldedToBeam under gate 177 separates the two left bolt sets.
      if (IsActive(177))
      {
        LColCnx_CA_WeldedToBeam = Data.LeftConnectorWeldedToBeam;
      }

      // For example, with gate 178 true and LeftConnectorClipAnglesBeamBolt null,
      // LColCnx_CA_BP_bolts_bolt stays as it was, while gate 179 may still refresh the hole type.
      if (IsActive(178))
      {
        if ((Data.LeftConnectorClipAnglesBeamBolt != null))
        {
          LColCnx_CA_BP_bolts_bolt = Data.LeftConnectorClipAnglesBeamBolt.Name;
        }
      }

      if (IsActive(179))
      {
        LColCnx_CA_BP_bolts_bolt_HT = Data.LeftConnectorClipAnglesBeamHoleType;
      }

      if (IsActive(180))
      {
        LColCnx_CA_BP_bolts_bolt_VertSlot = Data.LeftConnectorClipAnglesBeamVertSlot;
      }

      if (IsActive(181))
      {
        LColCnx_CA_BP_bolts_nrow = Data.LeftConnectorClipAnglesBeamNrow;
      }

      if (IsActive(182))
      {
        LColCnx_CA_BP_bolts_ncol = Data.LeftConnectorClipAnglesBeamNcol;
      }

      if (IsActive(183))
      {
        LColCnx_CA_BP_bolts_spaH = Quantity.FromSample(Data.LeftConnectorClipAnglesBeamSpaH, LColCnx_CA_BP_bolts_spaH);
      }

      if (IsActive(184))
      {
        LColCnx_CA_BP_bolts_spaV = Quantity.FromSample(Data.LeftConnectorClipAnglesBeamSpaV, LColCnx_CA_BP_bolts_spaV);
      }

      if (IsActive(185))
      {
        LColCnx_CA_BP_Leh = Quantity.FromSample(Data.LeftConnectorClipAnglesBeamLeH, LColCnx_CA_BP_Leh);
      }

      if (IsActive(186))
      {
        LColCnx_CA_BP_Lev = Quantity.FromSample(Data.LeftConnectorClipAnglesBeamLeV, LColCnx_CA_BP_Lev);
      }

      if (IsActive(187))
      {
        if ((Data.LeftConnectorClipAnglesBeamWeld != null))
        {
          LColCnx_CA_BP_welds_Weld = Data.LeftConnectorClipAnglesBeamWeld.Name;
        }
      }

      if (IsActive(188))
      {
        LColCnx_CA_BP_welds_Weld_D = Data.LeftConnectorClipAnglesBeamWeldD;
      }

      // LColCnx_CA_SP_L under gate 189 is the last left-connector value.
      if (IsActive(189))
      {
        LColCnx_CA_SP_L = Quantity.FromSample(Data.LeftConnectorClipAnglesLength, LColCnx_CA_SP_L);
      }

      // Detailed upper-right brace data spans gates 190 to 350: gusset plate, reinforcement, then
      // the DirectlyBolted and DirectlyWelded members, end tee and end plate, ClawAngles,
      // SplicePlates, and finally the ConnectorColumn and ConnectorBeam members.
      if (IsActive(190))
      {
        URBrace_GussetPlate_t = Quantity.FromSample(Data.UpperRightBraceGussetPlatet, URBrace_GussetPlate_t);
      }

      // The gusset plate material is stored by name, so a null material object leaves the previous
      // name in place.
      if (IsActive(191))
      {
        if ((Data.UpperRightBraceGussetPlateMaterial != null))
        {
          URBrace_GussetPlate_Material = Data.UpperRightBraceGussetPlateMaterial.Name;
        }
      }

      // These two plate lengths are read on every call with no gate. Gates 192 and 193 are not
      // used by any block.
      URBrace_GussetPlate_VerLength = Quantity.FromSample(Data.UpperRightBraceGussetPlateVerLength, URBrace_GussetPlate_VerLength);
      URBrace_GussetPlate_HorLength = Quantity.FromSample(Data.UpperRightBraceGussetPlateHorLength, URBrace_GussetPlate_HorLength);
      // URBrace_WithReinforcementArea is stored but not consulted here. The reinforcement sizes
      // after it are read whenever their own gates are true.
      if (IsActive(194))
      {
        URBrace_WithReinforcementArea = Data.UpperRightBraceWithReinforcementArea;
      }

      if (IsActive(195))
      {
        // Thickness, height and length of the reinforcement go through FromSample under gates 195
        // to 197.
        URBrace_ReinforcementThickness = Quantity.FromSample(Data.UpperRightBraceReinforcementThickness, URBrace_ReinforcementThickness);
      }

      if (IsActive(196))
      {
        URBrace_ReinforcementHeight = Quantity.FromSample(Data.UpperRightBraceReinforcementHeight, URBrace_ReinforcementHeight);
      }

      if (IsActive(197))
      {
        URBrace_ReinforcementLength = Quantity.FromSample(Data.UpperRightBraceReinforcementLength, URBrace_ReinforcementLength);
      }

      // The reinforcement weld name obeys the null rule. URBrace_ReinforcementWeldD under gate 199
      // is a plain copy.
      if (IsActive(198))
      {
        if ((Data.UpperRightBraceReinforcementWeld != null))
        {
          URBrace_ReinforcementWeld = Data.UpperRightBraceReinforcementWeld.Name;
        }
      }

      if (IsActive(199))
      {
        URBrace_ReinforcementWeldD = Data.UpperRightBraceReinforcementWeldD;
      }

      // URBrace_s reads UpperRightBraceSetBack. It is separate from URBrace_DC_s further down,
      // which reads a different member.
      if (IsActive(200))
      {
        URBrace_s = Quantity.FromSample(Data.UpperRightBraceSetBack, URBrace_s);
      }

      // WithAngles, WithPlates and DirectlyWelded are stored but not consulted by this method. The
      // ClawAngles and SplicePlates blocks below are fetched whenever their gates are true,
      // whatever these flags hold.
      if (IsActive(201))
      {
        URBrace_WithAngles = Data.UpperRightBraceWithAngles;
      }

      if (IsActive(202))
      {
        URBrace_WithPlates = Data.UpperRightBraceWithPlates;
      }

      if (IsActive(203))
      {
        URBrace_DC_Welded = Data.UpperRightBraceDirectlyWelded;
      }

      // Direct-connection bolt values come from the UpperRightBraceDirectlyBolted members. Only
      // the bolt's name is taken from the object.
      if (IsActive(204))
      {
        if ((Data.UpperRightBraceDirectlyBoltedBolt != null))
        {
          URBrace_DC_Bolts_bolt = Data.UpperRightBraceDirectlyBoltedBolt.Name;
        }
      }

      if (IsActive(205))
      {
        // The direct-connection hole type reads ...DirectlyBoltedHT, the short form also used by
        // the claw and splice groups.
        URBrace_DC_Bolts_bolt_HT = Data.UpperRightBraceDirectlyBoltedHT;
      }

      if (IsActive(206))
      {
        URBrace_DC_Bolts_bolt_VertSlot = Data.UpperRightBraceDirectlyBoltedVertSlot;
      }

      // Here ncol under gate 207 is read before nrow under gate 208, the reverse of the connector
      // groups. The field names, not the positions, decide where each value lands.
      if (IsActive(207))
      {
        URBrace_DC_Bolts_ncol = Data.UpperRightBraceDirectlyBoltedNcol;
      }

      if (IsActive(208))
      {
        URBrace_DC_Bolts_nrow = Data.UpperRightBraceDirectlyBoltedNrow;
      }

      if (IsActive(209))
      {
        // Spacings and edge distances of the direct bolts are quantities under gates 209 to 212,
        // with Leh before Lev.
        URBrace_DC_Bolts_spaH = Quantity.FromSample(Data.UpperRightBraceDirectlyBoltedSpaH, URBrace_DC_Bolts_spaH);
      }

      if (IsActive(210))
      {
        URBrace_DC_Bolts_spaV = Quantity.FromSample(Data.UpperRightBraceDirectlyBoltedSpaV, URBrace_DC_Bolts_spaV);
      }

      if (IsActive(211))
      {
        URBrace_DC_Leh = Quantity.FromSample(Data.UpperRightBraceDirectlyBoltedLeH, URBrace_DC_Leh);
      }

      if (IsActive(212))
      {
        URBrace_DC_Lev = Quantity.FromSample(Data.UpperRightBraceDirectlyBoltedLeV, URBrace_DC_Lev);
      }

      // Toe and heel lengths come from the ...DirectlyWeldedToeL and ...DirectlyWeldedHeelL
      // members and are refreshed independently.
      if (IsActive(213))
      {
        URBrace_DC_Toe_L = Quantity.FromSample(Data.UpperRightBraceDirectlyWeldedToeL, URBrace_DC_Toe_L);
      }

      if (IsActive(214))
      {
        URBrace_DC_Heel_L = Quantity.FromSample(Data.UpperRightBraceDirectlyWeldedHeelL, URBrace_DC_Heel_L);
      }

      // The direct weld name is kept only when the weld object exists. Its D value under gate 216
      // reads ...DirectlyWeldedD.
      if (IsActive(215))
      {
        if ((Data.UpperRightBraceDirectlyWeldedWeld != null))
        {
          URBrace_DC_Weld = Data.UpperRightBraceDirectlyWeldedWeld.Name;
        }
      }

      if (IsActive(216))
      {
        URBrace_DC_Weld_D = Data.UpperRightBraceDirectlyWeldedD;
      }

      // URBrace_DC_s reads UpperRightDirectlyWeldedSetBack, a member name without the Brace part
      // used by its neighbours. A search for UpperRightBrace members will not find it.
      if (IsActive(217))
      {
        URBrace_DC_s = Quantity.FromSample(Data.UpperRightDirectlyWeldedSetBack, URBrace_DC_s);
      }

      // The end connection type and end tee connector type under gates 218 and 219 are plain
      // copies. Neither one controls which end values below are read.
      if (IsActive(218))
      {
        URBrace_DC_EndConnectionType = Data.UpperRightBraceDirectlyBoltedEndConnectionType;
      }

      if (IsActive(219))
      {
        URBrace_DC_EndTeeConnectorType = Data.UpperRightBraceDirectlyBoltedEndTeeConnectorType;
      }

      // The end tee material and section under gates 220 and 221 are names taken from objects and
      // skipped when null.
      if (IsActive(220))
      {
        if ((Data.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial != null))
        {
          URBrace_DC_EndTeeConnectorMaterial = Data.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
        }
      }

      if (IsActive(221))
      {
        if ((Data.UpperRightBraceDirectlyBoltedEndTeeSection != null))
        {
          URBrace_DC_EndTeeSection = Data.UpperRightBraceDirectlyBoltedEndTeeSection.Name;
        }
      }

      // The end tee plate thickness is a quantity, distinct from the end plate thickness at gate
      // 224.
      if (IsActive(222))
      {
        URBrace_DC_EndTeePlateThickness = Quantity.FromSample(Data.UpperRightBraceDirectlyBoltedEndTeePlateThickness, URBrace_DC_EndTeePlateThickness);
      }

      // End plate material has its own null guard, separate from the end tee material above.
      if (IsActive(223))
      {
        if ((Data.UpperRightBraceDirectlyBoltedEndPlateMaterial != null))
        {
          URBrace_DC_EndPlateMaterial = Data.UpperRightBraceDirectlyBoltedEndPlateMaterial.Name;
        }
      }

      if (IsActive(224))
      {
        URBrace_DC_EndPlateThickness = Quantity.FromSample(Data.UpperRightBraceDirectlyBoltedEndPlateThickness, URBrace_DC_EndPlateThickness);
      }

      // The end weld name follows the null rule, and URBrace_DC_EndWeld_D is copied under gate
      // 226.
      if (IsActive(225))
      {
        if ((Data.UpperRightBraceDirectlyBoltedEndWeld != null))
        {
          URBrace_DC_EndWeld = Data.UpperRightBraceDirectlyBoltedEndWeld.Name;
        }
      }

      if (IsActive(226))
      {
        URBrace_DC_EndWeld_D = Data.UpperRightBraceDirectlyBoltedEndWeldD;
      }

      if (IsActive(227))
      {
        // The slotted weld length field has no underscore after URBrace. It is still assigned
        // through FromSample with itself as the second argument.
        URBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(Data.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength, URBraceDirectlyBoltedEndPlateSlottedWeldLength);
      }

      // Claw angle values read the UpperRightBraceClawAngles members under gates 228 to 239.
      // Section and material come first as names.
      if (IsActive(228))
      {
        if ((Data.UpperRightBraceClawAnglesSection != null))
        {
          URBrace_Claw_Angle = Data.UpperRightBraceClawAnglesSection.Name;
        }
      }

      if (IsActive(229))
      {
        if ((Data.UpperRightBraceClawAnglesMaterial != null))
        {
          URBrace_Claw_Material = Data.UpperRightBraceClawAnglesMaterial.Name;
        }
      }

      if (IsActive(230))
      {
        // URBrace_Claw_LSOGus copies ...ClawAnglesLongSideOverGusset, separate from the
        // brace-level URBrace_LSOG copied under gate 42.
        URBrace_Claw_LSOGus = Data.UpperRightBraceClawAnglesLongSideOverGusset;
      }

      if (IsActive(231))
      {
        if ((Data.UpperRightBraceClawAnglesBolt != null))
        {
          URBrace_Claw_Bolts_bolt = Data.UpperRightBraceClawAnglesBolt.Name;
        }
      }

      if (IsActive(232))
      {
        // The claw group has a hole type and row count but no column-count block.
        URBrace_Claw_Bolts_bolt_HT = Data.UpperRightBraceClawAnglesHT;
      }

      if (IsActive(233))
      {
        URBrace_Claw_Bolts_nrow = Data.UpperRightBraceClawAnglesNrow;
      }

      if (IsActive(234))
      {
        // URBrace_Claw_Gage is a quantity under gate 234.
        URBrace_Claw_Gage = Quantity.FromSample(Data.UpperRightBraceClawAnglesGage, URBrace_Claw_Gage);
      }

      if (IsActive(235))
      {
        URBrace_Claw_Bolts_spaV = Quantity.FromSample(Data.UpperRightBraceClawAnglesSpaH, URBrace_Claw_Bolts_spaV);
      }

      if (IsActive(236))
      {
        URBrace_Claw_Bolts_bolt_VertSlot = Data.UpperRightBraceClawAnglesVertSlot;
      }

      if (IsActive(237))
      {
        // Claw Leh and Lev under gates 237 and 238 are refreshed separately, and the claw
        // eccentricity follows under gate 239.
        URBrace_Claw_Leh = Quantity.FromSample(Data.UpperRightBraceClawAnglesLeH, URBrace_Claw_Leh);
      }

      if (IsActive(238))
      {
        URBrace_Claw_Lev = Quantity.FromSample(Data.UpperRightBraceClawAnglesLeV, URBrace_Claw_Lev);
      }

      if (IsActive(239))
      {
        URBrace_Claw_Ecc = Quantity.FromSample(Data.UpperRightBraceClawAnglesEccentricity, URBrace_Claw_Ecc);
      }

      // Splice plate values read the UpperRightBraceSplicePlates members under gates 240 to 252.
      // Material and bolt names come first.
      if (IsActive(240))
      {
        if ((Data.UpperRightBraceSplicePlatesMaterial != null))
        {
          URBrace_Splice_Material = Data.UpperRightBraceSplicePlatesMaterial.Name;
        }
      }

      if (IsActive(241))
      {
        if ((Data.UpperRightBraceSplicePlatesBolt != null))
        {
          URBrace_Splice_Bolts_bolt = Data.UpperRightBraceSplicePlatesBolt.Name;
        }
      }

      if (IsActive(242))
      {
        URBrace_Splice_Bolts_bolt_HT = Data.UpperRightBraceSplicePlatesHT;
      }

      if (IsActive(243))
      {
        // Splice ncol precedes nrow here, as in the direct-bolt group.
        URBrace_Splice_Bolts_ncol = Data.UpperRightBraceSplicePlatesNcol;
      }

      if (IsActive(244))
      {
        URBrace_Splice_Bolts_nrow = Data.UpperRightBraceSplicePlatesNrow;
      }

      if (IsActive(245))
      {
        URBrace_Splice_Bolts_spaH = Quantity.FromSample(Data.UpperRightBraceSplicePlatesSpaH, URBrace_Splice_Bolts_spaH);
      }

      if (IsActive(246))
      {
        URBrace_Splice_Bolts_spaV = Quantity.FromSample(Data.UpperRightBraceSplicePlatesSpaV, URBrace_Splice_Bolts_spaV);
      }

      if (IsActive(247))
      {
        URBrace_Splice_Leh = Quantity.FromSample(Data.UpperRightBraceSplicePlatesLeH, URBrace_Splice_Leh);
      }

      if (IsActive(248))
      {
        URBrace_Splice_Lev = Quantity.FromSample(Data.UpperRightBraceSplicePlatesLeV, URBrace_Splice_Lev);
      }

      if (IsActive(249))
      {
        // Splice plate thickness comes from ...SplicePlatesT under gate 249.
        URBrace_Splice_t = Quantity.FromSample(Data.UpperRightBraceSplicePlatesT, URBrace_Splice_t);
      }

      if (IsActive(250))
      {
        URBrace_Splice_Bolts_bolt_VertSlot = Data.UpperRightBraceSplicePlatesVertSlot;
      }

      if (IsActive(251))
      {
        // URBrace_Splice_Double is a plain copy and does not change how the splice quantities
        // around it are read.
        URBrace_Splice_Double = Data.UpperRightBraceSplicePlatesDouble;
      }

      if (IsActive(252))
      {
        URBrace_Splice_Ecc = Quantity.FromSample(Data.UpperRightBraceSplicePlatesEccentricity, URBrace_Splice_Ecc);
      }

      // The gusset's column-side connector for the upper-right brace begins with its type under
      // gate 253. Its single-plate, directly welded and clip-angle values come from the
      // UpperRightConnectorColumn members.
      if (IsActive(253))
      {
        URColCnx_ClipType = Data.UpperRightConnectorColumnType;
      }

      if (IsActive(254))
      {
        // URBrace_GussetPlate_sC is a URBrace field, but it is read here, inside the column
        // connector range, from ...GussetPlateSetBackToColumn.
        URBrace_GussetPlate_sC = Quantity.FromSample(Data.UpperRightBraceGussetPlateSetBackToColumn, URBrace_GussetPlate_sC);
      }

      if (IsActive(255))
      {
        // Column-side single-plate values under gates 255 to 269 follow the same order as the
        // right-beam single plate under gates 98 to 112.
        URColCnx_SP_tp = Quantity.FromSample(Data.UpperRightConnectorColumnSinglePlatetp, URColCnx_SP_tp);
      }

      if (IsActive(256))
      {
        if ((Data.UpperRightConnectorColumnSinglePlateMaterial != null))
        {
          URColCnx_SP_Material = Data.UpperRightConnectorColumnSinglePlateMaterial.Name;
        }
      }

      if (IsActive(257))
      {
        if ((Data.UpperRightConnectorColumnSinglePlateBeamBolt != null))
        {
          URColCnx_SP_BP_bolts_bolt = Data.UpperRightConnectorColumnSinglePlateBeamBolt.Name;
        }
      }

      if (IsActive(258))
      {
        URColCnx_SP_BP_bolts_bolt_HT = Data.UpperRightConnectorColumnSinglePlateBeamHoleType;
      }

      if (IsActive(259))
      {
        URColCnx_SP_BP_bolts_bolt_VertSlot = Data.UpperRightConnectorColumnSinglePlateBeamVertSlot;
      }

      if (IsActive(260))
      {
        URColCnx_SP_BP_bolts_nrow = Data.UpperRightConnectorColumnSinglePlateBeamNrow;
      }

      if (IsActive(261))
      {
        URColCnx_SP_BP_bolts_ncol = Data.UpperRightConnectorColumnSinglePlateBeamNcol;
      }

      if (IsActive(262))
      {
        URColCnx_SP_BP_bolts_spaH = Quantity.FromSample(Data.UpperRightConnectorColumnSinglePlateBeamSpaH, URColCnx_SP_BP_bolts_spaH);
      }

      if (IsActive(263))
      {
        URColCnx_SP_BP_bolts_spaV = Quantity.FromSample(Data.UpperRightConnectorColumnSinglePlateBeamSpaV, URColCnx_SP_BP_bolts_spaV);
      }

      if (IsActive(264))
      {
        URColCnx_SP_BP_Lev = Quantity.FromSample(Data.UpperRightConnectorColumnSinglePlateBeamLeV, URColCnx_SP_BP_Lev);
      }

      if (IsActive(265))
      {
        URColCnx_SP_BP_Leh = Quantity.FromSample(Data.UpperRightConnectorColumnSinglePlateBeamLeH, URColCnx_SP_BP_Leh);
      }

      if (IsActive(266))
      {
        URColCnx_SP_a = Quantity.FromSample(Data.UpperRightConnectorColumnSinglePlatea, URColCnx_SP_a);
      }

      if (IsActive(267))
      {
        // The column-side single-plate support weld name is guarded against null. The D value at
        // gate 268 is not.
        if ((Data.UpperRightConnectorColumnSinglePlateSupportWeld != null))
        {
          URColCnx_SP_SP_welds_Weld = Data.UpperRightConnectorColumnSinglePlateSupportWeld.Name;
        }
      }

      if (IsActive(268))
      {
        URColCnx_SP_SP_welds_Weld_D = Data.UpperRightConnectorColumnSinglePlateSupportWeldD;
      }

      if (IsActive(269))
      {
        URColCnx_SP_Eccentricity = Quantity.FromSample(Data.UpperRightConnectorColumnSinglePlateEccentricity, URColCnx_SP_Eccentricity);
      }

      // The directly welded option contributes only a weld name and its D value, under gates 270
      // and 271. This method reads no bolt or plate values for it.
      if (IsActive(270))
      {
        if ((Data.UpperRightConnectorColumnDirectlyWeldedBeamWeld != null))
        {
          URColCnx_DW_BP_welds_Weld = Data.UpperRightConnectorColumnDirectlyWeldedBeamWeld.Name;
        }
      }

      if (IsActive(271))
      {
        URColCnx_DW_BP_welds_Weld_D = Data.UpperRightConnectorColumnDirectlyWeldedBeamWeldD;
      }

      // Column-side clip angles read the UpperRightConnectorColumnClipAngles members under gates
      // 272 to 301.
      if (IsActive(272))
      {
        if ((Data.UpperRightConnectorColumnClipAnglesSection != null))
        {
          URColCnx_CA_Angle = Data.UpperRightConnectorColumnClipAnglesSection.Name;
        }
      }

      if (IsActive(273))
      {
        if ((Data.UpperRightConnectorColumnClipAnglesMaterial != null))
        {
          URColCnx_CA_Material = Data.UpperRightConnectorColumnClipAnglesMaterial.Name;
        }
      }

      if (IsActive(274))
      {
        URColCnx_CA_LongSideOnSupport = Data.UpperRightConnectorColumnClipAnglesLongSideOnSupport;
      }

      if (IsActive(275))
      {
        URColCnx_CA_Eccentricity = Quantity.FromSample(Data.UpperRightConnectorColumnClipAnglesEccentricity, URColCnx_CA_Eccentricity);
      }

      if (IsActive(276))
      {
        // URColCnx_CA_WeldedToSupport reads ...ConnectorColumnConnectorWeldedToSupport, where the
        // word Connector appears twice in the member name.
        URColCnx_CA_WeldedToSupport = Data.UpperRightConnectorColumnConnectorWeldedToSupport;
      }

      if (IsActive(277))
      {
        URColCnx_CA_Gage = Quantity.FromSample(Data.UpperRightConnectorColumnClipAnglesGage, URColCnx_CA_Gage);
      }

      if (IsActive(278))
      {
        // Support-side bolts for the column clip angles use gates 278 to 288, and the beam-side
        // bolts use 290 to 300.
        if ((Data.UpperRightConnectorColumnClipAnglesSupportBolt != null))
        {
          URColCnx_CA_SP_bolts_bolt = Data.UpperRightConnectorColumnClipAnglesSupportBolt.Name;
        }
      }

      if (IsActive(279))
      {
        URColCnx_CA_SP_bolts_bolt_HT = Data.UpperRightConnectorColumnClipAnglesSupportHoleType;
      }

      if (IsActive(280))
      {
        URColCnx_CA_SP_bolts_bolt_VertSlot = Data.UpperRightConnectorColumnClipAnglesSupportVertSlot;
      }

      if (IsActive(281))
      {
        URColCnx_CA_SP_bolts_nrow = Data.UpperRightConnectorColumnClipAnglesSupportNrow;
      }

      if (IsActive(282))
      {
        URColCnx_CA_SP_bolts_ncol = Data.UpperRightConnectorColumnClipAnglesSupportNcol;
      }

      if (IsActive(283))
      {
        URColCnx_CA_SP_bolts_spaH = Quantity.FromSample(Data.UpperRightConnectorColumnClipAnglesSupportSpaH, URColCnx_CA_SP_bolts_spaH);
      }

      if (IsActive(284))
      {
        URColCnx_CA_SP_bolts_spaV = Quantity.FromSample(Data.UpperRightConnectorColumnClipAnglesSupportSpaV, URColCnx_CA_SP_bolts_spaV);
      }

      if (IsActive(285))
      {
        URColCnx_CA_SP_Leh = Quantity.FromSample(Data.UpperRightConnectorColumnClipAnglesSupportLeH, URColCnx_CA_SP_Leh);
      }

      if (IsActive(286))
      {
        URColCnx_CA_SP_Lev = Quantity.FromSample(Data.UpperRightConnectorColumnClipAnglesSupportLeV, URColCnx_CA_SP_Lev);
      }

      if (IsActive(287))
      {
        if ((Data.UpperRightConnectorColumnClipAnglesSupportWeld != null))
        {
          URColCnx_CA_SP_welds_Weld = Data.UpperRightConnectorColumnClipAnglesSupportWeld.Name;
        }
      }

      if (IsActive(288))
      {
        URColCnx_CA_SP_welds_Weld_D = Data.UpperRightConnectorColumnClipAnglesSupportWeldD;
      }

      if (IsActive(289))
      {
        // URColCnx_CA_WeldedToBeam reads ...ColumnClipAnglesWeldedToBeam, so the two welded flags
        // of this group are named differently on the joint.
        URColCnx_CA_WeldedToBeam = Data.UpperRightConnectorColumnClipAnglesWeldedToBeam;
      }

      if (IsActive(290))
      {
        if ((Data.UpperRightConnectorColumnClipAnglesBeamBolt != null))
        {
          URColCnx_CA_BP_bolts_bolt = Data.UpperRightConnectorColumnClipAnglesBeamBolt.Name;
        }
      }

      if (IsActive(291))
      {
        URColCnx_CA_BP_bolts_bolt_HT = Data.UpperRightConnectorColumnClipAnglesBeamHoleType;
      }

      if (IsActive(292))
      {
        URColCnx_CA_BP_bolts_bolt_VertSlot = Data.UpperRightConnectorColumnClipAnglesBeamVertSlot;
      }

      if (IsActive(293))
      {
        URColCnx_CA_BP_bolts_nrow = Data.UpperRightConnectorColumnClipAnglesBeamNrow;
      }

      if (IsActive(294))
      {
        URColCnx_CA_BP_bolts_ncol = Data.UpperRightConnectorColumnClipAnglesBeamNcol;
      }

      if (IsActive(295))
      {
        URColCnx_CA_BP_bolts_spaH = Quantity.FromSample(Data.UpperRightConnectorColumnClipAnglesBeamSpaH, URColCnx_CA_BP_bolts_spaH);
      }

      if (IsActive(296))
      {
        URColCnx_CA_BP_bolts_spaV = Quantity.FromSample(Data.UpperRightConnectorColumnClipAnglesBeamSpaV, URColCnx_CA_BP_bolts_spaV);
      }

      if (IsActive(297))
      {
        URColCnx_CA_BP_Leh = Quantity.FromSample(Data.UpperRightConnectorColumnClipAnglesBeamLeH, URColCnx_CA_BP_Leh);
      }

      if (IsActive(298))
      {
        URColCnx_CA_BP_Lev = Quantity.FromSample(Data.UpperRightConnectorColumnClipAnglesBeamLeV, URColCnx_CA_BP_Lev);
      }

      if (IsActive(299))
      {
        if ((Data.UpperRightConnectorColumnClipAnglesBeamWeld != null))
        {
          URColCnx_CA_BP_welds_Weld = Data.UpperRightConnectorColumnClipAnglesBeamWeld.Name;
        }
      }

      if (IsActive(300))
      {
        URColCnx_CA_BP_welds_Weld_D = Data.UpperRightConnectorColumnClipAnglesBeamWeldD;
      }

      if (IsActive(301))
      {
        // URColCnx_CA_SP_L under gate 301 closes the column-side connector.
        URColCnx_CA_SP_L = Quantity.FromSample(Data.UpperRightConnectorColumnClipAnglesLength, URColCnx_CA_SP_L);
      }

      // The beam-side connector of the upper-right gusset uses gates 302 to 350, the column side's
      // order shifted by 49, and reads the UpperRightConnectorBeam members.
      if (IsActive(302))
      {
        URBeamCnx_ClipType = Data.UpperRightConnectorBeamType;
      }

      if (IsActive(303))
      {
        // URBrace_GussetPlate_sB, read from ...GussetPlateSetBackToBeam, sits at the start of the
        // beam-side range, as sC does for the column side.
        URBrace_GussetPlate_sB = Quantity.FromSample(Data.UpperRightBraceGussetPlateSetBackToBeam, URBrace_GussetPlate_sB);
      }

      if (IsActive(304))
      {
        URBeamCnx_SP_tp = Quantity.FromSample(Data.UpperRightConnectorBeamSinglePlatetp, URBeamCnx_SP_tp);
      }

      if (IsActive(305))
      {
        if ((Data.UpperRightConnectorBeamSinglePlateMaterial != null))
        {
          URBeamCnx_SP_Material = Data.UpperRightConnectorBeamSinglePlateMaterial.Name;
        }
      }

      if (IsActive(306))
      {
        if ((Data.UpperRightConnectorBeamSinglePlateBeamBolt != null))
        {
          URBeamCnx_SP_BP_bolts_bolt = Data.UpperRightConnectorBeamSinglePlateBeamBolt.Name;
        }
      }

      if (IsActive(307))
      {
        URBeamCnx_SP_BP_bolts_bolt_HT = Data.UpperRightConnectorBeamSinglePlateBeamHoleType;
      }

      if (IsActive(308))
      {
        URBeamCnx_SP_BP_bolts_bolt_VertSlot = Data.UpperRightConnectorBeamSinglePlateBeamVertSlot;
      }

      if (IsActive(309))
      {
        URBeamCnx_SP_BP_bolts_nrow = Data.UpperRightConnectorBeamSinglePlateBeamNrow;
      }

      if (IsActive(310))
      {
        URBeamCnx_SP_BP_bolts_ncol = Data.UpperRightConnectorBeamSinglePlateBeamNcol;
      }

      if (IsActive(311))
      {
        URBeamCnx_SP_BP_bolts_spaH = Quantity.FromSample(Data.UpperRightConnectorBeamSinglePlateBeamSpaH, URBeamCnx_SP_BP_bolts_spaH);
      }

      if (IsActive(312))
      {
        URBeamCnx_SP_BP_bolts_spaV = Quantity.FromSample(Data.UpperRightConnectorBeamSinglePlateBeamSpaV, URBeamCnx_SP_BP_bolts_spaV);
      }

      if (IsActive(313))
      {
        URBeamCnx_SP_BP_Lev = Quantity.FromSample(Data.UpperRightConnectorBeamSinglePlateBeamLeV, URBeamCnx_SP_BP_Lev);
      }

      if (IsActive(314))
      {
        URBeamCnx_SP_BP_Leh = Quantity.FromSample(Data.UpperRightConnectorBeamSinglePlateBeamLeH, URBeamCnx_SP_BP_Leh);
      }

      if (IsActive(315))
      {
        URBeamCnx_SP_a = Quantity.FromSample(Data.UpperRightConnectorBeamSinglePlatea, URBeamCnx_SP_a);
      }

      if (IsActive(316))
      {
        // The beam-side single-plate support weld name is skipped when null. Its D value at gate
        // 317 is copied regardless of the name.
        if ((Data.UpperRightConnectorBeamSinglePlateSupportWeld != null))
        {
          URBeamCnx_SP_SP_welds_Weld = Data.UpperRightConnectorBeamSinglePlateSupportWeld.Name;
        }
      }

      if (IsActive(317))
      {
        URBeamCnx_SP_SP_welds_Weld_D = Data.UpperRightConnectorBeamSinglePlateSupportWeldD;
      }

      if (IsActive(318))
      {
        URBeamCnx_SP_Eccentricity = Quantity.FromSample(Data.UpperRightConnectorBeamSinglePlateEccentricity, URBeamCnx_SP_Eccentricity);
      }

      // Gates 319 and 320 hold the beam-side directly welded weld name and D value.
      if (IsActive(319))
      {
        if ((Data.UpperRightConnectorBeamDirectlyWeldedBeamWeld != null))
        {
          URBeamCnx_DW_BP_welds_Weld = Data.UpperRightConnectorBeamDirectlyWeldedBeamWeld.Name;
        }
      }

      if (IsActive(320))
      {
        URBeamCnx_DW_BP_welds_Weld_D = Data.UpperRightConnectorBeamDirectlyWeldedBeamWeldD;
      }

      // Beam-side clip angles run from gate 321 to 350, in the same order as the column side's 272
      // to 301.
      if (IsActive(321))
      {
        if ((Data.UpperRightConnectorBeamClipAnglesSection != null))
        {
          URBeamCnx_CA_Angle = Data.UpperRightConnectorBeamClipAnglesSection.Name;
        }
      }

      if (IsActive(322))
      {
        if ((Data.UpperRightConnectorBeamClipAnglesMaterial != null))
        {
          URBeamCnx_CA_Material = Data.UpperRightConnectorBeamClipAnglesMaterial.Name;
        }
      }

      if (IsActive(323))
      {
        URBeamCnx_CA_LongSideOnSupport = Data.UpperRightConnectorBeamClipAnglesLongSideOnSupport;
      }

      if (IsActive(324))
      {
        URBeamCnx_CA_Eccentricity = Quantity.FromSample(Data.UpperRightConnectorBeamClipAnglesEccentricity, URBeamCnx_CA_Eccentricity);
      }

      if (IsActive(325))
      {
        // URBeamCnx_CA_WeldedToSupport reads ...ConnectorBeamConnectorWeldedToSupport, the doubled
        // Connector form again.
        URBeamCnx_CA_WeldedToSupport = Data.UpperRightConnectorBeamConnectorWeldedToSupport;
      }

      if (IsActive(326))
      {
        URBeamCnx_CA_Gage = Quantity.FromSample(Data.UpperRightConnectorBeamClipAnglesGage, URBeamCnx_CA_Gage);
      }

      if (IsActive(327))
      {
        if ((Data.UpperRightConnectorBeamClipAnglesSupportBolt != null))
        {
          URBeamCnx_CA_SP_bolts_bolt = Data.UpperRightConnectorBeamClipAnglesSupportBolt.Name;
        }
      }

      if (IsActive(328))
      {
        URBeamCnx_CA_SP_bolts_bolt_HT = Data.UpperRightConnectorBeamClipAnglesSupportHoleType;
      }

      if (IsActive(329))
      {
        URBeamCnx_CA_SP_bolts_bolt_VertSlot = Data.UpperRightConnectorBeamClipAnglesSupportVertSlot;
      }

      if (IsActive(330))
      {
        URBeamCnx_CA_SP_bolts_nrow = Data.UpperRightConnectorBeamClipAnglesSupportNrow;
      }

      if (IsActive(331))
      {
        URBeamCnx_CA_SP_bolts_ncol = Data.UpperRightConnectorBeamClipAnglesSupportNcol;
      }

      if (IsActive(332))
      {
        URBeamCnx_CA_SP_bolts_spaH = Quantity.FromSample(Data.UpperRightConnectorBeamClipAnglesSupportSpaH, URBeamCnx_CA_SP_bolts_spaH);
      }

      if (IsActive(333))
      {
        URBeamCnx_CA_SP_bolts_spaV = Quantity.FromSample(Data.UpperRightConnectorBeamClipAnglesSupportSpaV, URBeamCnx_CA_SP_bolts_spaV);
      }

      if (IsActive(334))
      {
        URBeamCnx_CA_SP_Leh = Quantity.FromSample(Data.UpperRightConnectorBeamClipAnglesSupportLeH, URBeamCnx_CA_SP_Leh);
      }

      if (IsActive(335))
      {
        URBeamCnx_CA_SP_Lev = Quantity.FromSample(Data.UpperRightConnectorBeamClipAnglesSupportLeV, URBeamCnx_CA_SP_Lev);
      }

      if (IsActive(336))
      {
        if ((Data.UpperRightConnectorBeamClipAnglesSupportWeld != null))
        {
          URBeamCnx_CA_SP_welds_Weld = Data.UpperRightConnectorBeamClipAnglesSupportWeld.Name;
        }
      }

      if (IsActive(337))
      {
        URBeamCnx_CA_SP_welds_Weld_D = Data.UpperRightConnectorBeamClipAnglesSupportWeldD;
      }

      if (IsActive(338))
      {
        // For example, with gate 338 true and gates 339 to 349 false, only the welded-to-beam flag
        // changes, and every beam-side bolt and weld value stays as it was.
        URBeamCnx_CA_WeldedToBeam = Data.UpperRightConnectorBeamClipAnglesWeldedToBeam;
      }

      if (IsActive(339))
      {
        if ((Data.UpperRightConnectorBeamClipAnglesBeamBolt != null))
        {
          URBeamCnx_CA_BP_bolts_bolt = Data.UpperRightConnectorBeamClipAnglesBeamBolt.Name;
        }
      }

      if (IsActive(340))
      {
        URBeamCnx_CA_BP_bolts_bolt_HT = Data.UpperRightConnectorBeamClipAnglesBeamHoleType;
      }

      if (IsActive(341))
      {
        URBeamCnx_CA_BP_bolts_bolt_VertSlot = Data.UpperRightConnectorBeamClipAnglesBeamVertSlot;
      }

      if (IsActive(342))
      {
        URBeamCnx_CA_BP_bolts_nrow = Data.UpperRightConnectorBeamClipAnglesBeamNrow;
      }

      if (IsActive(343))
      {
        URBeamCnx_CA_BP_bolts_ncol = Data.UpperRightConnectorBeamClipAnglesBeamNcol;
      }

      if (IsActive(344))
      {
        URBeamCnx_CA_BP_bolts_spaH = Quantity.FromSample(Data.UpperRightConnectorBeamClipAnglesBeamSpaH, URBeamCnx_CA_BP_bolts_spaH);
      }

      if (IsActive(345))
      {
        URBeamCnx_CA_BP_bolts_spaV = Quantity.FromSample(Data.UpperRightConnectorBeamClipAnglesBeamSpaV, URBeamCnx_CA_BP_bolts_spaV);
      }

      if (IsActive(346))
      {
        URBeamCnx_CA_BP_Leh = Quantity.FromSample(Data.UpperRightConnectorBeamClipAnglesBeamLeH, URBeamCnx_CA_BP_Leh);
      }

      if (IsActive(347))
      {
        URBeamCnx_CA_BP_Lev = Quantity.FromSample(Data.UpperRightConnectorBeamClipAnglesBeamLeV, URBeamCnx_CA_BP_Lev);
      }

      if (IsActive(348))
      {
        if ((Data.UpperRightConnectorBeamClipAnglesBeamWeld != null))
        {
          URBeamCnx_CA_BP_welds_Weld = Data.UpperRightConnectorBeamClipAnglesBeamWeld.Name;
        }
      }

      if (IsActive(349))
      {
        URBeamCnx_CA_BP_welds_Weld_D = Data.UpperRightConnectorBeamClipAnglesBeamWeldD;
      }

      if (IsActive(350))
      {
        // URBeamCnx_CA_SP_L under gate 350 is the last upper-right value.
        URBeamCnx_CA_SP_L = Quantity.FromSample(Data.UpperRightConnectorBeamClipAnglesLength, URBeamCnx_CA_SP_L);
      }

      // Detailed upper-left brace data uses gates 351 to 511, the upper-right range of 190 to 350
      // plus 161, reading UpperLeft members in the same order.
      if (IsActive(351))
      {
        ULBrace_GussetPlate_t = Quantity.FromSample(Data.UpperLeftBraceGussetPlatet, ULBrace_GussetPlate_t);
      }

      if (IsActive(352))
      {
        if ((Data.UpperLeftBraceGussetPlateMaterial != null))
        {
          ULBrace_GussetPlate_Material = Data.UpperLeftBraceGussetPlateMaterial.Name;
        }
      }

      // Upper-left gusset plate lengths are refreshed on every call, as the upper-right ones are.
      // Gates 353 and 354 are unused.
      ULBrace_GussetPlate_VerLength = Quantity.FromSample(Data.UpperLeftBraceGussetPlateVerLength, ULBrace_GussetPlate_VerLength);
      ULBrace_GussetPlate_HorLength = Quantity.FromSample(Data.UpperLeftBraceGussetPlateHorLength, ULBrace_GussetPlate_HorLength);
      if (IsActive(355))
      {
        // ULBrace_WithReinforcementArea is only stored. The reinforcement quantities under gates
        // 356 to 358 do not depend on it.
        ULBrace_WithReinforcementArea = Data.UpperLeftBraceWithReinforcementArea;
      }

      if (IsActive(356))
      {
        ULBrace_ReinforcementThickness = Quantity.FromSample(Data.UpperLeftBraceReinforcementThickness, ULBrace_ReinforcementThickness);
      }

      if (IsActive(357))
      {
        ULBrace_ReinforcementHeight = Quantity.FromSample(Data.UpperLeftBraceReinforcementHeight, ULBrace_ReinforcementHeight);
      }

      if (IsActive(358))
      {
        ULBrace_ReinforcementLength = Quantity.FromSample(Data.UpperLeftBraceReinforcementLength, ULBrace_ReinforcementLength);
      }

      if (IsActive(359))
      {
        if ((Data.UpperLeftBraceReinforcementWeld != null))
        {
          ULBrace_ReinforcementWeld = Data.UpperLeftBraceReinforcementWeld.Name;
        }
      }

      if (IsActive(360))
      {
        ULBrace_ReinforcementWeldD = Data.UpperLeftBraceReinforcementWeldD;
      }

      if (IsActive(361))
      {
        ULBrace_s = Quantity.FromSample(Data.UpperLeftBraceSetBack, ULBrace_s);
      }

      if (IsActive(362))
      {
        ULBrace_WithAngles = Data.UpperLeftBraceWithAngles;
      }

      if (IsActive(363))
      {
        ULBrace_WithPlates = Data.UpperLeftBraceWithPlates;
      }

      // ULBrace_DC_Welded is stored without affecting whether the direct-bolt values under gates
      // 365 to 373 are read.
      if (IsActive(364))
      {
        ULBrace_DC_Welded = Data.UpperLeftBraceDirectlyWelded;
      }

      if (IsActive(365))
      {
        if ((Data.UpperLeftBraceDirectlyBoltedBolt != null))
        {
          ULBrace_DC_Bolts_bolt = Data.UpperLeftBraceDirectlyBoltedBolt.Name;
        }
      }

      if (IsActive(366))
      {
        ULBrace_DC_Bolts_bolt_HT = Data.UpperLeftBraceDirectlyBoltedHT;
      }

      if (IsActive(367))
      {
        ULBrace_DC_Bolts_bolt_VertSlot = Data.UpperLeftBraceDirectlyBoltedVertSlot;
      }

      if (IsActive(368))
      {
        // Upper-left direct bolts read ncol under gate 368 before nrow under gate 369.
        ULBrace_DC_Bolts_ncol = Data.UpperLeftBraceDirectlyBoltedNcol;
      }

      if (IsActive(369))
      {
        ULBrace_DC_Bolts_nrow = Data.UpperLeftBraceDirectlyBoltedNrow;
      }

      if (IsActive(370))
      {
        ULBrace_DC_Bolts_spaH = Quantity.FromSample(Data.UpperLeftBraceDirectlyBoltedSpaH, ULBrace_DC_Bolts_spaH);
      }

      if (IsActive(371))
      {
        ULBrace_DC_Bolts_spaV = Quantity.FromSample(Data.UpperLeftBraceDirectlyBoltedSpaV, ULBrace_DC_Bolts_spaV);
      }

      if (IsActive(372))
      {
        ULBrace_DC_Leh = Quantity.FromSample(Data.UpperLeftBraceDirectlyBoltedLeH, ULBrace_DC_Leh);
      }

      if (IsActive(373))
      {
        ULBrace_DC_Lev = Quantity.FromSample(Data.UpperLeftBraceDirectlyBoltedLeV, ULBrace_DC_Lev);
      }

      if (IsActive(374))
      {
        ULBrace_DC_Toe_L = Quantity.FromSample(Data.UpperLeftBraceDirectlyWeldedToeL, ULBrace_DC_Toe_L);
      }

      if (IsActive(375))
      {
        ULBrace_DC_Heel_L = Quantity.FromSample(Data.UpperLeftBraceDirectlyWeldedHeelL, ULBrace_DC_Heel_L);
      }

      if (IsActive(376))
      {
        if ((Data.UpperLeftBraceDirectlyWeldedWeld != null))
        {
          ULBrace_DC_Weld = Data.UpperLeftBraceDirectlyWeldedWeld.Name;
        }
      }

      if (IsActive(377))
      {
        ULBrace_DC_Weld_D = Data.UpperLeftBraceDirectlyWeldedD;
      }

      if (IsActive(378))
      {
        // ULBrace_DC_s reads UpperLeftDirectlyWeldedSetBack, again without Brace in the member
        // name.
        ULBrace_DC_s = Quantity.FromSample(Data.UpperLeftDirectlyWeldedSetBack, ULBrace_DC_s);
      }

      if (IsActive(379))
      {
        // Upper-left end connection and end tee connector types under gates 379 and 380 are plain
        // copies.
        ULBrace_DC_EndConnectionType = Data.UpperLeftBraceDirectlyBoltedEndConnectionType;
      }

      if (IsActive(380))
      {
        ULBrace_DC_EndTeeConnectorType = Data.UpperLeftBraceDirectlyBoltedEndTeeConnectorType;
      }

      if (IsActive(381))
      {
        if ((Data.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial != null))
        {
          ULBrace_DC_EndTeeConnectorMaterial = Data.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
        }
      }

      if (IsActive(382))
      {
        if ((Data.UpperLeftBraceDirectlyBoltedEndTeeSection != null))
        {
          ULBrace_DC_EndTeeSection = Data.UpperLeftBraceDirectlyBoltedEndTeeSection.Name;
        }
      }

      if (IsActive(383))
      {
        ULBrace_DC_EndTeePlateThickness = Quantity.FromSample(Data.UpperLeftBraceDirectlyBoltedEndTeePlateThickness, ULBrace_DC_EndTeePlateThickness);
      }

      if (IsActive(384))
      {
        if ((Data.UpperLeftBraceDirectlyBoltedEndPlateMaterial != null))
        {
          ULBrace_DC_EndPlateMaterial = Data.UpperLeftBraceDirectlyBoltedEndPlateMaterial.Name;
        }
      }

      if (IsActive(385))
      {
        ULBrace_DC_EndPlateThickness = Quantity.FromSample(Data.UpperLeftBraceDirectlyBoltedEndPlateThickness, ULBrace_DC_EndPlateThickness);
      }

      if (IsActive(386))
      {
        if ((Data.UpperLeftBraceDirectlyBoltedEndWeld != null))
        {
          ULBrace_DC_EndWeld = Data.UpperLeftBraceDirectlyBoltedEndWeld.Name;
        }
      }

      if (IsActive(387))
      {
        ULBrace_DC_EndWeld_D = Data.UpperLeftBraceDirectlyBoltedEndWeldD;
      }

      if (IsActive(388))
      {
        // The upper-left slotted weld length field, like the upper-right one, has no underscore
        // after the prefix.
        ULBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(Data.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength, ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
      }

      // Upper-left claw angles use gates 389 to 400. Names are kept only when the section and
      // material objects exist.
      if (IsActive(389))
      {
        if ((Data.UpperLeftBraceClawAnglesSection != null))
        {
          ULBrace_Claw_Angle = Data.UpperLeftBraceClawAnglesSection.Name;
        }
      }

      if (IsActive(390))
      {
        if ((Data.UpperLeftBraceClawAnglesMaterial != null))
        {
          ULBrace_Claw_Material = Data.UpperLeftBraceClawAnglesMaterial.Name;
        }
      }

      if (IsActive(391))
      {
        ULBrace_Claw_LSOGus = Data.UpperLeftBraceClawAnglesLongSideOverGusset;
      }

      if (IsActive(392))
      {
        if ((Data.UpperLeftBraceClawAnglesBolt != null))
        {
          ULBrace_Claw_Bolts_bolt = Data.UpperLeftBraceClawAnglesBolt.Name;
        }
      }

      if (IsActive(393))
      {
        ULBrace_Claw_Bolts_bolt_HT = Data.UpperLeftBraceClawAnglesHT;
      }

      if (IsActive(394))
      {
        ULBrace_Claw_Bolts_nrow = Data.UpperLeftBraceClawAnglesNrow;
      }

      if (IsActive(395))
      {
        ULBrace_Claw_Gage = Quantity.FromSample(Data.UpperLeftBraceClawAnglesGage, ULBrace_Claw_Gage);
      }

      if (IsActive(396))
      {
        ULBrace_Claw_Bolts_spaV = Quantity.FromSample(Data.UpperLeftBraceClawAnglesSpaH, ULBrace_Claw_Bolts_spaV);
      }

      if (IsActive(397))
      {
        ULBrace_Claw_Bolts_bolt_VertSlot = Data.UpperLeftBraceClawAnglesVertSlot;
      }

      if (IsActive(398))
      {
        ULBrace_Claw_Leh = Quantity.FromSample(Data.UpperLeftBraceClawAnglesLeH, ULBrace_Claw_Leh);
      }

      if (IsActive(399))
      {
        ULBrace_Claw_Lev = Quantity.FromSample(Data.UpperLeftBraceClawAnglesLeV, ULBrace_Claw_Lev);
      }

      if (IsActive(400))
      {
        ULBrace_Claw_Ecc = Quantity.FromSample(Data.UpperLeftBraceClawAnglesEccentricity, ULBrace_Claw_Ecc);
      }

      // Upper-left splice plates use gates 401 to 413 and read the UpperLeftBraceSplicePlates
      // members.
      if (IsActive(401))
      {
        if ((Data.UpperLeftBraceSplicePlatesMaterial != null))
        {
          ULBrace_Splice_Material = Data.UpperLeftBraceSplicePlatesMaterial.Name;
        }
      }

      if (IsActive(402))
      {
        if ((Data.UpperLeftBraceSplicePlatesBolt != null))
        {
          ULBrace_Splice_Bolts_bolt = Data.UpperLeftBraceSplicePlatesBolt.Name;
        }
      }

      if (IsActive(403))
      {
        ULBrace_Splice_Bolts_bolt_HT = Data.UpperLeftBraceSplicePlatesHT;
      }

      if (IsActive(404))
      {
        ULBrace_Splice_Bolts_ncol = Data.UpperLeftBraceSplicePlatesNcol;
      }

      if (IsActive(405))
      {
        ULBrace_Splice_Bolts_nrow = Data.UpperLeftBraceSplicePlatesNrow;
      }

      if (IsActive(406))
      {
        ULBrace_Splice_Bolts_spaH = Quantity.FromSample(Data.UpperLeftBraceSplicePlatesSpaH, ULBrace_Splice_Bolts_spaH);
      }

      if (IsActive(407))
      {
        ULBrace_Splice_Bolts_spaV = Quantity.FromSample(Data.UpperLeftBraceSplicePlatesSpaV, ULBrace_Splice_Bolts_spaV);
      }

      if (IsActive(408))
      {
        ULBrace_Splice_Leh = Quantity.FromSample(Data.UpperLeftBraceSplicePlatesLeH, ULBrace_Splice_Leh);
      }

      if (IsActive(409))
      {
        ULBrace_Splice_Lev = Quantity.FromSample(Data.UpperLeftBraceSplicePlatesLeV, ULBrace_Splice_Lev);
      }

      if (IsActive(410))
      {
        ULBrace_Splice_t = Quantity.FromSample(Data.UpperLeftBraceSplicePlatesT, ULBrace_Splice_t);
      }

      if (IsActive(411))
      {
        ULBrace_Splice_Bolts_bolt_VertSlot = Data.UpperLeftBraceSplicePlatesVertSlot;
      }

      if (IsActive(412))
      {
        // ULBrace_Splice_Double under gate 412 is a plain copy.
        ULBrace_Splice_Double = Data.UpperLeftBraceSplicePlatesDouble;
      }

      if (IsActive(413))
      {
        ULBrace_Splice_Ecc = Quantity.FromSample(Data.UpperLeftBraceSplicePlatesEccentricity, ULBrace_Splice_Ecc);
      }

      // The upper-left gusset's column-side connector uses gates 414 to 462 and reads the
      // UpperLeftConnectorColumn members.
      if (IsActive(414))
      {
        ULColCnx_ClipType = Data.UpperLeftConnectorColumnType;
      }

      if (IsActive(415))
      {
        // ULBrace_GussetPlate_sC is refreshed inside the column connector range under gate 415.
        ULBrace_GussetPlate_sC = Quantity.FromSample(Data.UpperLeftBraceGussetPlateSetBackToColumn, ULBrace_GussetPlate_sC);
      }

      if (IsActive(416))
      {
        ULColCnx_SP_tp = Quantity.FromSample(Data.UpperLeftConnectorColumnSinglePlatetp, ULColCnx_SP_tp);
      }

      if (IsActive(417))
      {
        if ((Data.UpperLeftConnectorColumnSinglePlateMaterial != null))
        {
          ULColCnx_SP_Material = Data.UpperLeftConnectorColumnSinglePlateMaterial.Name;
        }
      }

      if (IsActive(418))
      {
        if ((Data.UpperLeftConnectorColumnSinglePlateBeamBolt != null))
        {
          ULColCnx_SP_BP_bolts_bolt = Data.UpperLeftConnectorColumnSinglePlateBeamBolt.Name;
        }
      }

      if (IsActive(419))
      {
        ULColCnx_SP_BP_bolts_bolt_HT = Data.UpperLeftConnectorColumnSinglePlateBeamHoleType;
      }

      if (IsActive(420))
      {
        ULColCnx_SP_BP_bolts_bolt_VertSlot = Data.UpperLeftConnectorColumnSinglePlateBeamVertSlot;
      }

      if (IsActive(421))
      {
        ULColCnx_SP_BP_bolts_nrow = Data.UpperLeftConnectorColumnSinglePlateBeamNrow;
      }

      if (IsActive(422))
      {
        ULColCnx_SP_BP_bolts_ncol = Data.UpperLeftConnectorColumnSinglePlateBeamNcol;
      }

      if (IsActive(423))
      {
        ULColCnx_SP_BP_bolts_spaH = Quantity.FromSample(Data.UpperLeftConnectorColumnSinglePlateBeamSpaH, ULColCnx_SP_BP_bolts_spaH);
      }

      if (IsActive(424))
      {
        ULColCnx_SP_BP_bolts_spaV = Quantity.FromSample(Data.UpperLeftConnectorColumnSinglePlateBeamSpaV, ULColCnx_SP_BP_bolts_spaV);
      }

      if (IsActive(425))
      {
        ULColCnx_SP_BP_Lev = Quantity.FromSample(Data.UpperLeftConnectorColumnSinglePlateBeamLeV, ULColCnx_SP_BP_Lev);
      }

      if (IsActive(426))
      {
        ULColCnx_SP_BP_Leh = Quantity.FromSample(Data.UpperLeftConnectorColumnSinglePlateBeamLeH, ULColCnx_SP_BP_Leh);
      }

      if (IsActive(427))
      {
        ULColCnx_SP_a = Quantity.FromSample(Data.UpperLeftConnectorColumnSinglePlatea, ULColCnx_SP_a);
      }

      if (IsActive(428))
      {
        if ((Data.UpperLeftConnectorColumnSinglePlateSupportWeld != null))
        {
          ULColCnx_SP_SP_welds_Weld = Data.UpperLeftConnectorColumnSinglePlateSupportWeld.Name;
        }
      }

      if (IsActive(429))
      {
        ULColCnx_SP_SP_welds_Weld_D = Data.UpperLeftConnectorColumnSinglePlateSupportWeldD;
      }

      if (IsActive(430))
      {
        ULColCnx_SP_Eccentricity = Quantity.FromSample(Data.UpperLeftConnectorColumnSinglePlateEccentricity, ULColCnx_SP_Eccentricity);
      }

      // The upper-left directly welded column connection stores a weld name under gate 431 and its
      // D value under gate 432.
      if (IsActive(431))
      {
        if ((Data.UpperLeftConnectorColumnDirectlyWeldedBeamWeld != null))
        {
          ULColCnx_DW_BP_welds_Weld = Data.UpperLeftConnectorColumnDirectlyWeldedBeamWeld.Name;
        }
      }

      if (IsActive(432))
      {
        ULColCnx_DW_BP_welds_Weld_D = Data.UpperLeftConnectorColumnDirectlyWeldedBeamWeldD;
      }

      // Upper-left column clip angles start with section and material under gates 433 and 434.
      if (IsActive(433))
      {
        if ((Data.UpperLeftConnectorColumnClipAnglesSection != null))
        {
          ULColCnx_CA_Angle = Data.UpperLeftConnectorColumnClipAnglesSection.Name;
        }
      }

      if (IsActive(434))
      {
        if ((Data.UpperLeftConnectorColumnClipAnglesMaterial != null))
        {
          ULColCnx_CA_Material = Data.UpperLeftConnectorColumnClipAnglesMaterial.Name;
        }
      }

      if (IsActive(435))
      {
        ULColCnx_CA_LongSideOnSupport = Data.UpperLeftConnectorColumnClipAnglesLongSideOnSupport;
      }

      if (IsActive(436))
      {
        ULColCnx_CA_Eccentricity = Quantity.FromSample(Data.UpperLeftConnectorColumnClipAnglesEccentricity, ULColCnx_CA_Eccentricity);
      }

      if (IsActive(437))
      {
        // ULColCnx_CA_WeldedToSupport reads the member with the doubled Connector in its name.
        ULColCnx_CA_WeldedToSupport = Data.UpperLeftConnectorColumnConnectorWeldedToSupport;
      }

      if (IsActive(438))
      {
        ULColCnx_CA_Gage = Quantity.FromSample(Data.UpperLeftConnectorColumnClipAnglesGage, ULColCnx_CA_Gage);
      }

      if (IsActive(439))
      {
        if ((Data.UpperLeftConnectorColumnClipAnglesSupportBolt != null))
        {
          ULColCnx_CA_SP_bolts_bolt = Data.UpperLeftConnectorColumnClipAnglesSupportBolt.Name;
        }
      }

      if (IsActive(440))
      {
        ULColCnx_CA_SP_bolts_bolt_HT = Data.UpperLeftConnectorColumnClipAnglesSupportHoleType;
      }

      if (IsActive(441))
      {
        ULColCnx_CA_SP_bolts_bolt_VertSlot = Data.UpperLeftConnectorColumnClipAnglesSupportVertSlot;
      }

      if (IsActive(442))
      {
        ULColCnx_CA_SP_bolts_nrow = Data.UpperLeftConnectorColumnClipAnglesSupportNrow;
      }

      if (IsActive(443))
      {
        ULColCnx_CA_SP_bolts_ncol = Data.UpperLeftConnectorColumnClipAnglesSupportNcol;
      }

      if (IsActive(444))
      {
        ULColCnx_CA_SP_bolts_spaH = Quantity.FromSample(Data.UpperLeftConnectorColumnClipAnglesSupportSpaH, ULColCnx_CA_SP_bolts_spaH);
      }

      if (IsActive(445))
      {
        ULColCnx_CA_SP_bolts_spaV = Quantity.FromSample(Data.UpperLeftConnectorColumnClipAnglesSupportSpaV, ULColCnx_CA_SP_bolts_spaV);
      }

      if (IsActive(446))
      {
        ULColCnx_CA_SP_Leh = Quantity.FromSample(Data.UpperLeftConnectorColumnClipAnglesSupportLeH, ULColCnx_CA_SP_Leh);
      }

      if (IsActive(447))
      {
        ULColCnx_CA_SP_Lev = Quantity.FromSample(Data.UpperLeftConnectorColumnClipAnglesSupportLeV, ULColCnx_CA_SP_Lev);
      }

      if (IsActive(448))
      {
        if ((Data.UpperLeftConnectorColumnClipAnglesSupportWeld != null))
        {
          ULColCnx_CA_SP_welds_Weld = Data.UpperLeftConnectorColumnClipAnglesSupportWeld.Name;
        }
      }

      if (IsActive(449))
      {
        ULColCnx_CA_SP_welds_Weld_D = Data.UpperLeftConnectorColumnClipAnglesSupportWeldD;
      }

      if (IsActive(450))
      {
        ULColCnx_CA_WeldedToBeam = Data.UpperLeftConnectorColumnClipAnglesWeldedToBeam;
      }

      if (IsActive(451))
      {
        if ((Data.UpperLeftConnectorColumnClipAnglesBeamBolt != null))
        {
          ULColCnx_CA_BP_bolts_bolt = Data.UpperLeftConnectorColumnClipAnglesBeamBolt.Name;
        }
      }

      if (IsActive(452))
      {
        ULColCnx_CA_BP_bolts_bolt_HT = Data.UpperLeftConnectorColumnClipAnglesBeamHoleType;
      }

      if (IsActive(453))
      {
        ULColCnx_CA_BP_bolts_bolt_VertSlot = Data.UpperLeftConnectorColumnClipAnglesBeamVertSlot;
      }

      if (IsActive(454))
      {
        ULColCnx_CA_BP_bolts_nrow = Data.UpperLeftConnectorColumnClipAnglesBeamNrow;
      }

      if (IsActive(455))
      {
        ULColCnx_CA_BP_bolts_ncol = Data.UpperLeftConnectorColumnClipAnglesBeamNcol;
      }

      if (IsActive(456))
      {
        ULColCnx_CA_BP_bolts_spaH = Quantity.FromSample(Data.UpperLeftConnectorColumnClipAnglesBeamSpaH, ULColCnx_CA_BP_bolts_spaH);
      }

      if (IsActive(457))
      {
        ULColCnx_CA_BP_bolts_spaV = Quantity.FromSample(Data.UpperLeftConnectorColumnClipAnglesBeamSpaV, ULColCnx_CA_BP_bolts_spaV);
      }

      if (IsActive(458))
      {
        ULColCnx_CA_BP_Leh = Quantity.FromSample(Data.UpperLeftConnectorColumnClipAnglesBeamLeH, ULColCnx_CA_BP_Leh);
      }

      if (IsActive(459))
      {
        ULColCnx_CA_BP_Lev = Quantity.FromSample(Data.UpperLeftConnectorColumnClipAnglesBeamLeV, ULColCnx_CA_BP_Lev);
      }

      if (IsActive(460))
      {
        if ((Data.UpperLeftConnectorColumnClipAnglesBeamWeld != null))
        {
          ULColCnx_CA_BP_welds_Weld = Data.UpperLeftConnectorColumnClipAnglesBeamWeld.Name;
        }
      }

      if (IsActive(461))
      {
        ULColCnx_CA_BP_welds_Weld_D = Data.UpperLeftConnectorColumnClipAnglesBeamWeldD;
      }

      if (IsActive(462))
      {
        // ULColCnx_CA_SP_L under gate 462 ends the upper-left column side.
        ULColCnx_CA_SP_L = Quantity.FromSample(Data.UpperLeftConnectorColumnClipAnglesLength, ULColCnx_CA_SP_L);
      }

      // The upper-left beam-side connector uses gates 463 to 511 and reads the
      // UpperLeftConnectorBeam members.
      if (IsActive(463))
      {
        ULBeamCnx_ClipType = Data.UpperLeftConnectorBeamType;
      }

      if (IsActive(464))
      {
        // ULBrace_GussetPlate_sB is read from ...GussetPlateSetBackToBeam under gate 464.
        ULBrace_GussetPlate_sB = Quantity.FromSample(Data.UpperLeftBraceGussetPlateSetBackToBeam, ULBrace_GussetPlate_sB);
      }

      if (IsActive(465))
      {
        ULBeamCnx_SP_tp = Quantity.FromSample(Data.UpperLeftConnectorBeamSinglePlatetp, ULBeamCnx_SP_tp);
      }

      if (IsActive(466))
      {
        if ((Data.UpperLeftConnectorBeamSinglePlateMaterial != null))
        {
          ULBeamCnx_SP_Material = Data.UpperLeftConnectorBeamSinglePlateMaterial.Name;
        }
      }

      if (IsActive(467))
      {
        if ((Data.UpperLeftConnectorBeamSinglePlateBeamBolt != null))
        {
          ULBeamCnx_SP_BP_bolts_bolt = Data.UpperLeftConnectorBeamSinglePlateBeamBolt.Name;
        }
      }

      if (IsActive(468))
      {
        ULBeamCnx_SP_BP_bolts_bolt_HT = Data.UpperLeftConnectorBeamSinglePlateBeamHoleType;
      }

      if (IsActive(469))
      {
        ULBeamCnx_SP_BP_bolts_bolt_VertSlot = Data.UpperLeftConnectorBeamSinglePlateBeamVertSlot;
      }

      if (IsActive(470))
      {
        ULBeamCnx_SP_BP_bolts_nrow = Data.UpperLeftConnectorBeamSinglePlateBeamNrow;
      }

      if (IsActive(471))
      {
        ULBeamCnx_SP_BP_bolts_ncol = Data.UpperLeftConnectorBeamSinglePlateBeamNcol;
      }

      if (IsActive(472))
      {
        ULBeamCnx_SP_BP_bolts_spaH = Quantity.FromSample(Data.UpperLeftConnectorBeamSinglePlateBeamSpaH, ULBeamCnx_SP_BP_bolts_spaH);
      }

      if (IsActive(473))
      {
        ULBeamCnx_SP_BP_bolts_spaV = Quantity.FromSample(Data.UpperLeftConnectorBeamSinglePlateBeamSpaV, ULBeamCnx_SP_BP_bolts_spaV);
      }

      if (IsActive(474))
      {
        ULBeamCnx_SP_BP_Lev = Quantity.FromSample(Data.UpperLeftConnectorBeamSinglePlateBeamLeV, ULBeamCnx_SP_BP_Lev);
      }

      if (IsActive(475))
      {
        ULBeamCnx_SP_BP_Leh = Quantity.FromSample(Data.UpperLeftConnectorBeamSinglePlateBeamLeH, ULBeamCnx_SP_BP_Leh);
      }

      if (IsActive(476))
      {
        ULBeamCnx_SP_a = Quantity.FromSample(Data.UpperLeftConnectorBeamSinglePlatea, ULBeamCnx_SP_a);
      }

      if (IsActive(477))
      {
        if ((Data.UpperLeftConnectorBeamSinglePlateSupportWeld != null))
        {
          ULBeamCnx_SP_SP_welds_Weld = Data.UpperLeftConnectorBeamSinglePlateSupportWeld.Name;
        }
      }

      if (IsActive(478))
      {
        ULBeamCnx_SP_SP_welds_Weld_D = Data.UpperLeftConnectorBeamSinglePlateSupportWeldD;
      }

      if (IsActive(479))
      {
        ULBeamCnx_SP_Eccentricity = Quantity.FromSample(Data.UpperLeftConnectorBeamSinglePlateEccentricity, ULBeamCnx_SP_Eccentricity);
      }

      // Gates 480 and 481 cover the upper-left beam-side directly welded weld name and D value.
      if (IsActive(480))
      {
        if ((Data.UpperLeftConnectorBeamDirectlyWeldedBeamWeld != null))
        {
          ULBeamCnx_DW_BP_welds_Weld = Data.UpperLeftConnectorBeamDirectlyWeldedBeamWeld.Name;
        }
      }

      if (IsActive(481))
      {
        ULBeamCnx_DW_BP_welds_Weld_D = Data.UpperLeftConnectorBeamDirectlyWeldedBeamWeldD;
      }

      // Upper-left beam clip angles run from gate 482 to 511.
      if (IsActive(482))
      {
        if ((Data.UpperLeftConnectorBeamClipAnglesSection != null))
        {
          ULBeamCnx_CA_Angle = Data.UpperLeftConnectorBeamClipAnglesSection.Name;
        }
      }

      if (IsActive(483))
      {
        if ((Data.UpperLeftConnectorBeamClipAnglesMaterial != null))
        {
          ULBeamCnx_CA_Material = Data.UpperLeftConnectorBeamClipAnglesMaterial.Name;
        }
      }

      if (IsActive(484))
      {
        ULBeamCnx_CA_LongSideOnSupport = Data.UpperLeftConnectorBeamClipAnglesLongSideOnSupport;
      }

      if (IsActive(485))
      {
        ULBeamCnx_CA_Eccentricity = Quantity.FromSample(Data.UpperLeftConnectorBeamClipAnglesEccentricity, ULBeamCnx_CA_Eccentricity);
      }

      if (IsActive(486))
      {
        ULBeamCnx_CA_WeldedToSupport = Data.UpperLeftConnectorBeamConnectorWeldedToSupport;
      }

      if (IsActive(487))
      {
        ULBeamCnx_CA_Gage = Quantity.FromSample(Data.UpperLeftConnectorBeamClipAnglesGage, ULBeamCnx_CA_Gage);
      }

      if (IsActive(488))
      {
        if ((Data.UpperLeftConnectorBeamClipAnglesSupportBolt != null))
        {
          ULBeamCnx_CA_SP_bolts_bolt = Data.UpperLeftConnectorBeamClipAnglesSupportBolt.Name;
        }
      }

      if (IsActive(489))
      {
        ULBeamCnx_CA_SP_bolts_bolt_HT = Data.UpperLeftConnectorBeamClipAnglesSupportHoleType;
      }

      if (IsActive(490))
      {
        ULBeamCnx_CA_SP_bolts_bolt_VertSlot = Data.UpperLeftConnectorBeamClipAnglesSupportVertSlot;
      }

      if (IsActive(491))
      {
        ULBeamCnx_CA_SP_bolts_nrow = Data.UpperLeftConnectorBeamClipAnglesSupportNrow;
      }

      if (IsActive(492))
      {
        ULBeamCnx_CA_SP_bolts_ncol = Data.UpperLeftConnectorBeamClipAnglesSupportNcol;
      }

      if (IsActive(493))
      {
        ULBeamCnx_CA_SP_bolts_spaH = Quantity.FromSample(Data.UpperLeftConnectorBeamClipAnglesSupportSpaH, ULBeamCnx_CA_SP_bolts_spaH);
      }

      if (IsActive(494))
      {
        ULBeamCnx_CA_SP_bolts_spaV = Quantity.FromSample(Data.UpperLeftConnectorBeamClipAnglesSupportSpaV, ULBeamCnx_CA_SP_bolts_spaV);
      }

      if (IsActive(495))
      {
        ULBeamCnx_CA_SP_Leh = Quantity.FromSample(Data.UpperLeftConnectorBeamClipAnglesSupportLeH, ULBeamCnx_CA_SP_Leh);
      }

      if (IsActive(496))
      {
        ULBeamCnx_CA_SP_Lev = Quantity.FromSample(Data.UpperLeftConnectorBeamClipAnglesSupportLeV, ULBeamCnx_CA_SP_Lev);
      }

      if (IsActive(497))
      {
        if ((Data.UpperLeftConnectorBeamClipAnglesSupportWeld != null))
        {
          ULBeamCnx_CA_SP_welds_Weld = Data.UpperLeftConnectorBeamClipAnglesSupportWeld.Name;
        }
      }

      if (IsActive(498))
      {
        ULBeamCnx_CA_SP_welds_Weld_D = Data.UpperLeftConnectorBeamClipAnglesSupportWeldD;
      }

      if (IsActive(499))
      {
        ULBeamCnx_CA_WeldedToBeam = Data.UpperLeftConnectorBeamClipAnglesWeldedToBeam;
      }

      if (IsActive(500))
      {
        if ((Data.UpperLeftConnectorBeamClipAnglesBeamBolt != null))
        {
          ULBeamCnx_CA_BP_bolts_bolt = Data.UpperLeftConnectorBeamClipAnglesBeamBolt.Name;
        }
      }

      if (IsActive(501))
      {
        ULBeamCnx_CA_BP_bolts_bolt_HT = Data.UpperLeftConnectorBeamClipAnglesBeamHoleType;
      }

      if (IsActive(502))
      {
        ULBeamCnx_CA_BP_bolts_bolt_VertSlot = Data.UpperLeftConnectorBeamClipAnglesBeamVertSlot;
      }

      if (IsActive(503))
      {
        ULBeamCnx_CA_BP_bolts_nrow = Data.UpperLeftConnectorBeamClipAnglesBeamNrow;
      }

      if (IsActive(504))
      {
        ULBeamCnx_CA_BP_bolts_ncol = Data.UpperLeftConnectorBeamClipAnglesBeamNcol;
      }

      if (IsActive(505))
      {
        ULBeamCnx_CA_BP_bolts_spaH = Quantity.FromSample(Data.UpperLeftConnectorBeamClipAnglesBeamSpaH, ULBeamCnx_CA_BP_bolts_spaH);
      }

      if (IsActive(506))
      {
        ULBeamCnx_CA_BP_bolts_spaV = Quantity.FromSample(Data.UpperLeftConnectorBeamClipAnglesBeamSpaV, ULBeamCnx_CA_BP_bolts_spaV);
      }

      if (IsActive(507))
      {
        ULBeamCnx_CA_BP_Leh = Quantity.FromSample(Data.UpperLeftConnectorBeamClipAnglesBeamLeH, ULBeamCnx_CA_BP_Leh);
      }

      if (IsActive(508))
      {
        ULBeamCnx_CA_BP_Lev = Quantity.FromSample(Data.UpperLeftConnectorBeamClipAnglesBeamLeV, ULBeamCnx_CA_BP_Lev);
      }

      if (IsActive(509))
      {
        if ((Data.UpperLeftConnectorBeamClipAnglesBeamWeld != null))
        {
          ULBeamCnx_CA_BP_welds_Weld = Data.UpperLeftConnectorBeamClipAnglesBeamWeld.Name;
        }
      }

      if (IsActive(510))
      {
        ULBeamCnx_CA_BP_welds_Weld_D = Data.UpperLeftConnectorBeamClipAnglesBeamWeldD;
      }

      if (IsActive(511))
      {
        // ULBeamCnx_CA_SP_L under gate 511 is the last upper-left value.
        ULBeamCnx_CA_SP_L = Quantity.FromSample(Data.UpperLeftConnectorBeamClipAnglesLength, ULBeamCnx_CA_SP_L);
      }

      // Detailed lower-left brace data uses gates 512 to 672, again 161 above the previous brace,
      // and reads the LowerLeft members.
      if (IsActive(512))
      {
        LLBrace_GussetPlate_t = Quantity.FromSample(Data.LowerLeftBraceGussetPlatet, LLBrace_GussetPlate_t);
      }

      if (IsActive(513))
      {
        if ((Data.LowerLeftBraceGussetPlateMaterial != null))
        {
          LLBrace_GussetPlate_Material = Data.LowerLeftBraceGussetPlateMaterial.Name;
        }
      }

      // Lower-left plate lengths have no guard and are refreshed on every call. Gates 514 and 515
      // are unused.
      LLBrace_GussetPlate_VerLength = Quantity.FromSample(Data.LowerLeftBraceGussetPlateVerLength, LLBrace_GussetPlate_VerLength);
      LLBrace_GussetPlate_HorLength = Quantity.FromSample(Data.LowerLeftBraceGussetPlateHorLength, LLBrace_GussetPlate_HorLength);
      if (IsActive(516))
      {
        // LLBrace_WithReinforcementArea is stored only. The reinforcement values under gates 517
        // to 521 are read independently of it.
        LLBrace_WithReinforcementArea = Data.LowerLeftBraceWithReinforcementArea;
      }

      if (IsActive(517))
      {
        LLBrace_ReinforcementThickness = Quantity.FromSample(Data.LowerLeftBraceReinforcementThickness, LLBrace_ReinforcementThickness);
      }

      if (IsActive(518))
      {
        LLBrace_ReinforcementHeight = Quantity.FromSample(Data.LowerLeftBraceReinforcementHeight, LLBrace_ReinforcementHeight);
      }

      if (IsActive(519))
      {
        LLBrace_ReinforcementLength = Quantity.FromSample(Data.LowerLeftBraceReinforcementLength, LLBrace_ReinforcementLength);
      }

      if (IsActive(520))
      {
        if ((Data.LowerLeftBraceReinforcementWeld != null))
        {
          LLBrace_ReinforcementWeld = Data.LowerLeftBraceReinforcementWeld.Name;
        }
      }

      if (IsActive(521))
      {
        LLBrace_ReinforcementWeldD = Data.LowerLeftBraceReinforcementWeldD;
      }

      if (IsActive(522))
      {
        LLBrace_s = Quantity.FromSample(Data.LowerLeftBraceSetBack, LLBrace_s);
      }

      if (IsActive(523))
      {
        LLBrace_WithAngles = Data.LowerLeftBraceWithAngles;
      }

      if (IsActive(524))
      {
        LLBrace_WithPlates = Data.LowerLeftBraceWithPlates;
      }

      if (IsActive(525))
      {
        // LLBrace_DC_Welded does not decide whether the direct-bolt values under gates 526 to 534
        // are fetched.
        LLBrace_DC_Welded = Data.LowerLeftBraceDirectlyWelded;
      }

      if (IsActive(526))
      {
        if ((Data.LowerLeftBraceDirectlyBoltedBolt != null))
        {
          LLBrace_DC_Bolts_bolt = Data.LowerLeftBraceDirectlyBoltedBolt.Name;
        }
      }

      if (IsActive(527))
      {
        LLBrace_DC_Bolts_bolt_HT = Data.LowerLeftBraceDirectlyBoltedHT;
      }

      if (IsActive(528))
      {
        LLBrace_DC_Bolts_bolt_VertSlot = Data.LowerLeftBraceDirectlyBoltedVertSlot;
      }

      if (IsActive(529))
      {
        LLBrace_DC_Bolts_ncol = Data.LowerLeftBraceDirectlyBoltedNcol;
      }

      if (IsActive(530))
      {
        LLBrace_DC_Bolts_nrow = Data.LowerLeftBraceDirectlyBoltedNrow;
      }

      if (IsActive(531))
      {
        LLBrace_DC_Bolts_spaH = Quantity.FromSample(Data.LowerLeftBraceDirectlyBoltedSpaH, LLBrace_DC_Bolts_spaH);
      }

      if (IsActive(532))
      {
        LLBrace_DC_Bolts_spaV = Quantity.FromSample(Data.LowerLeftBraceDirectlyBoltedSpaV, LLBrace_DC_Bolts_spaV);
      }

      if (IsActive(533))
      {
        LLBrace_DC_Leh = Quantity.FromSample(Data.LowerLeftBraceDirectlyBoltedLeH, LLBrace_DC_Leh);
      }

      if (IsActive(534))
      {
        LLBrace_DC_Lev = Quantity.FromSample(Data.LowerLeftBraceDirectlyBoltedLeV, LLBrace_DC_Lev);
      }

      if (IsActive(535))
      {
        LLBrace_DC_Toe_L = Quantity.FromSample(Data.LowerLeftBraceDirectlyWeldedToeL, LLBrace_DC_Toe_L);
      }

      if (IsActive(536))
      {
        LLBrace_DC_Heel_L = Quantity.FromSample(Data.LowerLeftBraceDirectlyWeldedHeelL, LLBrace_DC_Heel_L);
      }

      if (IsActive(537))
      {
        if ((Data.LowerLeftBraceDirectlyWeldedWeld != null))
        {
          LLBrace_DC_Weld = Data.LowerLeftBraceDirectlyWeldedWeld.Name;
        }
      }

      if (IsActive(538))
      {
        LLBrace_DC_Weld_D = Data.LowerLeftBraceDirectlyWeldedD;
      }

      if (IsActive(539))
      {
        // LLBrace_DC_s reads LowerLeftDirectlyWeldedSetBack, the member without Brace in its name.
        LLBrace_DC_s = Quantity.FromSample(Data.LowerLeftDirectlyWeldedSetBack, LLBrace_DC_s);
      }

      if (IsActive(540))
      {
        LLBrace_DC_EndConnectionType = Data.LowerLeftBraceDirectlyBoltedEndConnectionType;
      }

      if (IsActive(541))
      {
        LLBrace_DC_EndTeeConnectorType = Data.LowerLeftBraceDirectlyBoltedEndTeeConnectorType;
      }

      if (IsActive(542))
      {
        if ((Data.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial != null))
        {
          LLBrace_DC_EndTeeConnectorMaterial = Data.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
        }
      }

      if (IsActive(543))
      {
        if ((Data.LowerLeftBraceDirectlyBoltedEndTeeSection != null))
        {
          LLBrace_DC_EndTeeSection = Data.LowerLeftBraceDirectlyBoltedEndTeeSection.Name;
        }
      }

      if (IsActive(544))
      {
        LLBrace_DC_EndTeePlateThickness = Quantity.FromSample(Data.LowerLeftBraceDirectlyBoltedEndTeePlateThickness, LLBrace_DC_EndTeePlateThickness);
      }

      if (IsActive(545))
      {
        if ((Data.LowerLeftBraceDirectlyBoltedEndPlateMaterial != null))
        {
          LLBrace_DC_EndPlateMaterial = Data.LowerLeftBraceDirectlyBoltedEndPlateMaterial.Name;
        }
      }

      if (IsActive(546))
      {
        LLBrace_DC_EndPlateThickness = Quantity.FromSample(Data.LowerLeftBraceDirectlyBoltedEndPlateThickness, LLBrace_DC_EndPlateThickness);
      }

      if (IsActive(547))
      {
        if ((Data.LowerLeftBraceDirectlyBoltedEndWeld != null))
        {
          LLBrace_DC_EndWeld = Data.LowerLeftBraceDirectlyBoltedEndWeld.Name;
        }
      }

      if (IsActive(548))
      {
        LLBrace_DC_EndWeld_D = Data.LowerLeftBraceDirectlyBoltedEndWeldD;
      }

      if (IsActive(549))
      {
        // The lower-left slotted weld length passes through FromSample under gate 549.
        LLBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(Data.LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength, LLBraceDirectlyBoltedEndPlateSlottedWeldLength);
      }

      // Lower-left claw angles use gates 550 to 561.
      if (IsActive(550))
      {
        if ((Data.LowerLeftBraceClawAnglesSection != null))
        {
          LLBrace_Claw_Angle = Data.LowerLeftBraceClawAnglesSection.Name;
        }
      }

      if (IsActive(551))
      {
        if ((Data.LowerLeftBraceClawAnglesMaterial != null))
        {
          LLBrace_Claw_Material = Data.LowerLeftBraceClawAnglesMaterial.Name;
        }
      }

      if (IsActive(552))
      {
        LLBrace_Claw_LSOGus = Data.LowerLeftBraceClawAnglesLongSideOverGusset;
      }

      if (IsActive(553))
      {
        if ((Data.LowerLeftBraceClawAnglesBolt != null))
        {
          LLBrace_Claw_Bolts_bolt = Data.LowerLeftBraceClawAnglesBolt.Name;
        }
      }

      if (IsActive(554))
      {
        LLBrace_Claw_Bolts_bolt_HT = Data.LowerLeftBraceClawAnglesHT;
      }

      if (IsActive(555))
      {
        LLBrace_Claw_Bolts_nrow = Data.LowerLeftBraceClawAnglesNrow;
      }

      if (IsActive(556))
      {
        LLBrace_Claw_Gage = Quantity.FromSample(Data.LowerLeftBraceClawAnglesGage, LLBrace_Claw_Gage);
      }

      if (IsActive(557))
      {
        LLBrace_Claw_Bolts_spaV = Quantity.FromSample(Data.LowerLeftBraceClawAnglesSpaH, LLBrace_Claw_Bolts_spaV);
      }

      if (IsActive(558))
      {
        LLBrace_Claw_Bolts_bolt_VertSlot = Data.LowerLeftBraceClawAnglesVertSlot;
      }

      if (IsActive(559))
      {
        LLBrace_Claw_Leh = Quantity.FromSample(Data.LowerLeftBraceClawAnglesLeH, LLBrace_Claw_Leh);
      }

      if (IsActive(560))
      {
        LLBrace_Claw_Lev = Quantity.FromSample(Data.LowerLeftBraceClawAnglesLeV, LLBrace_Claw_Lev);
      }

      if (IsActive(561))
      {
        LLBrace_Claw_Ecc = Quantity.FromSample(Data.LowerLeftBraceClawAnglesEccentricity, LLBrace_Claw_Ecc);
      }

      // Lower-left splice plates use gates 562 to 574.
      if (IsActive(562))
      {
        if ((Data.LowerLeftBraceSplicePlatesMaterial != null))
        {
          LLBrace_Splice_Material = Data.LowerLeftBraceSplicePlatesMaterial.Name;
        }
      }

      if (IsActive(563))
      {
        if ((Data.LowerLeftBraceSplicePlatesBolt != null))
        {
          LLBrace_Splice_Bolts_bolt = Data.LowerLeftBraceSplicePlatesBolt.Name;
        }
      }

      if (IsActive(564))
      {
        LLBrace_Splice_Bolts_bolt_HT = Data.LowerLeftBraceSplicePlatesHT;
      }

      if (IsActive(565))
      {
        LLBrace_Splice_Bolts_ncol = Data.LowerLeftBraceSplicePlatesNcol;
      }

      if (IsActive(566))
      {
        LLBrace_Splice_Bolts_nrow = Data.LowerLeftBraceSplicePlatesNrow;
      }

      if (IsActive(567))
      {
        LLBrace_Splice_Bolts_spaH = Quantity.FromSample(Data.LowerLeftBraceSplicePlatesSpaH, LLBrace_Splice_Bolts_spaH);
      }

      if (IsActive(568))
      {
        LLBrace_Splice_Bolts_spaV = Quantity.FromSample(Data.LowerLeftBraceSplicePlatesSpaV, LLBrace_Splice_Bolts_spaV);
      }

      if (IsActive(569))
      {
        LLBrace_Splice_Leh = Quantity.FromSample(Data.LowerLeftBraceSplicePlatesLeH, LLBrace_Splice_Leh);
      }

      if (IsActive(570))
      {
        LLBrace_Splice_Lev = Quantity.FromSample(Data.LowerLeftBraceSplicePlatesLeV, LLBrace_Splice_Lev);
      }

      if (IsActive(571))
      {
        LLBrace_Splice_t = Quantity.FromSample(Data.LowerLeftBraceSplicePlatesT, LLBrace_Splice_t);
      }

      if (IsActive(572))
      {
        LLBrace_Splice_Bolts_bolt_VertSlot = Data.LowerLeftBraceSplicePlatesVertSlot;
      }

      if (IsActive(573))
      {
        LLBrace_Splice_Double = Data.LowerLeftBraceSplicePlatesDouble;
      }

      if (IsActive(574))
      {
        LLBrace_Splice_Ecc = Quantity.FromSample(Data.LowerLeftBraceSplicePlatesEccentricity, LLBrace_Splice_Ecc);
      }

      // The lower-left column-side connector uses gates 575 to 623 and reads the
      // LowerLeftConnectorColumn members.
      if (IsActive(575))
      {
        LLColCnx_ClipType = Data.LowerLeftConnectorColumnType;
      }

      if (IsActive(576))
      {
        // LLBrace_GussetPlate_sC is refreshed under gate 576, inside the column connector range.
        LLBrace_GussetPlate_sC = Quantity.FromSample(Data.LowerLeftBraceGussetPlateSetBackToColumn, LLBrace_GussetPlate_sC);
      }

      if (IsActive(577))
      {
        LLColCnx_SP_tp = Quantity.FromSample(Data.LowerLeftConnectorColumnSinglePlatetp, LLColCnx_SP_tp);
      }

      if (IsActive(578))
      {
        if ((Data.LowerLeftConnectorColumnSinglePlateMaterial != null))
        {
          LLColCnx_SP_Material = Data.LowerLeftConnectorColumnSinglePlateMaterial.Name;
        }
      }

      if (IsActive(579))
      {
        if ((Data.LowerLeftConnectorColumnSinglePlateBeamBolt != null))
        {
          LLColCnx_SP_BP_bolts_bolt = Data.LowerLeftConnectorColumnSinglePlateBeamBolt.Name;
        }
      }

      if (IsActive(580))
      {
        LLColCnx_SP_BP_bolts_bolt_HT = Data.LowerLeftConnectorColumnSinglePlateBeamHoleType;
      }

      if (IsActive(581))
      {
        LLColCnx_SP_BP_bolts_bolt_VertSlot = Data.LowerLeftConnectorColumnSinglePlateBeamVertSlot;
      }

      if (IsActive(582))
      {
        LLColCnx_SP_BP_bolts_nrow = Data.LowerLeftConnectorColumnSinglePlateBeamNrow;
      }

      if (IsActive(583))
      {
        LLColCnx_SP_BP_bolts_ncol = Data.LowerLeftConnectorColumnSinglePlateBeamNcol;
      }

      if (IsActive(584))
      {
        LLColCnx_SP_BP_bolts_spaH = Quantity.FromSample(Data.LowerLeftConnectorColumnSinglePlateBeamSpaH, LLColCnx_SP_BP_bolts_spaH);
      }

      if (IsActive(585))
      {
        LLColCnx_SP_BP_bolts_spaV = Quantity.FromSample(Data.LowerLeftConnectorColumnSinglePlateBeamSpaV, LLColCnx_SP_BP_bolts_spaV);
      }

      if (IsActive(586))
      {
        LLColCnx_SP_BP_Lev = Quantity.FromSample(Data.LowerLeftConnectorColumnSinglePlateBeamLeV, LLColCnx_SP_BP_Lev);
      }

      if (IsActive(587))
      {
        LLColCnx_SP_BP_Leh = Quantity.FromSample(Data.LowerLeftConnectorColumnSinglePlateBeamLeH, LLColCnx_SP_BP_Leh);
      }

      if (IsActive(588))
      {
        LLColCnx_SP_a = Quantity.FromSample(Data.LowerLeftConnectorColumnSinglePlatea, LLColCnx_SP_a);
      }

      if (IsActive(589))
      {
        if ((Data.LowerLeftConnectorColumnSinglePlateSupportWeld != null))
        {
          LLColCnx_SP_SP_welds_Weld = Data.LowerLeftConnectorColumnSinglePlateSupportWeld.Name;
        }
      }

      if (IsActive(590))
      {
        LLColCnx_SP_SP_welds_Weld_D = Data.LowerLeftConnectorColumnSinglePlateSupportWeldD;
      }

      if (IsActive(591))
      {
        LLColCnx_SP_Eccentricity = Quantity.FromSample(Data.LowerLeftConnectorColumnSinglePlateEccentricity, LLColCnx_SP_Eccentricity);
      }

      // The lower-left directly welded column connection stores a weld name and D value under
      // gates 592 and 593.
      if (IsActive(592))
      {
        if ((Data.LowerLeftConnectorColumnDirectlyWeldedBeamWeld != null))
        {
          LLColCnx_DW_BP_welds_Weld = Data.LowerLeftConnectorColumnDirectlyWeldedBeamWeld.Name;
        }
      }

      if (IsActive(593))
      {
        LLColCnx_DW_BP_welds_Weld_D = Data.LowerLeftConnectorColumnDirectlyWeldedBeamWeldD;
      }

      if (IsActive(594))
      {
        if ((Data.LowerLeftConnectorColumnClipAnglesSection != null))
        {
          LLColCnx_CA_Angle = Data.LowerLeftConnectorColumnClipAnglesSection.Name;
        }
      }

      if (IsActive(595))
      {
        if ((Data.LowerLeftConnectorColumnClipAnglesMaterial != null))
        {
          LLColCnx_CA_Material = Data.LowerLeftConnectorColumnClipAnglesMaterial.Name;
        }
      }

      if (IsActive(596))
      {
        LLColCnx_CA_LongSideOnSupport = Data.LowerLeftConnectorColumnClipAnglesLongSideOnSupport;
      }

      if (IsActive(597))
      {
        LLColCnx_CA_Eccentricity = Quantity.FromSample(Data.LowerLeftConnectorColumnClipAnglesEccentricity, LLColCnx_CA_Eccentricity);
      }

      if (IsActive(598))
      {
        // LLColCnx_CA_WeldedToSupport reads ...ConnectorColumnConnectorWeldedToSupport.
        LLColCnx_CA_WeldedToSupport = Data.LowerLeftConnectorColumnConnectorWeldedToSupport;
      }

      if (IsActive(599))
      {
        LLColCnx_CA_Gage = Quantity.FromSample(Data.LowerLeftConnectorColumnClipAnglesGage, LLColCnx_CA_Gage);
      }

      if (IsActive(600))
      {
        if ((Data.LowerLeftConnectorColumnClipAnglesSupportBolt != null))
        {
          LLColCnx_CA_SP_bolts_bolt = Data.LowerLeftConnectorColumnClipAnglesSupportBolt.Name;
        }
      }

      if (IsActive(601))
      {
        LLColCnx_CA_SP_bolts_bolt_HT = Data.LowerLeftConnectorColumnClipAnglesSupportHoleType;
      }

      if (IsActive(602))
      {
        LLColCnx_CA_SP_bolts_bolt_VertSlot = Data.LowerLeftConnectorColumnClipAnglesSupportVertSlot;
      }

      if (IsActive(603))
      {
        LLColCnx_CA_SP_bolts_nrow = Data.LowerLeftConnectorColumnClipAnglesSupportNrow;
      }

      if (IsActive(604))
      {
        LLColCnx_CA_SP_bolts_ncol = Data.LowerLeftConnectorColumnClipAnglesSupportNcol;
      }

      if (IsActive(605))
      {
        LLColCnx_CA_SP_bolts_spaH = Quantity.FromSample(Data.LowerLeftConnectorColumnClipAnglesSupportSpaH, LLColCnx_CA_SP_bolts_spaH);
      }

      if (IsActive(606))
      {
        LLColCnx_CA_SP_bolts_spaV = Quantity.FromSample(Data.LowerLeftConnectorColumnClipAnglesSupportSpaV, LLColCnx_CA_SP_bolts_spaV);
      }

      if (IsActive(607))
      {
        LLColCnx_CA_SP_Leh = Quantity.FromSample(Data.LowerLeftConnectorColumnClipAnglesSupportLeH, LLColCnx_CA_SP_Leh);
      }

      if (IsActive(608))
      {
        LLColCnx_CA_SP_Lev = Quantity.FromSample(Data.LowerLeftConnectorColumnClipAnglesSupportLeV, LLColCnx_CA_SP_Lev);
      }

      if (IsActive(609))
      {
        if ((Data.LowerLeftConnectorColumnClipAnglesSupportWeld != null))
        {
          LLColCnx_CA_SP_welds_Weld = Data.LowerLeftConnectorColumnClipAnglesSupportWeld.Name;
        }
      }

      if (IsActive(610))
      {
        LLColCnx_CA_SP_welds_Weld_D = Data.LowerLeftConnectorColumnClipAnglesSupportWeldD;
      }

      if (IsActive(611))
      {
        LLColCnx_CA_WeldedToBeam = Data.LowerLeftConnectorColumnClipAnglesWeldedToBeam;
      }

      if (IsActive(612))
      {
        if ((Data.LowerLeftConnectorColumnClipAnglesBeamBolt != null))
        {
          LLColCnx_CA_BP_bolts_bolt = Data.LowerLeftConnectorColumnClipAnglesBeamBolt.Name;
        }
      }

      if (IsActive(613))
      {
        LLColCnx_CA_BP_bolts_bolt_HT = Data.LowerLeftConnectorColumnClipAnglesBeamHoleType;
      }

      if (IsActive(614))
      {
        LLColCnx_CA_BP_bolts_bolt_VertSlot = Data.LowerLeftConnectorColumnClipAnglesBeamVertSlot;
      }

      if (IsActive(615))
      {
        LLColCnx_CA_BP_bolts_nrow = Data.LowerLeftConnectorColumnClipAnglesBeamNrow;
      }

      if (IsActive(616))
      {
        LLColCnx_CA_BP_bolts_ncol = Data.LowerLeftConnectorColumnClipAnglesBeamNcol;
      }

      if (IsActive(617))
      {
        LLColCnx_CA_BP_bolts_spaH = Quantity.FromSample(Data.LowerLeftConnectorColumnClipAnglesBeamSpaH, LLColCnx_CA_BP_bolts_spaH);
      }

      if (IsActive(618))
      {
        LLColCnx_CA_BP_bolts_spaV = Quantity.FromSample(Data.LowerLeftConnectorColumnClipAnglesBeamSpaV, LLColCnx_CA_BP_bolts_spaV);
      }

      if (IsActive(619))
      {
        LLColCnx_CA_BP_Leh = Quantity.FromSample(Data.LowerLeftConnectorColumnClipAnglesBeamLeH, LLColCnx_CA_BP_Leh);
      }

      if (IsActive(620))
      {
        LLColCnx_CA_BP_Lev = Quantity.FromSample(Data.LowerLeftConnectorColumnClipAnglesBeamLeV, LLColCnx_CA_BP_Lev);
      }

      if (IsActive(621))
      {
        if ((Data.LowerLeftConnectorColumnClipAnglesBeamWeld != null))
        {
          LLColCnx_CA_BP_welds_Weld = Data.LowerLeftConnectorColumnClipAnglesBeamWeld.Name;
        }
      }

      if (IsActive(622))
      {
        LLColCnx_CA_BP_welds_Weld_D = Data.LowerLeftConnectorColumnClipAnglesBeamWeldD;
      }

      if (IsActive(623))
      {
        // LLColCnx_CA_SP_L under gate 623 closes the lower-left column side.
        LLColCnx_CA_SP_L = Quantity.FromSample(Data.LowerLeftConnectorColumnClipAnglesLength, LLColCnx_CA_SP_L);
      }

      // The lower-left beam-side connector uses gates 624 to 672 and reads the
      // LowerLeftConnectorBeam members.
      if (IsActive(624))
      {
        LLBeamCnx_ClipType = Data.LowerLeftConnectorBeamType;
      }

      if (IsActive(625))
      {
        // LLBrace_GussetPlate_sB is read under gate 625.
        LLBrace_GussetPlate_sB = Quantity.FromSample(Data.LowerLeftBraceGussetPlateSetBackToBeam, LLBrace_GussetPlate_sB);
      }

      if (IsActive(626))
      {
        LLBeamCnx_SP_tp = Quantity.FromSample(Data.LowerLeftConnectorBeamSinglePlatetp, LLBeamCnx_SP_tp);
      }

      if (IsActive(627))
      {
        if ((Data.LowerLeftConnectorBeamSinglePlateMaterial != null))
        {
          LLBeamCnx_SP_Material = Data.LowerLeftConnectorBeamSinglePlateMaterial.Name;
        }
      }

      if (IsActive(628))
      {
        if ((Data.LowerLeftConnectorBeamSinglePlateBeamBolt != null))
        {
          LLBeamCnx_SP_BP_bolts_bolt = Data.LowerLeftConnectorBeamSinglePlateBeamBolt.Name;
        }
      }

      if (IsActive(629))
      {
        LLBeamCnx_SP_BP_bolts_bolt_HT = Data.LowerLeftConnectorBeamSinglePlateBeamHoleType;
      }

      if (IsActive(630))
      {
        LLBeamCnx_SP_BP_bolts_bolt_VertSlot = Data.LowerLeftConnectorBeamSinglePlateBeamVertSlot;
      }

      if (IsActive(631))
      {
        LLBeamCnx_SP_BP_bolts_nrow = Data.LowerLeftConnectorBeamSinglePlateBeamNrow;
      }

      if (IsActive(632))
      {
        LLBeamCnx_SP_BP_bolts_ncol = Data.LowerLeftConnectorBeamSinglePlateBeamNcol;
      }

      if (IsActive(633))
      {
        LLBeamCnx_SP_BP_bolts_spaH = Quantity.FromSample(Data.LowerLeftConnectorBeamSinglePlateBeamSpaH, LLBeamCnx_SP_BP_bolts_spaH);
      }

      if (IsActive(634))
      {
        LLBeamCnx_SP_BP_bolts_spaV = Quantity.FromSample(Data.LowerLeftConnectorBeamSinglePlateBeamSpaV, LLBeamCnx_SP_BP_bolts_spaV);
      }

      if (IsActive(635))
      {
        LLBeamCnx_SP_BP_Lev = Quantity.FromSample(Data.LowerLeftConnectorBeamSinglePlateBeamLeV, LLBeamCnx_SP_BP_Lev);
      }

      if (IsActive(636))
      {
        LLBeamCnx_SP_BP_Leh = Quantity.FromSample(Data.LowerLeftConnectorBeamSinglePlateBeamLeH, LLBeamCnx_SP_BP_Leh);
      }

      if (IsActive(637))
      {
        LLBeamCnx_SP_a = Quantity.FromSample(Data.LowerLeftConnectorBeamSinglePlatea, LLBeamCnx_SP_a);
      }

      if (IsActive(638))
      {
        if ((Data.LowerLeftConnectorBeamSinglePlateSupportWeld != null))
        {
          LLBeamCnx_SP_SP_welds_Weld = Data.LowerLeftConnectorBeamSinglePlateSupportWeld.Name;
        }
      }

      if (IsActive(639))
      {
        LLBeamCnx_SP_SP_welds_Weld_D = Data.LowerLeftConnectorBeamSinglePlateSupportWeldD;
      }

      if (IsActive(640))
      {
        LLBeamCnx_SP_Eccentricity = Quantity.FromSample(Data.LowerLeftConnectorBeamSinglePlateEccentricity, LLBeamCnx_SP_Eccentricity);
      }

      // Gates 641 and 642 cover the lower-left beam-side directly welded weld name and D value.
      if (IsActive(641))
      {
        if ((Data.LowerLeftConnectorBeamDirectlyWeldedBeamWeld != null))
        {
          LLBeamCnx_DW_BP_welds_Weld = Data.LowerLeftConnectorBeamDirectlyWeldedBeamWeld.Name;
        }
      }

      if (IsActive(642))
      {
        LLBeamCnx_DW_BP_welds_Weld_D = Data.LowerLeftConnectorBeamDirectlyWeldedBeamWeldD;
      }

      if (IsActive(643))
      {
        if ((Data.LowerLeftConnectorBeamClipAnglesSection != null))
        {
          LLBeamCnx_CA_Angle = Data.LowerLeftConnectorBeamClipAnglesSection.Name;
        }
      }

      if (IsActive(644))
      {
        if ((Data.LowerLeftConnectorBeamClipAnglesMaterial != null))
        {
          LLBeamCnx_CA_Material = Data.LowerLeftConnectorBeamClipAnglesMaterial.Name;
        }
      }

      if (IsActive(645))
      {
        LLBeamCnx_CA_LongSideOnSupport = Data.LowerLeftConnectorBeamClipAnglesLongSideOnSupport;
      }

      if (IsActive(646))
      {
        LLBeamCnx_CA_Eccentricity = Quantity.FromSample(Data.LowerLeftConnectorBeamClipAnglesEccentricity, LLBeamCnx_CA_Eccentricity);
      }

      if (IsActive(647))
      {
        LLBeamCnx_CA_WeldedToSupport = Data.LowerLeftConnectorBeamConnectorWeldedToSupport;
      }

      if (IsActive(648))
      {
        LLBeamCnx_CA_Gage = Quantity.FromSample(Data.LowerLeftConnectorBeamClipAnglesGage, LLBeamCnx_CA_Gage);
      }

      if (IsActive(649))
      {
        if ((Data.LowerLeftConnectorBeamClipAnglesSupportBolt != null))
        {
          LLBeamCnx_CA_SP_bolts_bolt = Data.LowerLeftConnectorBeamClipAnglesSupportBolt.Name;
        }
      }

      if (IsActive(650))
      {
        LLBeamCnx_CA_SP_bolts_bolt_HT = Data.LowerLeftConnectorBeamClipAnglesSupportHoleType;
      }

      if (IsActive(651))
      {
        LLBeamCnx_CA_SP_bolts_bolt_VertSlot = Data.LowerLeftConnectorBeamClipAnglesSupportVertSlot;
      }

      if (IsActive(652))
      {
        LLBeamCnx_CA_SP_bolts_nrow = Data.LowerLeftConnectorBeamClipAnglesSupportNrow;
      }

      if (IsActive(653))
      {
        LLBeamCnx_CA_SP_bolts_ncol = Data.LowerLeftConnectorBeamClipAnglesSupportNcol;
      }

      if (IsActive(654))
      {
        LLBeamCnx_CA_SP_bolts_spaH = Quantity.FromSample(Data.LowerLeftConnectorBeamClipAnglesSupportSpaH, LLBeamCnx_CA_SP_bolts_spaH);
      }

      if (IsActive(655))
      {
        LLBeamCnx_CA_SP_bolts_spaV = Quantity.FromSample(Data.LowerLeftConnectorBeamClipAnglesSupportSpaV, LLBeamCnx_CA_SP_bolts_spaV);
      }

      if (IsActive(656))
      {
        LLBeamCnx_CA_SP_Leh = Quantity.FromSample(Data.LowerLeftConnectorBeamClipAnglesSupportLeH, LLBeamCnx_CA_SP_Leh);
      }

      if (IsActive(657))
      {
        LLBeamCnx_CA_SP_Lev = Quantity.FromSample(Data.LowerLeftConnectorBeamClipAnglesSupportLeV, LLBeamCnx_CA_SP_Lev);
      }

      if (IsActive(658))
      {
        if ((Data.LowerLeftConnectorBeamClipAnglesSupportWeld != null))
        {
          LLBeamCnx_CA_SP_welds_Weld = Data.LowerLeftConnectorBeamClipAnglesSupportWeld.Name;
        }
      }

      if (IsActive(659))
      {
        LLBeamCnx_CA_SP_welds_Weld_D = Data.LowerLeftConnectorBeamClipAnglesSupportWeldD;
      }

      if (IsActive(660))
      {
        LLBeamCnx_CA_WeldedToBeam = Data.LowerLeftConnectorBeamClipAnglesWeldedToBeam;
      }

      if (IsActive(661))
      {
        if ((Data.LowerLeftConnectorBeamClipAnglesBeamBolt != null))
        {
          LLBeamCnx_CA_BP_bolts_bolt = Data.LowerLeftConnectorBeamClipAnglesBeamBolt.Name;
        }
      }

      if (IsActive(662))
      {
        LLBeamCnx_CA_BP_bolts_bolt_HT = Data.LowerLeftConnectorBeamClipAnglesBeamHoleType;
      }

      if (IsActive(663))
      {
        LLBeamCnx_CA_BP_bolts_bolt_VertSlot = Data.LowerLeftConnectorBeamClipAnglesBeamVertSlot;
      }

      if (IsActive(664))
      {
        LLBeamCnx_CA_BP_bolts_nrow = Data.LowerLeftConnectorBeamClipAnglesBeamNrow;
      }

      if (IsActive(665))
      {
        LLBeamCnx_CA_BP_bolts_ncol = Data.LowerLeftConnectorBeamClipAnglesBeamNcol;
      }

      if (IsActive(666))
      {
        LLBeamCnx_CA_BP_bolts_spaH = Quantity.FromSample(Data.LowerLeftConnectorBeamClipAnglesBeamSpaH, LLBeamCnx_CA_BP_bolts_spaH);
      }

      if (IsActive(667))
      {
        LLBeamCnx_CA_BP_bolts_spaV = Quantity.FromSample(Data.LowerLeftConnectorBeamClipAnglesBeamSpaV, LLBeamCnx_CA_BP_bolts_spaV);
      }

      if (IsActive(668))
      {
        LLBeamCnx_CA_BP_Leh = Quantity.FromSample(Data.LowerLeftConnectorBeamClipAnglesBeamLeH, LLBeamCnx_CA_BP_Leh);
      }

      if (IsActive(669))
      {
        LLBeamCnx_CA_BP_Lev = Quantity.FromSample(Data.LowerLeftConnectorBeamClipAnglesBeamLeV, LLBeamCnx_CA_BP_Lev);
      }

      if (IsActive(670))
      {
        if ((Data.LowerLeftConnectorBeamClipAnglesBeamWeld != null))
        {
          LLBeamCnx_CA_BP_welds_Weld = Data.LowerLeftConnectorBeamClipAnglesBeamWeld.Name;
        }
      }

      if (IsActive(671))
      {
        LLBeamCnx_CA_BP_welds_Weld_D = Data.LowerLeftConnectorBeamClipAnglesBeamWeldD;
      }

      if (IsActive(672))
      {
        // LLBeamCnx_CA_SP_L under gate 672 is the last lower-left value.
        LLBeamCnx_CA_SP_L = Quantity.FromSample(Data.LowerLeftConnectorBeamClipAnglesLength, LLBeamCnx_CA_SP_L);
      }

      // Detailed lower-right brace data uses gates 673 to 833 and reads the LowerRight members in
      // the same order as the other braces.
      if (IsActive(673))
      {
        LRBrace_GussetPlate_t = Quantity.FromSample(Data.LowerRightBraceGussetPlatet, LRBrace_GussetPlate_t);
      }

      if (IsActive(674))
      {
        if ((Data.LowerRightBraceGussetPlateMaterial != null))
        {
          LRBrace_GussetPlate_Material = Data.LowerRightBraceGussetPlateMaterial.Name;
        }
      }

      // The final pair of unguarded reads refreshes the lower-right plate lengths on every call.
      // Gates 675 and 676 are unused.
      LRBrace_GussetPlate_VerLength = Quantity.FromSample(Data.LowerRightBraceGussetPlateVerLength, LRBrace_GussetPlate_VerLength);
      LRBrace_GussetPlate_HorLength = Quantity.FromSample(Data.LowerRightBraceGussetPlateHorLength, LRBrace_GussetPlate_HorLength);
      if (IsActive(677))
      {
        LRBrace_WithReinforcementArea = Data.LowerRightBraceWithReinforcementArea;
      }

      if (IsActive(678))
      {
        LRBrace_ReinforcementThickness = Quantity.FromSample(Data.LowerRightBraceReinforcementThickness, LRBrace_ReinforcementThickness);
      }

      if (IsActive(679))
      {
        LRBrace_ReinforcementHeight = Quantity.FromSample(Data.LowerRightBraceReinforcementHeight, LRBrace_ReinforcementHeight);
      }

      if (IsActive(680))
      {
        LRBrace_ReinforcementLength = Quantity.FromSample(Data.LowerRightBraceReinforcementLength, LRBrace_ReinforcementLength);
      }

      if (IsActive(681))
      {
        if ((Data.LowerRightBraceReinforcementWeld != null))
        {
          LRBrace_ReinforcementWeld = Data.LowerRightBraceReinforcementWeld.Name;
        }
      }

      if (IsActive(682))
      {
        LRBrace_ReinforcementWeldD = Data.LowerRightBraceReinforcementWeldD;
      }

      if (IsActive(683))
      {
        LRBrace_s = Quantity.FromSample(Data.LowerRightBraceSetBack, LRBrace_s);
      }

      if (IsActive(684))
      {
        LRBrace_WithAngles = Data.LowerRightBraceWithAngles;
      }

      if (IsActive(685))
      {
        LRBrace_WithPlates = Data.LowerRightBraceWithPlates;
      }

      if (IsActive(686))
      {
        // LRBrace_DC_Welded is stored only. The direct-bolt values under gates 687 to 695 are read
        // on their own gates.
        LRBrace_DC_Welded = Data.LowerRightBraceDirectlyWelded;
      }

      if (IsActive(687))
      {
        if ((Data.LowerRightBraceDirectlyBoltedBolt != null))
        {
          LRBrace_DC_Bolts_bolt = Data.LowerRightBraceDirectlyBoltedBolt.Name;
        }
      }

      if (IsActive(688))
      {
        LRBrace_DC_Bolts_bolt_HT = Data.LowerRightBraceDirectlyBoltedHT;
      }

      if (IsActive(689))
      {
        LRBrace_DC_Bolts_bolt_VertSlot = Data.LowerRightBraceDirectlyBoltedVertSlot;
      }

      if (IsActive(690))
      {
        LRBrace_DC_Bolts_ncol = Data.LowerRightBraceDirectlyBoltedNcol;
      }

      if (IsActive(691))
      {
        LRBrace_DC_Bolts_nrow = Data.LowerRightBraceDirectlyBoltedNrow;
      }

      if (IsActive(692))
      {
        LRBrace_DC_Bolts_spaH = Quantity.FromSample(Data.LowerRightBraceDirectlyBoltedSpaH, LRBrace_DC_Bolts_spaH);
      }

      if (IsActive(693))
      {
        LRBrace_DC_Bolts_spaV = Quantity.FromSample(Data.LowerRightBraceDirectlyBoltedSpaV, LRBrace_DC_Bolts_spaV);
      }

      if (IsActive(694))
      {
        LRBrace_DC_Leh = Quantity.FromSample(Data.LowerRightBraceDirectlyBoltedLeH, LRBrace_DC_Leh);
      }

      if (IsActive(695))
      {
        LRBrace_DC_Lev = Quantity.FromSample(Data.LowerRightBraceDirectlyBoltedLeV, LRBrace_DC_Lev);
      }

      if (IsActive(696))
      {
        LRBrace_DC_Toe_L = Quantity.FromSample(Data.LowerRightBraceDirectlyWeldedToeL, LRBrace_DC_Toe_L);
      }

      if (IsActive(697))
      {
        LRBrace_DC_Heel_L = Quantity.FromSample(Data.LowerRightBraceDirectlyWeldedHeelL, LRBrace_DC_Heel_L);
      }

      if (IsActive(698))
      {
        if ((Data.LowerRightBraceDirectlyWeldedWeld != null))
        {
          LRBrace_DC_Weld = Data.LowerRightBraceDirectlyWeldedWeld.Name;
        }
      }

      if (IsActive(699))
      {
        LRBrace_DC_Weld_D = Data.LowerRightBraceDirectlyWeldedD;
      }

      if (IsActive(700))
      {
        // LRBrace_DC_s reads LowerRightDirectlyWeldedSetBack.
        LRBrace_DC_s = Quantity.FromSample(Data.LowerRightDirectlyWeldedSetBack, LRBrace_DC_s);
      }

      if (IsActive(701))
      {
        LRBrace_DC_EndConnectionType = Data.LowerRightBraceDirectlyBoltedEndConnectionType;
      }

      if (IsActive(702))
      {
        LRBrace_DC_EndTeeConnectorType = Data.LowerRightBraceDirectlyBoltedEndTeeConnectorType;
      }

      if (IsActive(703))
      {
        if ((Data.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial != null))
        {
          LRBrace_DC_EndTeeConnectorMaterial = Data.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
        }
      }

      if (IsActive(704))
      {
        if ((Data.LowerRightBraceDirectlyBoltedEndTeeSection != null))
        {
          LRBrace_DC_EndTeeSection = Data.LowerRightBraceDirectlyBoltedEndTeeSection.Name;
        }
      }

      if (IsActive(705))
      {
        LRBrace_DC_EndTeePlateThickness = Quantity.FromSample(Data.LowerRightBraceDirectlyBoltedEndTeePlateThickness, LRBrace_DC_EndTeePlateThickness);
      }

      if (IsActive(706))
      {
        if ((Data.LowerRightBraceDirectlyBoltedEndPlateMaterial != null))
        {
          LRBrace_DC_EndPlateMaterial = Data.LowerRightBraceDirectlyBoltedEndPlateMaterial.Name;
        }
      }

      if (IsActive(707))
      {
        LRBrace_DC_EndPlateThickness = Quantity.FromSample(Data.LowerRightBraceDirectlyBoltedEndPlateThickness, LRBrace_DC_EndPlateThickness);
      }

      if (IsActive(708))
      {
        if ((Data.LowerRightBraceDirectlyBoltedEndWeld != null))
        {
          LRBrace_DC_EndWeld = Data.LowerRightBraceDirectlyBoltedEndWeld.Name;
        }
      }

      if (IsActive(709))
      {
        LRBrace_DC_EndWeld_D = Data.LowerRightBraceDirectlyBoltedEndWeldD;
      }

      if (IsActive(710))
      {
        LRBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(Data.LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength, LRBraceDirectlyBoltedEndPlateSlottedWeldLength);
      }

      // Lower-right claw angles use gates 711 to 722.
      if (IsActive(711))
      {
        if ((Data.LowerRightBraceClawAnglesSection != null))
        {
          LRBrace_Claw_Angle = Data.LowerRightBraceClawAnglesSection.Name;
        }
      }

      if (IsActive(712))
      {
        if ((Data.LowerRightBraceClawAnglesMaterial != null))
        {
          LRBrace_Claw_Material = Data.LowerRightBraceClawAnglesMaterial.Name;
        }
      }

      if (IsActive(713))
      {
        LRBrace_Claw_LSOGus = Data.LowerRightBraceClawAnglesLongSideOverGusset;
      }

      if (IsActive(714))
      {
        if ((Data.LowerRightBraceClawAnglesBolt != null))
        {
          LRBrace_Claw_Bolts_bolt = Data.LowerRightBraceClawAnglesBolt.Name;
        }
      }

      if (IsActive(715))
      {
        LRBrace_Claw_Bolts_bolt_HT = Data.LowerRightBraceClawAnglesHT;
      }

      if (IsActive(716))
      {
        LRBrace_Claw_Bolts_nrow = Data.LowerRightBraceClawAnglesNrow;
      }

      if (IsActive(717))
      {
        LRBrace_Claw_Gage = Quantity.FromSample(Data.LowerRightBraceClawAnglesGage, LRBrace_Claw_Gage);
      }

      if (IsActive(718))
      {
        LRBrace_Claw_Bolts_spaV = Quantity.FromSample(Data.LowerRightBraceClawAnglesSpaH, LRBrace_Claw_Bolts_spaV);
      }

      if (IsActive(719))
      {
        LRBrace_Claw_Bolts_bolt_VertSlot = Data.LowerRightBraceClawAnglesVertSlot;
      }

      if (IsActive(720))
      {
        LRBrace_Claw_Leh = Quantity.FromSample(Data.LowerRightBraceClawAnglesLeH, LRBrace_Claw_Leh);
      }

      if (IsActive(721))
      {
        LRBrace_Claw_Lev = Quantity.FromSample(Data.LowerRightBraceClawAnglesLeV, LRBrace_Claw_Lev);
      }

      if (IsActive(722))
      {
        LRBrace_Claw_Ecc = Quantity.FromSample(Data.LowerRightBraceClawAnglesEccentricity, LRBrace_Claw_Ecc);
      }

      // Lower-right splice plates use gates 723 to 735.
      if (IsActive(723))
      {
        if ((Data.LowerRightBraceSplicePlatesMaterial != null))
        {
          LRBrace_Splice_Material = Data.LowerRightBraceSplicePlatesMaterial.Name;
        }
      }

      if (IsActive(724))
      {
        if ((Data.LowerRightBraceSplicePlatesBolt != null))
        {
          LRBrace_Splice_Bolts_bolt = Data.LowerRightBraceSplicePlatesBolt.Name;
        }
      }

      if (IsActive(725))
      {
        LRBrace_Splice_Bolts_bolt_HT = Data.LowerRightBraceSplicePlatesHT;
      }

      if (IsActive(726))
      {
        LRBrace_Splice_Bolts_ncol = Data.LowerRightBraceSplicePlatesNcol;
      }

      if (IsActive(727))
      {
        LRBrace_Splice_Bolts_nrow = Data.LowerRightBraceSplicePlatesNrow;
      }

      if (IsActive(728))
      {
        LRBrace_Splice_Bolts_spaH = Quantity.FromSample(Data.LowerRightBraceSplicePlatesSpaH, LRBrace_Splice_Bolts_spaH);
      }

      if (IsActive(729))
      {
        LRBrace_Splice_Bolts_spaV = Quantity.FromSample(Data.LowerRightBraceSplicePlatesSpaV, LRBrace_Splice_Bolts_spaV);
      }

      if (IsActive(730))
      {
        LRBrace_Splice_Leh = Quantity.FromSample(Data.LowerRightBraceSplicePlatesLeH, LRBrace_Splice_Leh);
      }

      if (IsActive(731))
      {
        LRBrace_Splice_Lev = Quantity.FromSample(Data.LowerRightBraceSplicePlatesLeV, LRBrace_Splice_Lev);
      }

      if (IsActive(732))
      {
        LRBrace_Splice_t = Quantity.FromSample(Data.LowerRightBraceSplicePlatesT, LRBrace_Splice_t);
      }

      if (IsActive(733))
      {
        LRBrace_Splice_Bolts_bolt_VertSlot = Data.LowerRightBraceSplicePlatesVertSlot;
      }

      if (IsActive(734))
      {
        LRBrace_Splice_Double = Data.LowerRightBraceSplicePlatesDouble;
      }

      if (IsActive(735))
      {
        LRBrace_Splice_Ecc = Quantity.FromSample(Data.LowerRightBraceSplicePlatesEccentricity, LRBrace_Splice_Ecc);
      }

      // The lower-right column-side connector uses gates 736 to 784 and reads the
      // LowerRightConnectorColumn members.
      if (IsActive(736))
      {
        LRColCnx_ClipType = Data.LowerRightConnectorColumnType;
      }

      if (IsActive(737))
      {
        // LRBrace_GussetPlate_sC is refreshed under gate 737.
        LRBrace_GussetPlate_sC = Quantity.FromSample(Data.LowerRightBraceGussetPlateSetBackToColumn, LRBrace_GussetPlate_sC);
      }

      if (IsActive(738))
      {
        LRColCnx_SP_tp = Quantity.FromSample(Data.LowerRightConnectorColumnSinglePlatetp, LRColCnx_SP_tp);
      }

      if (IsActive(739))
      {
        if ((Data.LowerRightConnectorColumnSinglePlateMaterial != null))
        {
          LRColCnx_SP_Material = Data.LowerRightConnectorColumnSinglePlateMaterial.Name;
        }
      }

      if (IsActive(740))
      {
        if ((Data.LowerRightConnectorColumnSinglePlateBeamBolt != null))
        {
          LRColCnx_SP_BP_bolts_bolt = Data.LowerRightConnectorColumnSinglePlateBeamBolt.Name;
        }
      }

      if (IsActive(741))
      {
        LRColCnx_SP_BP_bolts_bolt_HT = Data.LowerRightConnectorColumnSinglePlateBeamHoleType;
      }

      if (IsActive(742))
      {
        LRColCnx_SP_BP_bolts_bolt_VertSlot = Data.LowerRightConnectorColumnSinglePlateBeamVertSlot;
      }

      if (IsActive(743))
      {
        LRColCnx_SP_BP_bolts_nrow = Data.LowerRightConnectorColumnSinglePlateBeamNrow;
      }

      if (IsActive(744))
      {
        LRColCnx_SP_BP_bolts_ncol = Data.LowerRightConnectorColumnSinglePlateBeamNcol;
      }

      if (IsActive(745))
      {
        LRColCnx_SP_BP_bolts_spaH = Quantity.FromSample(Data.LowerRightConnectorColumnSinglePlateBeamSpaH, LRColCnx_SP_BP_bolts_spaH);
      }

      if (IsActive(746))
      {
        LRColCnx_SP_BP_bolts_spaV = Quantity.FromSample(Data.LowerRightConnectorColumnSinglePlateBeamSpaV, LRColCnx_SP_BP_bolts_spaV);
      }

      if (IsActive(747))
      {
        LRColCnx_SP_BP_Lev = Quantity.FromSample(Data.LowerRightConnectorColumnSinglePlateBeamLeV, LRColCnx_SP_BP_Lev);
      }

      if (IsActive(748))
      {
        LRColCnx_SP_BP_Leh = Quantity.FromSample(Data.LowerRightConnectorColumnSinglePlateBeamLeH, LRColCnx_SP_BP_Leh);
      }

      if (IsActive(749))
      {
        LRColCnx_SP_a = Quantity.FromSample(Data.LowerRightConnectorColumnSinglePlatea, LRColCnx_SP_a);
      }

      if (IsActive(750))
      {
        if ((Data.LowerRightConnectorColumnSinglePlateSupportWeld != null))
        {
          LRColCnx_SP_SP_welds_Weld = Data.LowerRightConnectorColumnSinglePlateSupportWeld.Name;
        }
      }

      if (IsActive(751))
      {
        LRColCnx_SP_SP_welds_Weld_D = Data.LowerRightConnectorColumnSinglePlateSupportWeldD;
      }

      if (IsActive(752))
      {
        LRColCnx_SP_Eccentricity = Quantity.FromSample(Data.LowerRightConnectorColumnSinglePlateEccentricity, LRColCnx_SP_Eccentricity);
      }

      // The lower-right directly welded column connection stores a weld name and D value under
      // gates 753 and 754.
      if (IsActive(753))
      {
        if ((Data.LowerRightConnectorColumnDirectlyWeldedBeamWeld != null))
        {
          LRColCnx_DW_BP_welds_Weld = Data.LowerRightConnectorColumnDirectlyWeldedBeamWeld.Name;
        }
      }

      if (IsActive(754))
      {
        LRColCnx_DW_BP_welds_Weld_D = Data.LowerRightConnectorColumnDirectlyWeldedBeamWeldD;
      }

      if (IsActive(755))
      {
        if ((Data.LowerRightConnectorColumnClipAnglesSection != null))
        {
          LRColCnx_CA_Angle = Data.LowerRightConnectorColumnClipAnglesSection.Name;
        }
      }

      if (IsActive(756))
      {
        if ((Data.LowerRightConnectorColumnClipAnglesMaterial != null))
        {
          LRColCnx_CA_Material = Data.LowerRightConnectorColumnClipAnglesMaterial.Name;
        }
      }

      if (IsActive(757))
      {
        LRColCnx_CA_LongSideOnSupport = Data.LowerRightConnectorColumnClipAnglesLongSideOnSupport;
      }

      if (IsActive(758))
      {
        LRColCnx_CA_Eccentricity = Quantity.FromSample(Data.LowerRightConnectorColumnClipAnglesEccentricity, LRColCnx_CA_Eccentricity);
      }

      if (IsActive(759))
      {
        LRColCnx_CA_WeldedToSupport = Data.LowerRightConnectorColumnConnectorWeldedToSupport;
      }

      if (IsActive(760))
      {
        LRColCnx_CA_Gage = Quantity.FromSample(Data.LowerRightConnectorColumnClipAnglesGage, LRColCnx_CA_Gage);
      }

      if (IsActive(761))
      {
        if ((Data.LowerRightConnectorColumnClipAnglesSupportBolt != null))
        {
          LRColCnx_CA_SP_bolts_bolt = Data.LowerRightConnectorColumnClipAnglesSupportBolt.Name;
        }
      }

      if (IsActive(762))
      {
        LRColCnx_CA_SP_bolts_bolt_HT = Data.LowerRightConnectorColumnClipAnglesSupportHoleType;
      }

      if (IsActive(763))
      {
        LRColCnx_CA_SP_bolts_bolt_VertSlot = Data.LowerRightConnectorColumnClipAnglesSupportVertSlot;
      }

      if (IsActive(764))
      {
        LRColCnx_CA_SP_bolts_nrow = Data.LowerRightConnectorColumnClipAnglesSupportNrow;
      }

      if (IsActive(765))
      {
        LRColCnx_CA_SP_bolts_ncol = Data.LowerRightConnectorColumnClipAnglesSupportNcol;
      }

      if (IsActive(766))
      {
        LRColCnx_CA_SP_bolts_spaH = Quantity.FromSample(Data.LowerRightConnectorColumnClipAnglesSupportSpaH, LRColCnx_CA_SP_bolts_spaH);
      }

      if (IsActive(767))
      {
        LRColCnx_CA_SP_bolts_spaV = Quantity.FromSample(Data.LowerRightConnectorColumnClipAnglesSupportSpaV, LRColCnx_CA_SP_bolts_spaV);
      }

      if (IsActive(768))
      {
        LRColCnx_CA_SP_Leh = Quantity.FromSample(Data.LowerRightConnectorColumnClipAnglesSupportLeH, LRColCnx_CA_SP_Leh);
      }

      if (IsActive(769))
      {
        LRColCnx_CA_SP_Lev = Quantity.FromSample(Data.LowerRightConnectorColumnClipAnglesSupportLeV, LRColCnx_CA_SP_Lev);
      }

      if (IsActive(770))
      {
        if ((Data.LowerRightConnectorColumnClipAnglesSupportWeld != null))
        {
          LRColCnx_CA_SP_welds_Weld = Data.LowerRightConnectorColumnClipAnglesSupportWeld.Name;
        }
      }

      if (IsActive(771))
      {
        LRColCnx_CA_SP_welds_Weld_D = Data.LowerRightConnectorColumnClipAnglesSupportWeldD;
      }

      if (IsActive(772))
      {
        LRColCnx_CA_WeldedToBeam = Data.LowerRightConnectorColumnClipAnglesWeldedToBeam;
      }

      if (IsActive(773))
      {
        if ((Data.LowerRightConnectorColumnClipAnglesBeamBolt != null))
        {
          LRColCnx_CA_BP_bolts_bolt = Data.LowerRightConnectorColumnClipAnglesBeamBolt.Name;
        }
      }

      if (IsActive(774))
      {
        LRColCnx_CA_BP_bolts_bolt_HT = Data.LowerRightConnectorColumnClipAnglesBeamHoleType;
      }

      if (IsActive(775))
      {
        LRColCnx_CA_BP_bolts_bolt_VertSlot = Data.LowerRightConnectorColumnClipAnglesBeamVertSlot;
      }

      if (IsActive(776))
      {
        LRColCnx_CA_BP_bolts_nrow = Data.LowerRightConnectorColumnClipAnglesBeamNrow;
      }

      if (IsActive(777))
      {
        LRColCnx_CA_BP_bolts_ncol = Data.LowerRightConnectorColumnClipAnglesBeamNcol;
      }

      if (IsActive(778))
      {
        LRColCnx_CA_BP_bolts_spaH = Quantity.FromSample(Data.LowerRightConnectorColumnClipAnglesBeamSpaH, LRColCnx_CA_BP_bolts_spaH);
      }

      if (IsActive(779))
      {
        LRColCnx_CA_BP_bolts_spaV = Quantity.FromSample(Data.LowerRightConnectorColumnClipAnglesBeamSpaV, LRColCnx_CA_BP_bolts_spaV);
      }

      if (IsActive(780))
      {
        LRColCnx_CA_BP_Leh = Quantity.FromSample(Data.LowerRightConnectorColumnClipAnglesBeamLeH, LRColCnx_CA_BP_Leh);
      }

      if (IsActive(781))
      {
        LRColCnx_CA_BP_Lev = Quantity.FromSample(Data.LowerRightConnectorColumnClipAnglesBeamLeV, LRColCnx_CA_BP_Lev);
      }

      if (IsActive(782))
      {
        if ((Data.LowerRightConnectorColumnClipAnglesBeamWeld != null))
        {
          LRColCnx_CA_BP_welds_Weld = Data.LowerRightConnectorColumnClipAnglesBeamWeld.Name;
        }
      }

      if (IsActive(783))
      {
        LRColCnx_CA_BP_welds_Weld_D = Data.LowerRightConnectorColumnClipAnglesBeamWeldD;
      }

      if (IsActive(784))
      {
        // LRColCnx_CA_SP_L under gate 784 closes the lower-right column side.
        LRColCnx_CA_SP_L = Quantity.FromSample(Data.LowerRightConnectorColumnClipAnglesLength, LRColCnx_CA_SP_L);
      }

      // The lower-right beam-side connector uses gates 785 to 833 and reads the
      // LowerRightConnectorBeam members.
      if (IsActive(785))
      {
        LRBeamCnx_ClipType = Data.LowerRightConnectorBeamType;
      }

      if (IsActive(786))
      {
        // LRBrace_GussetPlate_sB is read under gate 786.
        LRBrace_GussetPlate_sB = Quantity.FromSample(Data.LowerRightBraceGussetPlateSetBackToBeam, LRBrace_GussetPlate_sB);
      }

      if (IsActive(787))
      {
        LRBeamCnx_SP_tp = Quantity.FromSample(Data.LowerRightConnectorBeamSinglePlatetp, LRBeamCnx_SP_tp);
      }

      if (IsActive(788))
      {
        if ((Data.LowerRightConnectorBeamSinglePlateMaterial != null))
        {
          LRBeamCnx_SP_Material = Data.LowerRightConnectorBeamSinglePlateMaterial.Name;
        }
      }

      if (IsActive(789))
      {
        if ((Data.LowerRightConnectorBeamSinglePlateBeamBolt != null))
        {
          LRBeamCnx_SP_BP_bolts_bolt = Data.LowerRightConnectorBeamSinglePlateBeamBolt.Name;
        }
      }

      if (IsActive(790))
      {
        LRBeamCnx_SP_BP_bolts_bolt_HT = Data.LowerRightConnectorBeamSinglePlateBeamHoleType;
      }

      if (IsActive(791))
      {
        LRBeamCnx_SP_BP_bolts_bolt_VertSlot = Data.LowerRightConnectorBeamSinglePlateBeamVertSlot;
      }

      if (IsActive(792))
      {
        LRBeamCnx_SP_BP_bolts_nrow = Data.LowerRightConnectorBeamSinglePlateBeamNrow;
      }

      if (IsActive(793))
      {
        LRBeamCnx_SP_BP_bolts_ncol = Data.LowerRightConnectorBeamSinglePlateBeamNcol;
      }

      if (IsActive(794))
      {
        LRBeamCnx_SP_BP_bolts_spaH = Quantity.FromSample(Data.LowerRightConnectorBeamSinglePlateBeamSpaH, LRBeamCnx_SP_BP_bolts_spaH);
      }

      if (IsActive(795))
      {
        LRBeamCnx_SP_BP_bolts_spaV = Quantity.FromSample(Data.LowerRightConnectorBeamSinglePlateBeamSpaV, LRBeamCnx_SP_BP_bolts_spaV);
      }

      if (IsActive(796))
      {
        LRBeamCnx_SP_BP_Lev = Quantity.FromSample(Data.LowerRightConnectorBeamSinglePlateBeamLeV, LRBeamCnx_SP_BP_Lev);
      }

      if (IsActive(797))
      {
        LRBeamCnx_SP_BP_Leh = Quantity.FromSample(Data.LowerRightConnectorBeamSinglePlateBeamLeH, LRBeamCnx_SP_BP_Leh);
      }

      if (IsActive(798))
      {
        LRBeamCnx_SP_a = Quantity.FromSample(Data.LowerRightConnectorBeamSinglePlatea, LRBeamCnx_SP_a);
      }

      if (IsActive(799))
      {
        if ((Data.LowerRightConnectorBeamSinglePlateSupportWeld != null))
        {
          LRBeamCnx_SP_SP_welds_Weld = Data.LowerRightConnectorBeamSinglePlateSupportWeld.Name;
        }
      }

      if (IsActive(800))
      {
        LRBeamCnx_SP_SP_welds_Weld_D = Data.LowerRightConnectorBeamSinglePlateSupportWeldD;
      }

      if (IsActive(801))
      {
        LRBeamCnx_SP_Eccentricity = Quantity.FromSample(Data.LowerRightConnectorBeamSinglePlateEccentricity, LRBeamCnx_SP_Eccentricity);
      }

      // Gates 802 and 803 cover the lower-right beam-side directly welded weld name and D value.
      if (IsActive(802))
      {
        if ((Data.LowerRightConnectorBeamDirectlyWeldedBeamWeld != null))
        {
          LRBeamCnx_DW_BP_welds_Weld = Data.LowerRightConnectorBeamDirectlyWeldedBeamWeld.Name;
        }
      }

      if (IsActive(803))
      {
        LRBeamCnx_DW_BP_welds_Weld_D = Data.LowerRightConnectorBeamDirectlyWeldedBeamWeldD;
      }

      if (IsActive(804))
      {
        if ((Data.LowerRightConnectorBeamClipAnglesSection != null))
        {
          LRBeamCnx_CA_Angle = Data.LowerRightConnectorBeamClipAnglesSection.Name;
        }
      }

      if (IsActive(805))
      {
        if ((Data.LowerRightConnectorBeamClipAnglesMaterial != null))
        {
          LRBeamCnx_CA_Material = Data.LowerRightConnectorBeamClipAnglesMaterial.Name;
        }
      }

      if (IsActive(806))
      {
        LRBeamCnx_CA_LongSideOnSupport = Data.LowerRightConnectorBeamClipAnglesLongSideOnSupport;
      }

      if (IsActive(807))
      {
        LRBeamCnx_CA_Eccentricity = Quantity.FromSample(Data.LowerRightConnectorBeamClipAnglesEccentricity, LRBeamCnx_CA_Eccentricity);
      }

      if (IsActive(808))
      {
        LRBeamCnx_CA_WeldedToSupport = Data.LowerRightConnectorBeamConnectorWeldedToSupport;
      }

      if (IsActive(809))
      {
        LRBeamCnx_CA_Gage = Quantity.FromSample(Data.LowerRightConnectorBeamClipAnglesGage, LRBeamCnx_CA_Gage);
      }

      if (IsActive(810))
      {
        if ((Data.LowerRightConnectorBeamClipAnglesSupportBolt != null))
        {
          LRBeamCnx_CA_SP_bolts_bolt = Data.LowerRightConnectorBeamClipAnglesSupportBolt.Name;
        }
      }

      if (IsActive(811))
      {
        LRBeamCnx_CA_SP_bolts_bolt_HT = Data.LowerRightConnectorBeamClipAnglesSupportHoleType;
      }

      if (IsActive(812))
      {
        LRBeamCnx_CA_SP_bolts_bolt_VertSlot = Data.LowerRightConnectorBeamClipAnglesSupportVertSlot;
      }

      if (IsActive(813))
      {
        LRBeamCnx_CA_SP_bolts_nrow = Data.LowerRightConnectorBeamClipAnglesSupportNrow;
      }

      if (IsActive(814))
      {
        LRBeamCnx_CA_SP_bolts_ncol = Data.LowerRightConnectorBeamClipAnglesSupportNcol;
      }

      if (IsActive(815))
      {
        LRBeamCnx_CA_SP_bolts_spaH = Quantity.FromSample(Data.LowerRightConnectorBeamClipAnglesSupportSpaH, LRBeamCnx_CA_SP_bolts_spaH);
      }

      if (IsActive(816))
      {
        LRBeamCnx_CA_SP_bolts_spaV = Quantity.FromSample(Data.LowerRightConnectorBeamClipAnglesSupportSpaV, LRBeamCnx_CA_SP_bolts_spaV);
      }

      if (IsActive(817))
      {
        LRBeamCnx_CA_SP_Leh = Quantity.FromSample(Data.LowerRightConnectorBeamClipAnglesSupportLeH, LRBeamCnx_CA_SP_Leh);
      }

      if (IsActive(818))
      {
        LRBeamCnx_CA_SP_Lev = Quantity.FromSample(Data.LowerRightConnectorBeamClipAnglesSupportLeV, LRBeamCnx_CA_SP_Lev);
      }

      if (IsActive(819))
      {
        if ((Data.LowerRightConnectorBeamClipAnglesSupportWeld != null))
        {
          LRBeamCnx_CA_SP_welds_Weld = Data.LowerRightConnectorBeamClipAnglesSupportWeld.Name;
        }
      }

      if (IsActive(820))
      {
        LRBeamCnx_CA_SP_welds_Weld_D = Data.LowerRightConnectorBeamClipAnglesSupportWeldD;
      }

      if (IsActive(821))
      {
        LRBeamCnx_CA_WeldedToBeam = Data.LowerRightConnectorBeamClipAnglesWeldedToBeam;
      }

      if (IsActive(822))
      {
        if ((Data.LowerRightConnectorBeamClipAnglesBeamBolt != null))
        {
          LRBeamCnx_CA_BP_bolts_bolt = Data.LowerRightConnectorBeamClipAnglesBeamBolt.Name;
        }
      }

      if (IsActive(823))
      {
        LRBeamCnx_CA_BP_bolts_bolt_HT = Data.LowerRightConnectorBeamClipAnglesBeamHoleType;
      }

      if (IsActive(824))
      {
        LRBeamCnx_CA_BP_bolts_bolt_VertSlot = Data.LowerRightConnectorBeamClipAnglesBeamVertSlot;
      }

      if (IsActive(825))
      {
        LRBeamCnx_CA_BP_bolts_nrow = Data.LowerRightConnectorBeamClipAnglesBeamNrow;
      }

      if (IsActive(826))
      {
        LRBeamCnx_CA_BP_bolts_ncol = Data.LowerRightConnectorBeamClipAnglesBeamNcol;
      }

      if (IsActive(827))
      {
        LRBeamCnx_CA_BP_bolts_spaH = Quantity.FromSample(Data.LowerRightConnectorBeamClipAnglesBeamSpaH, LRBeamCnx_CA_BP_bolts_spaH);
      }

      if (IsActive(828))
      {
        LRBeamCnx_CA_BP_bolts_spaV = Quantity.FromSample(Data.LowerRightConnectorBeamClipAnglesBeamSpaV, LRBeamCnx_CA_BP_bolts_spaV);
      }

      if (IsActive(829))
      {
        LRBeamCnx_CA_BP_Leh = Quantity.FromSample(Data.LowerRightConnectorBeamClipAnglesBeamLeH, LRBeamCnx_CA_BP_Leh);
      }

      if (IsActive(830))
      {
        LRBeamCnx_CA_BP_Lev = Quantity.FromSample(Data.LowerRightConnectorBeamClipAnglesBeamLeV, LRBeamCnx_CA_BP_Lev);
      }

      if (IsActive(831))
      {
        if ((Data.LowerRightConnectorBeamClipAnglesBeamWeld != null))
        {
          LRBeamCnx_CA_BP_welds_Weld = Data.LowerRightConnectorBeamClipAnglesBeamWeld.Name;
        }
      }

      if (IsActive(832))
      {
        LRBeamCnx_CA_BP_welds_Weld_D = Data.LowerRightConnectorBeamClipAnglesBeamWeldD;
      }

      // Gate 833 is the highest number this method checks. After this block the method returns:
      // every unguarded field has been refreshed, and each guarded field is either refreshed or
      // exactly as it was on entry.
      if (IsActive(833))
      {
        LRBeamCnx_CA_SP_L = Quantity.FromSample(Data.LowerRightConnectorBeamClipAnglesLength, LRBeamCnx_CA_SP_L);
      }
    }
  }
}
