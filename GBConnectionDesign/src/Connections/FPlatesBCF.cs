/*
 * Holds every input of a flange-plated moment connection between a beam and a column for the GB
 * design code, and moves those inputs between the editor, storage, the design joint and the
 * analytical model. Each input has a numeric ID, and the same IDs are used for labels
 * (VariableName), validation (HasError) and applicability (IsActive). EqualData, AcquireData and
 * ObtainEditionVariableData all consult IsActive, so whether a value is compared, read back or
 * offered for editing depends on the current configuration. AssingData resolves stored names
 * against the connection database and writes everything into a FlangePlateJoint before calling its
 * UpdateData. Save and Load persist each value under a fixed key, and AssignModelData copies
 * member data from an analytical model joint.
 */
using Bentley.Structural.Units;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

using GBConnectionDesign.LanguageStrings;

using General.Core;
using General.DataRepository;

using MathExtensions;

using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace GBConnectionDesign.Connections
{
  /// <summary>
  /// These attributes register the class with the framework: an identifier, the short code "FP", a
  /// help page and a GUID. They file it under Moment / BeamToColumnFlange / Flange-plated, and bind
  /// it to the model-joint interfaces and to FlangePlateJoint with DesignParametersGB.
  /// AssignModelData, CanAssignModelJoint and AssingData cast their arguments to exactly these
  /// types with `as`, so other types reach them as null.
  /// </summary>
  [Connection("Bentley.GB.FPlatesBCF", "FP", "FPlatesBCF.html", "{A8EF98C2-A299-47F0-B20F-77B3ABF15E85}")]
  [GBConnection("Moment", "BeamToColumnFlange", "Flange-plated")]
  [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentGB))]
  [Design(typeof(FlangePlateJoint), typeof(DesignParametersGB))]
  public class FPlatesBCF : SteelConnection, IFPlatesBCF
  {
    /// <summary>
    /// Connection database that supplies default names for sections, materials, bolts and welds.
    /// Stored names are looked up through its indexers in HasError and AssingData. It is assigned
    /// in the constructor before the defaults run, because AssignDefaultVariablesValue reads its
    /// Default entries.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    #region Spreadsheets copy routines

    /// <summary>
    /// Copies the Loads table into the target's Loads. CopyDataTo calls this after all scalar
    /// inputs are assigned, so a copy carries both the inputs and the loads.
    /// </summary>
    private void CopySpreadsheetsTo(IFPlatesBCF Target)
    {
      // Loads is not one of the numbered inputs, so EqualData never compares it and IsActive never
      // gates it; it is shared only through this explicit copy.
      Loads.CopyDataTo(Target.Loads);
    }

    #endregion

    #region Defaults routines

    /// <summary>
    /// Sets every numbered input to its default. Name-valued inputs take the names of the database
    /// defaults (DefaultI section, DefaultSteel material, default bolt and weld), so mDatabase must
    /// already be set. Lengths are parsed from persistence strings that carry their unit, such as
    /// "10 mm". Loads is not touched here, so ResetToDefaults leaves an existing load table in
    /// place.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      // The explicit base call runs the base reset. Calling this.ResetToDefaults instead would
      // re-enter this method through the override below and recurse without end.
      base.ResetToDefaults();
      this.HoleDef = true;
      this.HasOppositeConnection = false;
      this.CenteredBeamMembers = false;
      this.BeamSection = mDatabase.Sections.DefaultI.Name;
      this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      // Angles are plain doubles rather than Quantity values. Save and Load write them directly,
      // and HasError checks them against the limits 60 and 45.
      this.SkewAngle = 0.00;
      this.SlopeAngle = 0.00;
      // Setback defaults to 10 mm. It is the only length that HasError allows to be zero.
      this.Setback = Quantity.ParsePersistenceString("10 mm");
      this.ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
      this.LeftBeamSection = mDatabase.Sections.DefaultI.Name;
      this.LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.LeftBeamSkewAngle = 0.00;
      this.LeftBeamSlopeAngle = 0.00;
      // With ConnectorNone, IsActive reports ID 16 (connector thickness) as inactive, so the 6 mm
      // thickness set next is neither compared nor read back until a connector type is chosen.
      this.LeftBeamConnectorType = MomentConnectorTypes.ConnectorNone;
      this.LeftConnectorThickness = Quantity.ParsePersistenceString("6 mm");
      this.SupportSection = mDatabase.Sections.DefaultI.Name;
      this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.ColumnEnd = false;
      this.TopFPlateL = Quantity.ParsePersistenceString("200 mm");
      this.TopFPlateB = Quantity.ParsePersistenceString("120 mm");
      this.TopFPlateTp = Quantity.ParsePersistenceString("6 mm");
      this.BottomFPlateL = Quantity.ParsePersistenceString("200 mm");
      this.BottomFPlateB = Quantity.ParsePersistenceString("120 mm");
      this.BottomFPlateTp = Quantity.ParsePersistenceString("6 mm");
      this.ws = Quantity.ParsePersistenceString("5 mm");
      this.wh = Quantity.ParsePersistenceString("5 mm");
      this.TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      // The default is Bolted. With it, IsActive enables the bolt inputs 30 to 45 and disables the
      // welded-only inputs 20, 21, 23, 24, 46, 48 and 49.
      this.FPlateBeamPlateBoltsBolted = ConnectionTypes.Bolted;
      this.FPlateBeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
      // Two rows by default. IsActive enables the vertical spacing (ID 33) only when the row count
      // is above 1, so this default keeps it active.
      this.FPlateBeamPlateBoltsNrow = 2;
      this.FPlateBeamPlateBoltsSpah = Quantity.ParsePersistenceString("70 mm");
      this.FPlateBeamPlateBoltsSpav = Quantity.ParsePersistenceString("70 mm");
      this.FPlateTopFPlateLev = Quantity.ParsePersistenceString("35 mm");
      this.FPlateTopFPlateLeh = Quantity.ParsePersistenceString("35 mm");
      // Top and bottom distances to the beam edge have different defaults: 35 mm for the top and
      // 70 mm for the bottom.
      this.FPlateTopef = Quantity.ParsePersistenceString("35 mm");
      this.FPlateBottomFPlateLev = Quantity.ParsePersistenceString("35 mm");
      this.FPlateBottomFPlateLeh = Quantity.ParsePersistenceString("35 mm");
      this.FPlateBotef = Quantity.ParsePersistenceString("70 mm");
      this.FPBeamPlateBoltsBoltHT = HoleTypes.Standard;
      this.FPBeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
      this.TopFPlateBoltsBoltHT = HoleTypes.Standard;
      this.TopFPlateBoltsBoltVertSlot = SlotDirection.Vertical;
      this.BottomFPlateBoltsBoltHT = HoleTypes.Standard;
      this.BottomFPlateBoltsBoltVertSlot = SlotDirection.Vertical;
      this.FPlateBeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
      // All-around fillet arrangement. It only matters once the connection is welded and the
      // support is an I-section (ID 47).
      this.FPlateArrangeF = FilletArrangeType.FILLETARRANGETYPE_ALLAROUND;
      this.TopFPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
      this.BottomFPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
      // Both flange-plate weld types default to interrupted. This keeps the support weld and its
      // size (IDs 52 and 53) active, since IsActive enables them when either plate uses an
      // interrupted weld.
      this.TopFlangePlateWeldType = WeldTypeDraw.WeldInterrupted;
      this.BottomFlangePlateWeldType = WeldTypeDraw.WeldInterrupted;
      this.MemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
      this.MemberPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
      // No transverse stiffeners by default. IsActive then reports IDs 55 to 65 inactive, so the
      // stiffener sizes below stay dormant until a location is chosen.
      this.TransverseStiffenersLocation = TransverseStiffenerLocation.None;
      this.IsFullDepth = false;
      this.IsSloped = false;
      this.Ls = Quantity.ParsePersistenceString("150 mm");
      this.Bs = Quantity.ParsePersistenceString("120 mm");
      this.CcLength = Quantity.ParsePersistenceString("25 mm");
      this.CcWidth = Quantity.ParsePersistenceString("25 mm");
      this.Ts = Quantity.ParsePersistenceString("12 mm");
      this.StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.StiffenerWeldType = WeldTypeDraw.WeldInterrupted;
      this.StiffenersWeld = mDatabase.Welds.Default.Name;
      this.StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
      // No panel-zone stiffening by default. IDs 67 to 76 depend on this type being Doubler,
      // Diagonal or anything other than None.
      this.WebPanelZoneStiffenersType = WebStiffenerType.None;
      this.DoublerLocation = WebDoublerLocation.BothSides;
      this.DoublersFlush = false;
      this.WebStiffenerWidth = Quantity.ParsePersistenceString("120 mm");
      this.WebStiffenerTp = Quantity.ParsePersistenceString("12 mm");
      this.WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
      this.WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
      this.WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.WebStiffenerWeldType = WeldTypeDraw.WeldInterrupted;
      this.WebStiffenerWeld = mDatabase.Welds.Default.Name;
      this.WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
    }

    #endregion

    #region Checking errors

    /// <summary>
    /// Size of the numbered input list reported to the base class. The switches in this class
    /// handle IDs 1 through 76, and VariableName returns an empty string for any other ID.
    /// </summary>
    protected override int GetDataCount() { return 77; }

    /// <summary>
    /// Maps an input ID to its localized label from the GB string resources. Several IDs share one
    /// resource; for example, 7 and 13 both use LABEL_RCL_00000050, so the ID, not the label,
    /// identifies the input. Any unmapped ID, including 0, falls to the default and yields
    /// String.Empty.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
      case 1: return LanguageStrings.GBStrings.LABEL_RCL_0000000B; // %1
      case 2: return LanguageStrings.GBStrings.LABEL_RCL_000000D9; // Slip control plate 
      case 3: return LanguageStrings.GBStrings.LABEL_RCL_00000072; // Support angle
      case 4: return LanguageStrings.GBStrings.LABEL_RCL_00000073; // Perpendicular
      case 5: return LanguageStrings.GBStrings.LABEL_RCL_0000004E; // Beam section
      case 6: return LanguageStrings.GBStrings.LABEL_RCL_0000004F; // Beam plate material
      case 7: return LanguageStrings.GBStrings.LABEL_RCL_00000050; // Web skew angle
      case 8: return LanguageStrings.GBStrings.LABEL_RCL_00000051; // Web slope
      case 9: return LanguageStrings.GBStrings.LABEL_RCL_00000053; // Setback
      case 10: return LanguageStrings.GBStrings.LABEL_RCL_00000052; // Connection eccentricity horizontal
      case 11: return LanguageStrings.GBStrings.LABEL_RCL_0000001A; // Opposite beam 
      case 12: return LanguageStrings.GBStrings.LABEL_RCL_0000001F; // Material
      case 13: return LanguageStrings.GBStrings.LABEL_RCL_00000050; // Web skew angle
      case 14: return LanguageStrings.GBStrings.LABEL_RCL_00000051; // Web slope
      case 15: return LanguageStrings.GBStrings.LABEL_RCL_0000007B; // Connector type
      case 16: return LanguageStrings.GBStrings.LABEL_RCL_0000007C; // Connector thickness
      case 17: return LanguageStrings.GBStrings.LABEL_RCL_00000054; // Column section
      case 18: return LanguageStrings.GBStrings.LABEL_RCL_00000055; // Column material
      case 19: return LanguageStrings.GBStrings.LABEL_RCL_00000056; // Column position
      case 20: return LanguageStrings.GBStrings.LABEL_RCL_000000B9; // Length
      case 21: return LanguageStrings.GBStrings.LABEL_RCL_000000BA; // Width
      case 22: return LanguageStrings.GBStrings.LABEL_RCL_000000DA; // Thickness
      case 23: return LanguageStrings.GBStrings.LABEL_RCL_000000BB; // Length
      case 24: return LanguageStrings.GBStrings.LABEL_RCL_000000DB; // Width
      case 25: return LanguageStrings.GBStrings.LABEL_RCL_000000DC; // Thickness
      case 26: return LanguageStrings.GBStrings.LABEL_RCL_000000DD; // extra width
      case 27: return LanguageStrings.GBStrings.LABEL_RCL_000000DE; // extra length
      case 28: return LanguageStrings.GBStrings.LABEL_RCL_000000DF; // Flange plates material
      case 29: return LanguageStrings.GBStrings.LABEL_RCL_00000020; // Bolted shear connection
      case 30: return LanguageStrings.GBStrings.LABEL_RCL_0000005D; // Bolt
      case 31: return LanguageStrings.GBStrings.LABEL_RCL_00000060; // Number of rows
      case 32: return LanguageStrings.GBStrings.LABEL_RCL_00000061; // Horizontal spacing
      case 33: return LanguageStrings.GBStrings.LABEL_RCL_00000062; // Vertical spacing
      case 34: return LanguageStrings.GBStrings.LABEL_RCL_000000E0; // Vertical edge distance
      case 35: return LanguageStrings.GBStrings.LABEL_RCL_000000E1; // Horizontal edge distance
      case 36: return LanguageStrings.GBStrings.LABEL_RCL_000000E2; // Vertical distance to beam edge
      case 37: return LanguageStrings.GBStrings.LABEL_RCL_000000E3; // Vertical edge distance
      case 38: return LanguageStrings.GBStrings.LABEL_RCL_000000E4; // Horizontal edge distance
      case 39: return LanguageStrings.GBStrings.LABEL_RCL_000000E5; // Vertical distance to beam edge
      case 40: return LanguageStrings.GBStrings.LABEL_RCL_00000065; // Bolt hole type 
      case 41: return LanguageStrings.GBStrings.LABEL_RCL_00000066; // Vertical slot 
      case 42: return LanguageStrings.GBStrings.LABEL_RCL_00000066; // Vertical slot 
      case 43: return LanguageStrings.GBStrings.LABEL_RCL_000000B3; // Bolt hole type 
      case 44: return LanguageStrings.GBStrings.LABEL_RCL_000000B4; // Bolt hole type 
      case 45: return LanguageStrings.GBStrings.LABEL_RCL_000000B5; // Vertical slot 
      case 46: return LanguageStrings.GBStrings.LABEL_RCL_000000B6; // Weld
      case 47: return LanguageStrings.GBStrings.LABEL_RCL_000000E6; // Arrangement
      case 48: return LanguageStrings.GBStrings.LABEL_RCL_000000E7; // Weld
      case 49: return LanguageStrings.GBStrings.LABEL_RCL_000000E8; // Weld
      case 50: return LanguageStrings.GBStrings.LABEL_RCL_000000E9; // Beam weld type 
      case 51: return LanguageStrings.GBStrings.LABEL_RCL_000000EA; // Beam weld type 
      case 52: return LanguageStrings.GBStrings.LABEL_RCL_00000086; // Weld
      case 53: return LanguageStrings.GBStrings.LABEL_RCL_000000EB;
      case 54: return LanguageStrings.GBStrings.LABEL_RCL_0000007D; // Type
      case 55: return LanguageStrings.GBStrings.LABEL_RCL_0000007E; // Length
      case 56: return LanguageStrings.GBStrings.LABEL_RCL_0000007F; // Full depth
      case 57: return LanguageStrings.GBStrings.LABEL_RCL_00000080; // Width
      case 58: return LanguageStrings.GBStrings.LABEL_RCL_00000081; // Corner clip length
      case 59: return LanguageStrings.GBStrings.LABEL_RCL_00000082; // Corner clip width
      case 60: return LanguageStrings.GBStrings.LABEL_RCL_00000083; // Material
      case 61: return LanguageStrings.GBStrings.LABEL_RCL_00000084;
      case 62: return LanguageStrings.GBStrings.LABEL_RCL_0000001F; // Material
      case 63: return LanguageStrings.GBStrings.LABEL_RCL_00000085; // Weld type
      case 64: return LanguageStrings.GBStrings.LABEL_RCL_00000086; // Weld
      case 65: return LanguageStrings.GBStrings.LABEL_RCL_00000087; // Weld size
      case 66: return LanguageStrings.GBStrings.LABEL_RCL_00000088; // Web stiffening
      case 67: return LanguageStrings.GBStrings.LABEL_RCL_0000007D; // Type
      case 68: return LanguageStrings.GBStrings.LABEL_RCL_00000089; // Location
      case 69: return LanguageStrings.GBStrings.LABEL_RCL_0000008A; // Width
      case 70: return LanguageStrings.GBStrings.LABEL_RCL_0000008B;
      case 71: return LanguageStrings.GBStrings.LABEL_RCL_00000082; // Corner clip length
      case 72: return LanguageStrings.GBStrings.LABEL_RCL_00000083; // Corner clip width
      case 73: return LanguageStrings.GBStrings.LABEL_RCL_0000001F; // Material
      case 74: return LanguageStrings.GBStrings.LABEL_RCL_0000008C; // Weld type
      case 75: return LanguageStrings.GBStrings.LABEL_RCL_00000086; // Weld
      case 76: return LanguageStrings.GBStrings.LABEL_RCL_00000087; // Weld size
      // Unknown IDs get an empty label rather than an exception, unlike ObtainEditionVariableData,
      // which throws for unknown codes.
      default: return String.Empty;
      }
    }

    /// <summary>
    /// Validates one input by ID. It returns null when the value passes or when the ID has no rule,
    /// otherwise an error code. Name inputs are checked in a fixed order where the first failure
    /// wins: blank returns 40, not found in the database returns 41, and wrong kind returns 22, 32,
    /// 33 or 34. IDs such as 1 to 4, 10, 15, 19, 29, 40 to 45, 47, 50, 51, 54 to 56, 63, 66 to 68
    /// and 74 have no case and always return null.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
      case 5: //Beam section
        // Blank names are rejected before the database lookup, so the indexer is only ever asked
        // for a non-blank name. For example, an empty BeamSection returns 40 without touching
        // mDatabase.
        if (String.IsNullOrWhiteSpace(this.BeamSection))
          return 40; // "No value",
        else if (mDatabase.Sections[this.BeamSection] == null)
          return 41; // "Not available value"
        else if (!MatchesShape(this.BeamSection, SectionShapes.IBeam))
          return 22; // "Incompatible section with selected shapes"
        break;
      // Beam material follows the same three-step order as the section. The last step calls
      // ValidMaterial and returns 32 instead of the shape code.
      case 6: //Beam plate material
        if (String.IsNullOrWhiteSpace(this.BeamPlateMaterial))
          return 40; // "No value",
        else if (mDatabase.Materials[this.BeamPlateMaterial] == null)
          return 41; // "Not available value"
        else if (!ValidMaterial(this.BeamPlateMaterial))
          return 32; // "Incompatible material"
        break;
      case 7: //Web skew angle
        // Returns 19 when IsAngleLessThan rejects the skew against a limit of 60. Otherwise, the
        // shape of SupportSection, not the beam, is tested and can return 22. The slope rule below
        // uses the same pattern with a limit of 45.
        if (!IsAngleLessThan(SkewAngle, 60))
          return 19; // "Invalid angle"
        else if (!MatchesShape(this.SupportSection, SectionShapes.IBeam))
          return 22; // "Incompatible section with selected shapes"
        break;
      case 8: //Web slope
        if (!IsAngleLessThan(SlopeAngle, 45))
          return 19; // "Invalid angle"
        else if (!MatchesShape(this.SupportSection, SectionShapes.IBeam))
          return 22; // "Incompatible section with selected shapes"
        break;
      case 9: // Setback
        // Only a negative setback is rejected, and it returns code 26. Zero passes, so 0 mm and
        // the default 10 mm are both accepted, unlike the dimensions below that also reject zero.
        if (this.Setback.ToDouble() < 0)
          return 26; // "Negative thickness",
        break;
      // Opposite-beam section, validated like the main beam section: blank returns 40, missing
      // from the database returns 41, and a non-I shape returns 22.
      case 11: //Left beam section
        if (String.IsNullOrWhiteSpace(this.LeftBeamSection))
          return 40; // "No value",
        else if (mDatabase.Sections[this.LeftBeamSection] == null)
          return 41; // "Not available value"
        else if (!MatchesShape(this.LeftBeamSection, SectionShapes.IBeam))
          if (!MatchesShape(this.LeftBeamSection, SectionShapes.IBeam))
            return 22; // "Incompatible section with selected shapes"
        break;
      case 12: //Left beam material
        if (String.IsNullOrWhiteSpace(this.LeftBeamMaterial))
          return 40; // "No value",
        else if (mDatabase.Materials[this.LeftBeamMaterial] == null)
          return 41; // "Not available value"
        else if (!ValidMaterial(this.LeftBeamMaterial))
          return 32; // "Incompatible material"
        break;
      case 13: // Left beam skew angle
        // The magnitude is compared with 60 plus the MathEx.ZERO tolerance, so the sign of the
        // angle does not matter. For example, -61 gives 61, which is not below the limit, and
        // returns 19, while 45 or -45 passes. The opposite-beam slope in the next case uses the
        // same limit of 60.
        if (Math.Abs(this.LeftBeamSkewAngle) >= 60 + MathEx.ZERO)
          return 19; // "Invalid angle"
        break;
      case 14: // Left beam slope angle
        if (Math.Abs(this.LeftBeamSlopeAngle) >= 60 + MathEx.ZERO)
          return 19; // "Invalid angle"
        break;
      case 16: //Left connector thickness
        // Zero is rejected here as well as negative values, because the test is <= 0. A thickness
        // of 0 mm returns 27.
        if (this.LeftConnectorThickness.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 17: //Support section
        // The support section goes through blank (40) and missing (41) checks first. It then goes
        // through two shape tests, the first with the two-shape overload of MatchesShape returning
        // 21, and the second returning 16.
        if (String.IsNullOrWhiteSpace(this.SupportSection))
          return 40; // "No value",
        else if (mDatabase.Sections[this.SupportSection] == null)
          return 41; // "Not available value"
        else if (!MatchesShape(this.SupportSection, SectionShapes.IBeam, SectionShapes.IBeam))
          return 21; // "Incompatible section with column but web"
        else if (!MatchesShape(this.SupportSection, SectionShapes.IBeam) && !MatchesShape(this.SupportSection, SectionShapes.IBeam))
          return 16; // "Incompatible section with selected shapes"
        break;
      case 18: //Support plate material
        if (String.IsNullOrWhiteSpace(this.SupportPlateMaterial))
          return 40; // "No value",
        else if (mDatabase.Materials[this.SupportPlateMaterial] == null)
          return 41; // "Not available value"
        else if (!ValidMaterial(this.SupportPlateMaterial))
          return 32; // "Incompatible material"
        break;
      case 20: // Top fplate Lenght
        if (this.TopFPlateL.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 21: // Top fplate Width
        if (this.TopFPlateB.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 22: // Top fplate Thickness
        if (this.TopFPlateTp.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 23: // Bottom fplate Lenght
        if (this.BottomFPlateL.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 24: // Bottom fplate Width
        if (this.BottomFPlateB.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 25: // Bottom fplate Thickness
        if (this.BottomFPlateTp.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 26: // Extra width
        // ws and wh are the extra width and extra length passed to the joint as
        // FlangePlateExtraWidth and FlangePlateExtraLength. Both must be above zero.
        if (this.ws.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 27: // Extra lenghth
        if (this.wh.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 28: //flange plates material
        // ID 28 validates TopFPlateMaterial, the one material that AssingData applies to both
        // flange plates.
        if (String.IsNullOrWhiteSpace(this.TopFPlateMaterial))
          return 40; // "No value",
        else if (mDatabase.Materials[this.TopFPlateMaterial] == null)
          return 41; // "Not available value"
        else if (!ValidMaterial(this.TopFPlateMaterial))
          return 32; // "Incompatible material"
        break;
      case 30: //Fplate-BeamPlate bolts bolt
        // The bolt name is resolved through mDatabase.Bolts. ValidBolt decides code 34 only after
        // the name is known to exist.
        if (String.IsNullOrWhiteSpace(this.FPlateBeamPlateBoltsBolt))
          return 40; // "No value",
        else if (mDatabase.Bolts[this.FPlateBeamPlateBoltsBolt] == null)
          return 41; // "Not available value"
        else if (!ValidBolt(this.FPlateBeamPlateBoltsBolt))
          return 34; // "Incompatible bolt"
        break;
      case 31: // FPate Beam Nrow
        // Row count is an integer, so 0 and any negative count return 27. A single row (1) passes
        // validation but makes ID 33 inactive.
        if (this.FPlateBeamPlateBoltsNrow <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 32: //Fplate Beam spah
        if (this.FPlateBeamPlateBoltsSpah.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 33: //Fplate Beam spav
        if (this.FPlateBeamPlateBoltsSpav.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 34: //Top fplate vertical edge distance
        // Edge distances and distances to the beam edge (IDs 34 to 39) must all be strictly
        // positive. Each top value has a matching bottom check three IDs later.
        if (this.FPlateTopFPlateLev.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 35: //Top fplate horizontal edge distance
        if (this.FPlateTopFPlateLeh.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 36: //Top fplate distance to beam edge
        if (this.FPlateTopef.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 37: //Bottom fplate vertical edge distance
        if (this.FPlateBottomFPlateLev.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 38: //Bottom fplate horizontal edge distance
        if (this.FPlateBottomFPlateLeh.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 39: //Bottom fplate distance to beam edge
        if (this.FPlateBotef.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 46: //Fplate-BeamPlate welds weld
        // Weld names follow the blank / missing / ValidWelds order and end with code 33. The same
        // pattern is used for IDs 52, 64 and 75.
        if (String.IsNullOrWhiteSpace(this.FPlateBeamPlateWeldsWeld))
          return 40; // "No value",
        else if (mDatabase.Welds[this.FPlateBeamPlateWeldsWeld] == null)
          return 41; // "Not available value"
        else if (!ValidWelds(this.FPlateBeamPlateWeldsWeld))
          return 33; // "Incompatible weld"
        break;
      case 48: // Beam to top fplate weld size
        // Weld sizes for the top and bottom plates are checked separately. Each must be above
        // zero.
        if (this.TopFPlateWeldsWeldSize.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 49: // Beam to bottom fplate weld size
        if (this.BottomFPlateWeldsWeldSize.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 52: //SupportPlate-FPlate welds weld
        if (String.IsNullOrWhiteSpace(this.MemberPlateWeldsWeld))
          return 40; // "No value",
        else if (mDatabase.Welds[this.MemberPlateWeldsWeld] == null)
          return 41; // "Not available value"
        else if (!ValidWelds(this.MemberPlateWeldsWeld))
          return 33; // "Incompatible weld"
        break;
      case 53: // Support to fplate weld size
        // Support weld size is tied to ID 53. IsActive enables it only when a flange-plate weld is
        // interrupted or the support is not an I-section.
        if (this.MemberPlateWeldsWeldSize.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 57: // Stiffeners Length
        // Transverse stiffener sizes (IDs 57 to 61) must each be strictly positive. The checks run
        // whether or not IsActive currently enables them.
        if (this.Ls.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 58: // Stiffeners Width
        if (this.Bs.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 59: // Stiffeners corner length
        if (this.CcLength.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 60: // Stiffeners corner width
        if (this.CcWidth.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 61: // Stiffeners thickness
        if (this.Ts.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 62: //Stiffener material
        if (String.IsNullOrWhiteSpace(this.StiffenersMaterial))
          return 40; // "No value",
        else if (mDatabase.Materials[this.StiffenersMaterial] == null)
          return 41; // "Not available value"
        else if (!ValidMaterial(this.StiffenersMaterial))
          return 32; // "Incompatible material"
        break;
      case 64: //Stiffener welds weld
        if (String.IsNullOrWhiteSpace(this.StiffenersWeld))
          return 40; // "No value",
        else if (mDatabase.Welds[this.StiffenersWeld] == null)
          return 41; // "Not available value"
        else if (!ValidWelds(this.StiffenersWeld))
          return 33; // "Incompatible weld"
        break;
      case 65: //Stiffener weld size
        if (this.StiffenersWeldSize.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 69: // column stiffener  Width
        // A web stiffener width of zero or less returns code 16 in this case.
        if (this.WebStiffenerWidth.ToDouble() <= 0)
          return 16; // "Incompatible section with selected shapes",
        break;
      case 70: // column stiffener  thickness
        // The remaining web stiffener lengths and the weld size reject zero or negative values
        // with 27.
        if (this.WebStiffenerTp.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 71: // column stiffener corner length
        if (this.WebStiffenerCcLength.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 72: // column stiffener corner width
        if (this.WebStiffenerCcWidth.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      case 73: //column stiffener material
        if (String.IsNullOrWhiteSpace(this.WebStiffenerMaterial))
          return 40; // "No value",
        else if (mDatabase.Materials[this.WebStiffenerMaterial] == null)
          return 41; // "Not available value"
        else if (!ValidMaterial(this.WebStiffenerMaterial))
          return 32; // "Incompatible material"
        break;
      case 75: //column stiffener weld
        if (String.IsNullOrWhiteSpace(this.WebStiffenerWeld))
          return 40; // "No value",
        else if (mDatabase.Welds[this.WebStiffenerWeld] == null)
          return 41; // "Not available value"
        else if (!ValidWelds(this.WebStiffenerWeld))
          return 33; // "Incompatible weld"
        break;
      case 76: //colum stiffener weld size
        if (this.WebStiffenerWeldSize.ToDouble() <= 0)
          return 27; // "Zero or negative - not allowed",
        break;
      }
      // Reached when the ID has no rule or its value passed, and it means "no error".
      return null;
    }

    #endregion

    #region Input data

    /// <summary>
    /// Load table for the connection. It is created in the constructor after the defaults, saved
    /// and loaded under the "Loads" key, and copied by CopySpreadsheetsTo. Its setter is private,
    /// so callers replace its contents rather than the object.
    /// </summary>
    [Descriptor]
    public LoadsStiffenerM Loads { get; private set; }

    /// <summary>
    /// Passed to DesignParametersGB.HoleDeformation in AssingData, but only when design parameters
    /// are supplied.
    /// </summary>
    [Descriptor]
    public bool HoleDef { get; set; }

    /// <summary>
    /// Opposite-beam switch. IsActive requires it for the opposite-beam inputs 11 to 16, and
    /// AssignModelData sets it from the model joint's HasOppositeBeam.
    /// </summary>
    [Descriptor]
    public bool HasOppositeConnection { get; set; }

    [Descriptor]
    public bool CenteredBeamMembers { get; set; }

    [Descriptor]
    public String BeamSection { get; set; }

    [Descriptor]
    public String BeamPlateMaterial { get; set; }

    /// <summary>
    /// Skew and slope of the main beam. They are copied to the joint unchanged and read back when
    /// IDs 7 and 8 are active.
    /// </summary>
    [Descriptor]
    public Double SkewAngle { get; set; }

    [Descriptor]
    public Double SlopeAngle { get; set; }

    [Descriptor]
    public Quantity Setback { get; set; }

    [Descriptor]
    public Quantity ConnEccHrz { get; set; }

    /// <summary>
    /// The "left" beam is the opposite beam. AssignModelData fills these four values from
    /// OppositeBeam when the model joint has one.
    /// </summary>
    [Descriptor]
    public String LeftBeamSection { get; set; }

    [Descriptor]
    public String LeftBeamMaterial { get; set; }

    [Descriptor]
    public Double LeftBeamSkewAngle { get; set; }

    [Descriptor]
    public Double LeftBeamSlopeAngle { get; set; }

    /// <summary>
    /// Connector choice for the opposite beam. Anything other than ConnectorNone makes
    /// LeftConnectorThickness (ID 16) active.
    /// </summary>
    [Descriptor]
    public MomentConnectorTypes LeftBeamConnectorType { get; set; }

    [Descriptor]
    public Quantity LeftConnectorThickness { get; set; }

    [Descriptor]
    public String SupportSection { get; set; }

    [Descriptor]
    public String SupportPlateMaterial { get; set; }

    /// <summary>
    /// Passed to both the joint's IsColumnEnd and DesignParametersGB.IsColumnEnd. AssignModelData
    /// takes it from Column.IsTop.
    /// </summary>
    [Descriptor]
    public bool ColumnEnd { get; set; }

    /// <summary>
    /// Top plate length, width and thickness. Length and width are active only for welded
    /// beam-to-plate connections, while thickness is always passed to the joint.
    /// </summary>
    [Descriptor]
    public Quantity TopFPlateL { get; set; }

    [Descriptor]
    public Quantity TopFPlateB { get; set; }

    [Descriptor]
    public Quantity TopFPlateTp { get; set; }

    [Descriptor]
    public Quantity BottomFPlateL { get; set; }

    [Descriptor]
    public Quantity BottomFPlateB { get; set; }

    [Descriptor]
    public Quantity BottomFPlateTp { get; set; }

    [Descriptor]
    public Quantity ws { get; set; }

    [Descriptor]
    public Quantity wh { get; set; }

    /// <summary>
    /// Despite the top-plate name, AssingData uses this single material for the joint's
    /// FlangePlateMaterial.
    /// </summary>
    [Descriptor]
    public String TopFPlateMaterial { get; set; }

    /// <summary>
    /// Bolted or welded connection between the flange plates and the beam. It is the main switch in
    /// IsActive, splitting the bolt inputs (30 to 45) from the weld inputs (20, 21, 23, 24, 46, 48,
    /// 49).
    /// </summary>
    [Descriptor]
    public ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }

    [Descriptor]
    public String FPlateBeamPlateBoltsBolt { get; set; }

    /// <summary>
    /// Number of bolt rows, sent to FlangePlateBeamNrow. The column count is fixed at 2 in
    /// AssingData.
    /// </summary>
    [Descriptor]
    public Int32 FPlateBeamPlateBoltsNrow { get; set; }

    [Descriptor]
    public Quantity FPlateBeamPlateBoltsSpah { get; set; }

    [Descriptor]
    public Quantity FPlateBeamPlateBoltsSpav { get; set; }

    /// <summary>
    /// Edge distances and distances to the beam edge for the top plate, with the bottom-plate set
    /// following. All six go to the joint as plain doubles.
    /// </summary>
    [Descriptor]
    public Quantity FPlateTopFPlateLev { get; set; }

    [Descriptor]
    public Quantity FPlateTopFPlateLeh { get; set; }

    [Descriptor]
    public Quantity FPlateTopef { get; set; }

    [Descriptor]
    public Quantity FPlateBottomFPlateLev { get; set; }

    [Descriptor]
    public Quantity FPlateBottomFPlateLeh { get; set; }

    [Descriptor]
    public Quantity FPlateBotef { get; set; }

    /// <summary>
    /// Hole types and slot directions for three bolt groups. Each slot direction is active only
    /// when its hole type is ShortSlot or LongSlot.
    /// </summary>
    [Descriptor]
    public HoleTypes FPBeamPlateBoltsBoltHT { get; set; }

    [Descriptor]
    public SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }

    [Descriptor]
    public HoleTypes TopFPlateBoltsBoltHT { get; set; }

    [Descriptor]
    public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

    [Descriptor]
    public HoleTypes BottomFPlateBoltsBoltHT { get; set; }

    [Descriptor]
    public SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }

    /// <summary>
    /// Beam-to-plate weld used for the welded variant (ID 46). Resolved through mDatabase.Welds in
    /// AssingData.
    /// </summary>
    [Descriptor]
    public String FPlateBeamPlateWeldsWeld { get; set; }

    [Descriptor]
    public FilletArrangeType FPlateArrangeF { get; set; }

    [Descriptor]
    public Quantity TopFPlateWeldsWeldSize { get; set; }

    [Descriptor]
    public Quantity BottomFPlateWeldsWeldSize { get; set; }

    /// <summary>
    /// Interrupted or continuous weld type per plate. Either one being WeldInterrupted enables the
    /// support weld inputs 52 and 53.
    /// </summary>
    [Descriptor]
    public WeldTypeDraw TopFlangePlateWeldType { get; set; }

    [Descriptor]
    public WeldTypeDraw BottomFlangePlateWeldType { get; set; }

    /// <summary>
    /// Weld from the flange plates to the support. It becomes the joint's WeldSupport, and its size
    /// becomes FlangePlateSupportWeldSize.
    /// </summary>
    [Descriptor]
    public String MemberPlateWeldsWeld { get; set; }

    [Descriptor]
    public Quantity MemberPlateWeldsWeldSize { get; set; }

    /// <summary>
    /// Where transverse stiffeners go; None disables IDs 55 to 65. IsFullDepth, IsSloped and the
    /// sizes below are sent to the joint as the stiffener geometry.
    /// </summary>
    [Descriptor]
    public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

    [Descriptor]
    public bool IsFullDepth { get; set; }

    [Descriptor]
    public bool IsSloped { get; set; }

    /// <summary>
    /// Stiffener length, width, corner clip length, corner clip width and thickness, converted to
    /// doubles in AssingData.
    /// </summary>
    [Descriptor]
    public Quantity Ls { get; set; }

    [Descriptor]
    public Quantity Bs { get; set; }

    [Descriptor]
    public Quantity CcLength { get; set; }

    [Descriptor]
    public Quantity CcWidth { get; set; }

    [Descriptor]
    public Quantity Ts { get; set; }

    [Descriptor]
    public String StiffenersMaterial { get; set; }

    [Descriptor]
    public WeldTypeDraw StiffenerWeldType { get; set; }

    [Descriptor]
    public String StiffenersWeld { get; set; }

    [Descriptor]
    public Quantity StiffenersWeldSize { get; set; }

    /// <summary>
    /// Panel-zone stiffening type. Doubler enables location, flush and width, Diagonal enables the
    /// corner clips, and any type other than None enables thickness, material and welds.
    /// </summary>
    [Descriptor]
    public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

    [Descriptor]
    public WebDoublerLocation DoublerLocation { get; set; }

    [Descriptor]
    public bool DoublersFlush { get; set; }

    /// <summary>
    /// Web stiffener geometry, material and weld. These are shared by doublers and diagonal
    /// stiffeners and are chosen between by WebPanelZoneStiffenersType.
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerWidth { get; set; }

    [Descriptor]
    public Quantity WebStiffenerTp { get; set; }

    [Descriptor]
    public Quantity WebStiffenerCcLength { get; set; }

    [Descriptor]
    public Quantity WebStiffenerCcWidth { get; set; }

    [Descriptor]
    public String WebStiffenerMaterial { get; set; }

    [Descriptor]
    public WeldTypeDraw WebStiffenerWeldType { get; set; }

    [Descriptor]
    public String WebStiffenerWeld { get; set; }

    [Descriptor]
    public Quantity WebStiffenerWeldSize { get; set; }

    #endregion

    #region Constructor
    /// <summary>
    /// Stores the database before assigning defaults, because AssignDefaultVariablesValue reads
    /// default names from it. Loads is created afterwards, so it starts as an empty "Loads" table
    /// that a later ResetToDefaults does not recreate.
    /// </summary>
    public FPlatesBCF(Guid ID, IConnectionDatabase Database)
      : base(ID, Database)
    {
      mDatabase = Database;
      AssignDefaultVariablesValue();
      Loads = new LoadsStiffenerM("Loads");
    }

    #endregion

    #region Copying and comparing

    /// <summary>
    /// Copies every input to another connection, whether or not IsActive enables it, unlike
    /// EqualData. The base data is copied first, then the properties one by one, then the load
    /// table. The target must implement IFPlatesBCF: the `as` cast yields null otherwise, and the
    /// first assignment then throws.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
      base.CopyDataTo(Target);
      IFPlatesBCF Temp = Target as IFPlatesBCF;
      Temp.HoleDef = HoleDef;
      Temp.HasOppositeConnection = HasOppositeConnection;
      Temp.CenteredBeamMembers = CenteredBeamMembers;
      Temp.BeamSection = BeamSection;
      Temp.BeamPlateMaterial = BeamPlateMaterial;
      Temp.SkewAngle = SkewAngle;
      Temp.SlopeAngle = SlopeAngle;
      Temp.Setback = Setback;
      Temp.ConnEccHrz = ConnEccHrz;
      Temp.LeftBeamSection = LeftBeamSection;
      Temp.LeftBeamMaterial = LeftBeamMaterial;
      Temp.LeftBeamSkewAngle = LeftBeamSkewAngle;
      Temp.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
      Temp.LeftBeamConnectorType = LeftBeamConnectorType;
      Temp.LeftConnectorThickness = LeftConnectorThickness;
      Temp.SupportSection = SupportSection;
      Temp.SupportPlateMaterial = SupportPlateMaterial;
      Temp.ColumnEnd = ColumnEnd;
      Temp.TopFPlateL = TopFPlateL;
      Temp.TopFPlateB = TopFPlateB;
      Temp.TopFPlateTp = TopFPlateTp;
      Temp.BottomFPlateL = BottomFPlateL;
      Temp.BottomFPlateB = BottomFPlateB;
      Temp.BottomFPlateTp = BottomFPlateTp;
      Temp.ws = ws;
      Temp.wh = wh;
      Temp.TopFPlateMaterial = TopFPlateMaterial;
      Temp.FPlateBeamPlateBoltsBolted = FPlateBeamPlateBoltsBolted;
      Temp.FPlateBeamPlateBoltsBolt = FPlateBeamPlateBoltsBolt;
      Temp.FPlateBeamPlateBoltsNrow = FPlateBeamPlateBoltsNrow;
      Temp.FPlateBeamPlateBoltsSpah = FPlateBeamPlateBoltsSpah;
      Temp.FPlateBeamPlateBoltsSpav = FPlateBeamPlateBoltsSpav;
      Temp.FPlateTopFPlateLev = FPlateTopFPlateLev;
      Temp.FPlateTopFPlateLeh = FPlateTopFPlateLeh;
      Temp.FPlateTopef = FPlateTopef;
      Temp.FPlateBottomFPlateLev = FPlateBottomFPlateLev;
      Temp.FPlateBottomFPlateLeh = FPlateBottomFPlateLeh;
      Temp.FPlateBotef = FPlateBotef;
      Temp.FPBeamPlateBoltsBoltHT = FPBeamPlateBoltsBoltHT;
      Temp.FPBeamPlateBoltsBoltVertSlot = FPBeamPlateBoltsBoltVertSlot;
      Temp.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
      Temp.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
      Temp.BottomFPlateBoltsBoltHT = BottomFPlateBoltsBoltHT;
      Temp.BottomFPlateBoltsBoltVertSlot = BottomFPlateBoltsBoltVertSlot;
      Temp.FPlateBeamPlateWeldsWeld = FPlateBeamPlateWeldsWeld;
      Temp.FPlateArrangeF = FPlateArrangeF;
      Temp.TopFPlateWeldsWeldSize = TopFPlateWeldsWeldSize;
      Temp.BottomFPlateWeldsWeldSize = BottomFPlateWeldsWeldSize;
      Temp.TopFlangePlateWeldType = TopFlangePlateWeldType;
      Temp.BottomFlangePlateWeldType = BottomFlangePlateWeldType;
      Temp.MemberPlateWeldsWeld = MemberPlateWeldsWeld;
      Temp.MemberPlateWeldsWeldSize = MemberPlateWeldsWeldSize;
      Temp.TransverseStiffenersLocation = TransverseStiffenersLocation;
      Temp.IsFullDepth = IsFullDepth;
      Temp.IsSloped = IsSloped;
      Temp.Ls = Ls;
      Temp.Bs = Bs;
      Temp.CcLength = CcLength;
      Temp.CcWidth = CcWidth;
      Temp.Ts = Ts;
      Temp.StiffenersMaterial = StiffenersMaterial;
      Temp.StiffenerWeldType = StiffenerWeldType;
      Temp.StiffenersWeld = StiffenersWeld;
      Temp.StiffenersWeldSize = StiffenersWeldSize;
      Temp.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
      Temp.DoublerLocation = DoublerLocation;
      Temp.DoublersFlush = DoublersFlush;
      Temp.WebStiffenerWidth = WebStiffenerWidth;
      Temp.WebStiffenerTp = WebStiffenerTp;
      Temp.WebStiffenerCcLength = WebStiffenerCcLength;
      Temp.WebStiffenerCcWidth = WebStiffenerCcWidth;
      Temp.WebStiffenerMaterial = WebStiffenerMaterial;
      Temp.WebStiffenerWeldType = WebStiffenerWeldType;
      Temp.WebStiffenerWeld = WebStiffenerWeld;
      Temp.WebStiffenerWeldSize = WebStiffenerWeldSize;
      // Loads are copied last through CopySpreadsheetsTo, after all scalar properties.
      CopySpreadsheetsTo(Temp);
    }

    /// <summary>
    /// Says whether an input ID applies to the current configuration, and EqualData, AcquireData
    /// and ObtainEditionVariableData all consult it. The rules combine the support shape, the
    /// bolted/welded choice, the opposite-beam switch and the stiffener types. For example, with
    /// the defaults (Bolted, two rows, no stiffeners), ID 20 is false, ID 33 is true and ID 55 is
    /// false. IDs without a case are left to base.IsActive.
    /// </summary>
    public override bool IsActive(int ID)
    {

      switch (ID)
      {
      case 3: // Support angle
        return MatchesShape(SupportSection, SectionShapes.IBeam);
      case 4: // Perpendicular
        return HasOppositeConnection;
      case 7: // Skew
        return MatchesShape(SupportSection, SectionShapes.IBeam);
      case 8: // Slope
        return MatchesShape(SupportSection, SectionShapes.IBeam);
      case 10: // connection eccentrycity horizontal
        return MatchesShape(SupportSection, SectionShapes.IBeam);
      case 11: // Left beam
        // Opposite-beam inputs 11 to 15 need both the opposite connection and an I-section
        // support. Turning HasOppositeConnection off hides all of them at once.
        return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam);
      case 12: // Left beam material
        return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam);
      case 13: // Left beam Skew angle
        return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam);
      case 14: // Left beam slope angle
        return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam);
      case 15: // Connector type
        return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam);
      case 16: // Connector thickness
        // Connector thickness adds a third condition: a connector type must be chosen. With
        // ConnectorNone, a leftover thickness value is ignored by EqualData.
        return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam) && LeftBeamConnectorType != MomentConnectorTypes.ConnectorNone;
      case 19: // Column position
        return MatchesShape(SupportSection, SectionShapes.IBeam);
      case 20: // Top fplate length
        // Plate length and width are only user inputs for the welded variant. Thickness (IDs 22
        // and 25) has no case here and is decided by the base class.
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
      case 21: // Top fplate width
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
      case 23: // Bottom fplate length
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
      case 24: // Bottom fplate width
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
      case 26: // Extra width
        return MatchesShape(SupportSection, SectionShapes.IBeam);
      case 27: // Extra length
        return MatchesShape(SupportSection, SectionShapes.IBeam);
      case 30: // Beam to plate bolt
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      case 31: // Number of rows
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      case 32: // Horizontal spacing
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      case 33: // Vertical spcing
        // Vertical spacing needs at least two rows. With FPlateBeamPlateBoltsNrow = 1, there is no
        // spacing between rows, so ID 33 is inactive.
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && FPlateBeamPlateBoltsNrow > 1;
      case 34: // Vertical Edge distance to fplate
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      case 35: // Horizontal edge distance to fplate
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      case 36: // Vertical distance to beam
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      case 37: // Vertical Edge distance to fplate
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      case 38: // Horizontal edge distance to fplate
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      case 39: // Vertical distance to beam
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      case 40: // Bolt hole type
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      case 41: // Vertical slot
        // A slot direction applies only to slotted holes. A Standard hole type, the default,
        // leaves IDs 41, 43 and 45 inactive.
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (FPBeamPlateBoltsBoltHT == HoleTypes.ShortSlot || FPBeamPlateBoltsBoltHT == HoleTypes.LongSlot);
      case 42: // Bolt hole type
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      case 43: // Vertical slot
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (TopFPlateBoltsBoltHT == HoleTypes.ShortSlot || TopFPlateBoltsBoltHT == HoleTypes.LongSlot);
      case 44: // Bolt hole type
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      case 45: // Vertical slot
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (BottomFPlateBoltsBoltHT == HoleTypes.ShortSlot || BottomFPlateBoltsBoltHT == HoleTypes.LongSlot);
      case 46: // Weld
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
      case 47: // Arrangement
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded && MatchesShape(SupportSection, SectionShapes.IBeam);
      case 48: // Beam to top fplate weld size
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
      case 49: // Beam to bottom fplate weld size
        return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
      case 50: // Top fplate to beam weld type
        return MatchesShape(SupportSection, SectionShapes.IBeam);
      case 51: // Bottom fplate to beam weld type
        return MatchesShape(SupportSection, SectionShapes.IBeam);
      case 52: // Weld to support
        // Support weld inputs are active if either plate weld is interrupted, or if the support is
        // not an I-section. With both weld types continuous on an I-section support, IDs 52 and 53
        // are inactive.
        return TopFlangePlateWeldType == WeldTypeDraw.WeldInterrupted || BottomFlangePlateWeldType == WeldTypeDraw.WeldInterrupted || !MatchesShape(SupportSection, SectionShapes.IBeam);
      case 53: // Weld size to support
        return TopFlangePlateWeldType == WeldTypeDraw.WeldInterrupted || BottomFlangePlateWeldType == WeldTypeDraw.WeldInterrupted || !MatchesShape(SupportSection, SectionShapes.IBeam);
      case 54: // Type
        return MatchesShape(SupportSection, SectionShapes.IBeam);
      case 55: // Length
        return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
      case 56: // Full depth
        // Full depth is shown only when it is already set and there is an opposite connection.
        // Width (ID 57) is the reverse and applies only when the stiffener is not full depth.
        return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
      case 57: // Width
        return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
      case 58: // Corner cliplength
        return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
      case 59: // Corner clip width
        return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
      case 60: // Material 
        return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
      case 61: // Thickness
        return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
      case 62: // Material
        return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
      case 63: // Weld type
        return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
      case 64: // Weld
        // Stiffener weld name and size apply only to interrupted stiffener welds.
        return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.WeldInterrupted;
      case 65: // Weld size
        return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.WeldInterrupted;
      case 66: // Web Stiffening
        return MatchesShape(SupportSection, SectionShapes.IBeam);
      case 67: // Type
        // Doubler-only inputs are type (67), location (68) and width (69). Thickness, material and
        // welds (70, 73 to 76) apply to any stiffener type, while the corner clips (71, 72) apply
        // to diagonals only.
        return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
      case 68: // Location
        return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
      case 69: // Width
        return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
      case 70: // Thickness
        return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType != WebStiffenerType.None;
      case 71: // Corner cliplength
        return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
      case 72: // Corner clip width
        return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
      case 73: // Material
        return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType != WebStiffenerType.None;
      case 74: // Weld type
        return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType != WebStiffenerType.None;
      case 75: // Weld
        return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType != WebStiffenerType.None;
      case 76: // Weld size
        return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType != WebStiffenerType.None;
      default:
        return base.IsActive(ID);
      }
    }

    /// <summary>
    /// Compares two connections input by input. It returns false for a different class or at the
    /// first mismatch. IsActive is evaluated on this instance only, so inputs that are inactive
    /// here are ignored even if they differ. For example, two bolted connections with different
    /// TopFPlateL values compare equal. Names are compared with OrdinalIgnoreCase, angles within
    /// MathEx.ZERO, and Quantities with !=.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
      // A null Other also fails the `is` test and returns false before any field is read.
      if (!(Other is FPlatesBCF))
        return false;
      FPlatesBCF Temp = Other as FPlatesBCF;
      // Each comparison is gated by the ID written in its IsActive call.
      if (IsActive(2))
        if (Temp.HoleDef != HoleDef)
          return false;
      if (IsActive(3))
        if (Temp.HasOppositeConnection != HasOppositeConnection)
          return false;
      if (IsActive(4))
        if (Temp.CenteredBeamMembers != CenteredBeamMembers)
          return false;
      if (IsActive(5))
        if (!Temp.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(6))
        if (!Temp.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(7))
        if (Math.Abs(Temp.SkewAngle - SkewAngle) > MathEx.ZERO)
          return false;
      if (IsActive(8))
        if (Math.Abs(Temp.SlopeAngle - SlopeAngle) > MathEx.ZERO)
          return false;
      if (IsActive(9))
        if (Temp.Setback != Setback)
          return false;
      if (IsActive(10))
        if (Temp.ConnEccHrz != ConnEccHrz)
          return false;
      if (IsActive(11))
        if (!Temp.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(12))
        if (!Temp.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(13))
        if (Math.Abs(Temp.LeftBeamSkewAngle - LeftBeamSkewAngle) > MathEx.ZERO)
          return false;
      if (IsActive(14))
        if (Math.Abs(Temp.LeftBeamSlopeAngle - LeftBeamSlopeAngle) > MathEx.ZERO)
          return false;
      if (IsActive(15))
        if (Temp.LeftBeamConnectorType != LeftBeamConnectorType)
          return false;
      if (IsActive(16))
        if (Temp.LeftConnectorThickness != LeftConnectorThickness)
          return false;
      if (IsActive(17))
        if (!Temp.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(18))
        if (!Temp.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(19))
        if (Temp.ColumnEnd != ColumnEnd)
          return false;
      if (IsActive(20))
        if (Temp.TopFPlateL != TopFPlateL)
          return false;
      if (IsActive(21))
        if (Temp.TopFPlateB != TopFPlateB)
          return false;
      if (IsActive(22))
        if (Temp.TopFPlateTp != TopFPlateTp)
          return false;
      if (IsActive(23))
        if (Temp.BottomFPlateL != BottomFPlateL)
          return false;
      if (IsActive(24))
        if (Temp.BottomFPlateB != BottomFPlateB)
          return false;
      if (IsActive(25))
        if (Temp.BottomFPlateTp != BottomFPlateTp)
          return false;
      if (IsActive(26))
        if (Temp.ws != ws)
          return false;
      if (IsActive(27))
        if (Temp.wh != wh)
          return false;
      if (IsActive(28))
        if (!Temp.TopFPlateMaterial.Equals(TopFPlateMaterial, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(29))
        if (Temp.FPlateBeamPlateBoltsBolted != FPlateBeamPlateBoltsBolted)
          return false;
      if (IsActive(30))
        if (!Temp.FPlateBeamPlateBoltsBolt.Equals(FPlateBeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(31))
        if (Temp.FPlateBeamPlateBoltsNrow != FPlateBeamPlateBoltsNrow)
          return false;
      if (IsActive(32))
        if (Temp.FPlateBeamPlateBoltsSpah != FPlateBeamPlateBoltsSpah)
          return false;
      if (IsActive(33))
        if (Temp.FPlateBeamPlateBoltsSpav != FPlateBeamPlateBoltsSpav)
          return false;
      if (IsActive(34))
        if (Temp.FPlateTopFPlateLev != FPlateTopFPlateLev)
          return false;
      if (IsActive(35))
        if (Temp.FPlateTopFPlateLeh != FPlateTopFPlateLeh)
          return false;
      if (IsActive(36))
        if (Temp.FPlateTopef != FPlateTopef)
          return false;
      if (IsActive(37))
        if (Temp.FPlateBottomFPlateLev != FPlateBottomFPlateLev)
          return false;
      if (IsActive(38))
        if (Temp.FPlateBottomFPlateLeh != FPlateBottomFPlateLeh)
          return false;
      if (IsActive(39))
        if (Temp.FPlateBotef != FPlateBotef)
          return false;
      if (IsActive(40))
        if (Temp.FPBeamPlateBoltsBoltHT != FPBeamPlateBoltsBoltHT)
          return false;
      if (IsActive(41))
        if (Temp.FPBeamPlateBoltsBoltVertSlot != FPBeamPlateBoltsBoltVertSlot)
          return false;
      if (IsActive(42))
        if (Temp.TopFPlateBoltsBoltHT != TopFPlateBoltsBoltHT)
          return false;
      if (IsActive(43))
        if (Temp.TopFPlateBoltsBoltVertSlot != TopFPlateBoltsBoltVertSlot)
          return false;
      if (IsActive(44))
        if (Temp.BottomFPlateBoltsBoltHT != BottomFPlateBoltsBoltHT)
          return false;
      if (IsActive(45))
        if (Temp.BottomFPlateBoltsBoltVertSlot != BottomFPlateBoltsBoltVertSlot)
          return false;
      if (IsActive(46))
        if (!Temp.FPlateBeamPlateWeldsWeld.Equals(FPlateBeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(47))
        if (Temp.FPlateArrangeF != FPlateArrangeF)
          return false;
      if (IsActive(48))
        if (Temp.TopFPlateWeldsWeldSize != TopFPlateWeldsWeldSize)
          return false;
      if (IsActive(49))
        if (Temp.BottomFPlateWeldsWeldSize != BottomFPlateWeldsWeldSize)
          return false;
      if (IsActive(50))
        if (Temp.TopFlangePlateWeldType != TopFlangePlateWeldType)
          return false;
      if (IsActive(51))
        if (Temp.BottomFlangePlateWeldType != BottomFlangePlateWeldType)
          return false;
      if (IsActive(52))
        if (!Temp.MemberPlateWeldsWeld.Equals(MemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(53))
        if (Temp.MemberPlateWeldsWeldSize != MemberPlateWeldsWeldSize)
          return false;
      if (IsActive(54))
        if (Temp.TransverseStiffenersLocation != TransverseStiffenersLocation)
          return false;
      if (IsActive(55))
        if (Temp.IsFullDepth != IsFullDepth)
          return false;
      if (IsActive(56))
        if (Temp.IsSloped != IsSloped)
          return false;
      if (IsActive(57))
        if (Temp.Ls != Ls)
          return false;
      if (IsActive(58))
        if (Temp.Bs != Bs)
          return false;
      if (IsActive(59))
        if (Temp.CcLength != CcLength)
          return false;
      if (IsActive(60))
        if (Temp.CcWidth != CcWidth)
          return false;
      if (IsActive(61))
        if (Temp.Ts != Ts)
          return false;
      if (IsActive(62))
        if (!Temp.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(63))
        if (Temp.StiffenerWeldType != StiffenerWeldType)
          return false;
      if (IsActive(64))
        if (!Temp.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(65))
        if (Temp.StiffenersWeldSize != StiffenersWeldSize)
          return false;
      if (IsActive(66))
        if (Temp.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType)
          return false;
      if (IsActive(67))
        if (Temp.DoublerLocation != DoublerLocation)
          return false;
      if (IsActive(68))
        if (Temp.DoublersFlush != DoublersFlush)
          return false;
      if (IsActive(69))
        if (Temp.WebStiffenerWidth != WebStiffenerWidth)
          return false;
      if (IsActive(70))
        if (Temp.WebStiffenerTp != WebStiffenerTp)
          return false;
      if (IsActive(71))
        if (Temp.WebStiffenerCcLength != WebStiffenerCcLength)
          return false;
      if (IsActive(72))
        if (Temp.WebStiffenerCcWidth != WebStiffenerCcWidth)
          return false;
      if (IsActive(73))
        if (!Temp.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(74))
        if (Temp.WebStiffenerWeldType != WebStiffenerWeldType)
          return false;
      if (IsActive(75))
        if (!Temp.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase))
          return false;
      if (IsActive(76))
        if (Temp.WebStiffenerWeldSize != WebStiffenerWeldSize)
          return false;
      // Reached only when every active input matched.
      return true;
    }
    #endregion

    #region Load and save

    public override void AssingData(Joint Joint, Object DesignParameters)
    {
      FlangePlateJoint Temp = Joint as FlangePlateJoint;
      DesignParametersGB Temp2 = DesignParameters as DesignParametersGB;

      Temp.SupportSection = mDatabase.Sections[SupportSection];
      // Support position and support connection type are fixed values, not inputs: the position is
      // BeamToColumnWeb and the plates are always welded to the support.
      Temp.SupportPositionType = JointType.BeamToColumnWeb;
      Temp.SupportConnectionType = ConnectionTypes.Welded;
      // The bolted/welded choice goes to BeamConnectionType. The joint receives both the bolt and
      // the weld data below, whichever is chosen.
      Temp.BeamConnectionType = FPlateBeamPlateBoltsBolted;
      Temp.BeamSection = mDatabase.Sections[BeamSection];
      // FlangePlateBeamNcol is fixed at 2. Only the row count comes from an input
      // (FPlateBeamPlateBoltsNrow).
      Temp.FlangePlateBeamNcol = 2;
      Temp.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
      Temp.SkewAngle = SkewAngle;
      Temp.SlopeAngle = SlopeAngle;
      Temp.HorizontalEccentricity = ConnEccHrz.ToDouble();

      // The opposite-connection flag goes to both the design parameters and the joint's
      // HasOppositeBeam.
      if (Temp2 != null)
        Temp2.HasOppositeConnection = HasOppositeConnection;

      Temp.HasOppositeBeam = HasOppositeConnection;
      Temp.CenteredBeamMembers = CenteredBeamMembers;
      Temp.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
      if (Temp2 != null)
        Temp2.IsColumnEnd = ColumnEnd;
      Temp.IsColumnEnd = ColumnEnd;
      // A single material, taken from TopFPlateMaterial, is used for both the top and bottom
      // flange plates.
      Temp.FlangePlateMaterial = mDatabase.Materials[TopFPlateMaterial];
      Temp.Setback = Setback.ToDouble();
      // Hole deformation exists only on the design parameters, so without them this setting is not
      // transferred.
      if (Temp2 != null)
        Temp2.HoleDeformation = HoleDef;
      Temp.FlangePlateBeamNrow = FPlateBeamPlateBoltsNrow;
      Temp.FlangePlateBeamSpaH = FPlateBeamPlateBoltsSpah.ToDouble();
      Temp.FlangePlateBeamSpaV = FPlateBeamPlateBoltsSpav.ToDouble();
      Temp.TopFlangePlateBeamLeV = FPlateTopFPlateLev.ToDouble();
      Temp.TopFlangePlateBeamLeH = FPlateTopFPlateLeh.ToDouble();
      Temp.TopFlangePlateDistToBeamEdge = FPlateTopef.ToDouble();
      Temp.BottomFlangePlateBeamLeV = FPlateBottomFPlateLev.ToDouble();
      Temp.BottomFlangePlateBeamLeH = FPlateBottomFPlateLeh.ToDouble();
      Temp.BottomFlangePlateDistToBeamEdge = FPlateBotef.ToDouble();
      Temp.BoltsBeam = mDatabase.Bolts[FPlateBeamPlateBoltsBolt];
      Temp.BeamHoleType = FPBeamPlateBoltsBoltHT;
      Temp.BeamVertSlot = FPBeamPlateBoltsBoltVertSlot;
      Temp.TopFlangePlateBeamHoleType = TopFPlateBoltsBoltHT;
      Temp.TopFlangePlateBeamVertSlot = TopFPlateBoltsBoltVertSlot;
      Temp.BottomFlangePlateBeamHoleType = BottomFPlateBoltsBoltHT;
      Temp.BottomFlangePlateBeamVertSlot = BottomFPlateBoltsBoltVertSlot;
      Temp.WeldBeam = mDatabase.Welds[FPlateBeamPlateWeldsWeld];
      Temp.WeldsBeamArrangeF = FPlateArrangeF;
      Temp.TopFlangePlateBeamWeldSize = TopFPlateWeldsWeldSize.ToDouble();
      Temp.BottomFlangePlateBeamWeldSize = BottomFPlateWeldsWeldSize.ToDouble();
      Temp.TopFlangePlateWeldType = TopFlangePlateWeldType;
      Temp.BottomFlangePlateWeldType = BottomFlangePlateWeldType;
      Temp.WeldSupport = mDatabase.Welds[MemberPlateWeldsWeld];
      Temp.FlangePlateSupportWeldSize = MemberPlateWeldsWeldSize.ToDouble();
      Temp.TopFlangePlateLength = TopFPlateL.ToDouble();
      Temp.TopFlangePlateWidth = TopFPlateB.ToDouble();
      Temp.TopFlangePlateThickness = TopFPlateTp.ToDouble();
      Temp.BottomFlangePlateLength = BottomFPlateL.ToDouble();
      Temp.BottomFlangePlateWidth = BottomFPlateB.ToDouble();
      Temp.BottomFlangePlateThickness = BottomFPlateTp.ToDouble();
      Temp.FlangePlateExtraWidth = ws.ToDouble();
      Temp.FlangePlateExtraLength = wh.ToDouble();
      // Opposite-beam data is sent even when HasOppositeConnection is false.
      Temp.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
      Temp.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
      Temp.LeftBeamSkewAngle = LeftBeamSkewAngle;
      Temp.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
      Temp.LeftBeamConnectorType = LeftBeamConnectorType;
      Temp.LeftConnectorThickness = LeftConnectorThickness.ToDouble();
      Temp.TransverseStiffenersLocation = TransverseStiffenersLocation;
      Temp.IsStiffenersFullDepth = IsFullDepth;
      Temp.IsStiffenersSloped = IsSloped;
      Temp.StiffenersLength = Ls.ToDouble();
      Temp.StiffenersWidth = Bs.ToDouble();
      Temp.StiffenersCornerClipLength = CcLength.ToDouble();
      Temp.StiffenersCornerClipWidth = CcWidth.ToDouble();
      Temp.StiffenersTp = Ts.ToDouble();
      Temp.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
      Temp.StiffenerWeldType = StiffenerWeldType;
      Temp.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
      Temp.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
      Temp.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
      Temp.DoublerLocation = DoublerLocation;
      Temp.DoublersFlush = DoublersFlush;
      Temp.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
      Temp.WebStiffenerTp = WebStiffenerTp.ToDouble();
      Temp.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
      Temp.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
      Temp.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
      Temp.WebStiffenerWeldType = WebStiffenerWeldType;
      Temp.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
      Temp.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();
      // Support welds are marked symmetric unconditionally.
      Temp.SymmPlateSupportWelds = true;
      // Called last, after every field has been assigned, so the joint works from a complete set
      // of values.
      Temp.UpdateData();
    }

    /// <summary>
    /// Reads values back from the design joint, but only for IDs that IsActive reports at the
    /// moment each value is reached. IsActive sees the values already updated earlier in this
    /// method. For example, after ID 29 reads a new BeamConnectionType, IDs 30 to 49 are gated by
    /// that new choice, and a new SupportSection from ID 17 changes every shape-based test after
    /// it. Name fields are overwritten only when the joint holds a non-null object.
    /// </summary>
    public override void AcquireData(Joint Joint, Object DesignParameters)
    {
      FlangePlateJoint Temp = Joint as FlangePlateJoint;
      // HoleDef, HasOppositeConnection and ColumnEnd are never read back here. They stay as they
      // were, even though AssingData sends them out.
      if (IsActive(4))
        CenteredBeamMembers = Temp.CenteredBeamMembers;
      if (IsActive(5))
        if (Temp.BeamSection != null)
          BeamSection = Temp.BeamSection.Name;
      if (IsActive(6))
        if (Temp.BeamMaterial != null)
          BeamPlateMaterial = Temp.BeamMaterial.Name;
      if (IsActive(7))
        SkewAngle = Temp.SkewAngle;
      if (IsActive(8))
        SlopeAngle = Temp.SlopeAngle;
      if (IsActive(9))
        Setback = Quantity.FromSample(Temp.Setback, Setback);
      if (IsActive(10))
        ConnEccHrz = Quantity.FromSample(Temp.HorizontalEccentricity, ConnEccHrz);
      if (IsActive(11))
        if (Temp.LeftBeamSection != null)
          LeftBeamSection = Temp.LeftBeamSection.Name;
      if (IsActive(12))
        if (Temp.LeftBeamMaterial != null)
          LeftBeamMaterial = Temp.LeftBeamMaterial.Name;
      if (IsActive(13))
        LeftBeamSkewAngle = Temp.LeftBeamSkewAngle;
      if (IsActive(14))
        LeftBeamSlopeAngle = Temp.LeftBeamSlopeAngle;
      if (IsActive(15))
        LeftBeamConnectorType = Temp.LeftBeamConnectorType;
      if (IsActive(16))
        LeftConnectorThickness = Quantity.FromSample(Temp.LeftConnectorThickness, LeftConnectorThickness);
      if (IsActive(17))
        if (Temp.SupportSection != null)
          SupportSection = Temp.SupportSection.Name;
      if (IsActive(18))
        if (Temp.SupportMaterial != null)
          SupportPlateMaterial = Temp.SupportMaterial.Name;
      if (IsActive(20))
        TopFPlateL = Quantity.FromSample(Temp.TopFlangePlateLength, TopFPlateL);
      if (IsActive(21))
        TopFPlateB = Quantity.FromSample(Temp.TopFlangePlateWidth, TopFPlateB);
      if (IsActive(22))
        TopFPlateTp = Quantity.FromSample(Temp.TopFlangePlateThickness, TopFPlateTp);
      if (IsActive(23))
        BottomFPlateL = Quantity.FromSample(Temp.BottomFlangePlateLength, BottomFPlateL);
      if (IsActive(24))
        BottomFPlateB = Quantity.FromSample(Temp.BottomFlangePlateWidth, BottomFPlateB);
      if (IsActive(25))
        BottomFPlateTp = Quantity.FromSample(Temp.BottomFlangePlateThickness, BottomFPlateTp);
      if (IsActive(26))
        ws = Quantity.FromSample(Temp.FlangePlateExtraWidth, ws);
      if (IsActive(27))
        wh = Quantity.FromSample(Temp.FlangePlateExtraLength, wh);
      if (IsActive(28))
        if (Temp.FlangePlateMaterial != null)
          TopFPlateMaterial = Temp.FlangePlateMaterial.Name;
      if (IsActive(29))
        FPlateBeamPlateBoltsBolted = Temp.BeamConnectionType;
      if (IsActive(30))
        if (Temp.BoltsBeam != null)
          FPlateBeamPlateBoltsBolt = Temp.BoltsBeam.Name;
      if (IsActive(31))
        FPlateBeamPlateBoltsNrow = Temp.FlangePlateBeamNrow;
      if (IsActive(32))
        FPlateBeamPlateBoltsSpah = Quantity.FromSample(Temp.FlangePlateBeamSpaH, FPlateBeamPlateBoltsSpah);
      if (IsActive(33))
        FPlateBeamPlateBoltsSpav = Quantity.FromSample(Temp.FlangePlateBeamSpaV, FPlateBeamPlateBoltsSpav);
      if (IsActive(34))
        FPlateTopFPlateLev = Quantity.FromSample(Temp.TopFlangePlateBeamLeV, FPlateTopFPlateLev);
      if (IsActive(35))
        FPlateTopFPlateLeh = Quantity.FromSample(Temp.TopFlangePlateBeamLeH, FPlateTopFPlateLeh);
      if (IsActive(36))
        FPlateTopef = Quantity.FromSample(Temp.TopFlangePlateDistToBeamEdge, FPlateTopef);
      if (IsActive(37))
        FPlateBottomFPlateLev = Quantity.FromSample(Temp.BottomFlangePlateBeamLeV, FPlateBottomFPlateLev);
      if (IsActive(38))
        FPlateBottomFPlateLeh = Quantity.FromSample(Temp.BottomFlangePlateBeamLeH, FPlateBottomFPlateLeh);
      if (IsActive(39))
        FPlateBotef = Quantity.FromSample(Temp.BottomFlangePlateDistToBeamEdge, FPlateBotef);
      if (IsActive(40))
        FPBeamPlateBoltsBoltHT = Temp.BeamHoleType;
      if (IsActive(41))
        FPBeamPlateBoltsBoltVertSlot = Temp.BeamVertSlot;
      if (IsActive(42))
        TopFPlateBoltsBoltHT = Temp.TopFlangePlateBeamHoleType;
      if (IsActive(43))
        TopFPlateBoltsBoltVertSlot = Temp.TopFlangePlateBeamVertSlot;
      if (IsActive(44))
        BottomFPlateBoltsBoltHT = Temp.BottomFlangePlateBeamHoleType;
      if (IsActive(45))
        BottomFPlateBoltsBoltVertSlot = Temp.BottomFlangePlateBeamVertSlot;
      if (IsActive(46))
        if (Temp.WeldBeam != null)
          FPlateBeamPlateWeldsWeld = Temp.WeldBeam.Name;
      if (IsActive(47))
        FPlateArrangeF = Temp.WeldsBeamArrangeF;
      if (IsActive(48))
        TopFPlateWeldsWeldSize = Quantity.FromSample(Temp.TopFlangePlateBeamWeldSize, TopFPlateWeldsWeldSize);
      if (IsActive(49))
        BottomFPlateWeldsWeldSize = Quantity.FromSample(Temp.BottomFlangePlateBeamWeldSize, BottomFPlateWeldsWeldSize);
      if (IsActive(50))
        TopFlangePlateWeldType = Temp.TopFlangePlateWeldType;
      if (IsActive(51))
        BottomFlangePlateWeldType = Temp.BottomFlangePlateWeldType;
      if (IsActive(52))
        if (Temp.WeldSupport != null)
          MemberPlateWeldsWeld = Temp.WeldSupport.Name;
      if (IsActive(53))
        MemberPlateWeldsWeldSize = Quantity.FromSample(Temp.FlangePlateSupportWeldSize, MemberPlateWeldsWeldSize);
      if (IsActive(54))
        TransverseStiffenersLocation = Temp.TransverseStiffenersLocation;
      if (IsActive(55))
        IsFullDepth = Temp.IsStiffenersFullDepth;
      if (IsActive(56))
        IsSloped = Temp.IsStiffenersSloped;
      if (IsActive(57))
        Ls = Quantity.FromSample(Temp.StiffenersLength, Ls);
      if (IsActive(58))
        Bs = Quantity.FromSample(Temp.StiffenersWidth, Bs);
      if (IsActive(59))
        CcLength = Quantity.FromSample(Temp.StiffenersCornerClipLength, CcLength);
      if (IsActive(60))
        CcWidth = Quantity.FromSample(Temp.StiffenersCornerClipWidth, CcWidth);
      if (IsActive(61))
        Ts = Quantity.FromSample(Temp.StiffenersTp, Ts);
      if (IsActive(62))
        if (Temp.StiffenersMaterial != null)
          StiffenersMaterial = Temp.StiffenersMaterial.Name;
      if (IsActive(63))
        StiffenerWeldType = Temp.StiffenerWeldType;
      if (IsActive(64))
        if (Temp.StiffenersWeld != null)
          StiffenersWeld = Temp.StiffenersWeld.Name;
      if (IsActive(65))
        StiffenersWeldSize = Quantity.FromSample(Temp.StiffenersWeldSize, StiffenersWeldSize);
      if (IsActive(66))
        WebPanelZoneStiffenersType = Temp.WebPanelZoneStiffenersType;
      if (IsActive(67))
        DoublerLocation = Temp.DoublerLocation;
      if (IsActive(68))
        DoublersFlush = Temp.DoublersFlush;
      if (IsActive(69))
        WebStiffenerWidth = Quantity.FromSample(Temp.WebStiffenerWidth, WebStiffenerWidth);
      if (IsActive(70))
        WebStiffenerTp = Quantity.FromSample(Temp.WebStiffenerTp, WebStiffenerTp);
      if (IsActive(71))
        WebStiffenerCcLength = Quantity.FromSample(Temp.WebStiffenerCornerClipLength, WebStiffenerCcLength);
      if (IsActive(72))
        WebStiffenerCcWidth = Quantity.FromSample(Temp.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
      if (IsActive(73))
        if (Temp.WebStiffenerMaterial != null)
          WebStiffenerMaterial = Temp.WebStiffenerMaterial.Name;
      if (IsActive(74))
        WebStiffenerWeldType = Temp.WebStiffenerWeldType;
      if (IsActive(75))
        if (Temp.WebStiffenerWeld != null)
          WebStiffenerWeld = Temp.WebStiffenerWeld.Name;
      if (IsActive(76))
        WebStiffenerWeldSize = Quantity.FromSample(Temp.WebStiffenerWeldSize, WebStiffenerWeldSize);
    }
    #endregion

    #region Default Values

    /// <summary>
    /// Public reset routes to the same routine the constructor uses. Loads is left as it is.
    /// </summary>
    public override void ResetToDefaults() { AssignDefaultVariablesValue(); }
    #endregion

    #region Save/Load

    /// <summary>
    /// Writes base data, then the load table, then every input under a key equal to its property
    /// name. Enums are stored as Int32 and Quantities through QuantityRepositoryTools. Load reads
    /// the same keys, so renaming a key here without changing Load makes saved values fall back to
    /// defaults.
    /// </summary>
    public override void Save(IData Data)
    {
      base.Save(Data);
      // The load table is saved under the "Loads" key, and Load reads it back with
      // ReadFromRepository.
      Loads.SaveToRepository("Loads", Data);
      Data.Write("HoleDef", HoleDef);
      Data.Write("HasOppositeConnection", HasOppositeConnection);
      Data.Write("CenteredBeamMembers", CenteredBeamMembers);
      Data.Write("BeamSection", BeamSection);
      Data.Write("BeamPlateMaterial", BeamPlateMaterial);
      Data.Write("SkewAngle", SkewAngle);
      Data.Write("SlopeAngle", SlopeAngle);
      QuantityRepositoryTools.Write(Data, "Setback", Setback);
      QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
      Data.Write("LeftBeamSection", LeftBeamSection);
      Data.Write("LeftBeamMaterial", LeftBeamMaterial);
      Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
      Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
      // Enums are cast to Int32, so renumbering an enum changes how previously saved values load.
      Data.Write("LeftBeamConnectorType", (Int32)LeftBeamConnectorType);
      QuantityRepositoryTools.Write(Data, "LeftConnectorThickness", LeftConnectorThickness);
      Data.Write("SupportSection", SupportSection);
      Data.Write("SupportPlateMaterial", SupportPlateMaterial);
      Data.Write("ColumnEnd", ColumnEnd);
      QuantityRepositoryTools.Write(Data, "TopFPlateL", TopFPlateL);
      QuantityRepositoryTools.Write(Data, "TopFPlateB", TopFPlateB);
      QuantityRepositoryTools.Write(Data, "TopFPlateTp", TopFPlateTp);
      QuantityRepositoryTools.Write(Data, "BottomFPlateL", BottomFPlateL);
      QuantityRepositoryTools.Write(Data, "BottomFPlateB", BottomFPlateB);
      QuantityRepositoryTools.Write(Data, "BottomFPlateTp", BottomFPlateTp);
      QuantityRepositoryTools.Write(Data, "ws", ws);
      QuantityRepositoryTools.Write(Data, "wh", wh);
      Data.Write("TopFPlateMaterial", TopFPlateMaterial);
      Data.Write("FPlateBeamPlateBoltsBolted", (Int32)FPlateBeamPlateBoltsBolted);
      Data.Write("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
      Data.Write("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
      QuantityRepositoryTools.Write(Data, "FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
      QuantityRepositoryTools.Write(Data, "FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
      QuantityRepositoryTools.Write(Data, "FPlateTopFPlateLev", FPlateTopFPlateLev);
      QuantityRepositoryTools.Write(Data, "FPlateTopFPlateLeh", FPlateTopFPlateLeh);
      QuantityRepositoryTools.Write(Data, "FPlateTopef", FPlateTopef);
      QuantityRepositoryTools.Write(Data, "FPlateBottomFPlateLev", FPlateBottomFPlateLev);
      QuantityRepositoryTools.Write(Data, "FPlateBottomFPlateLeh", FPlateBottomFPlateLeh);
      QuantityRepositoryTools.Write(Data, "FPlateBotef", FPlateBotef);
      Data.Write("FPBeamPlateBoltsBoltHT", (Int32)FPBeamPlateBoltsBoltHT);
      Data.Write("FPBeamPlateBoltsBoltVertSlot", (Int32)FPBeamPlateBoltsBoltVertSlot);
      Data.Write("TopFPlateBoltsBoltHT", (Int32)TopFPlateBoltsBoltHT);
      Data.Write("TopFPlateBoltsBoltVertSlot", (Int32)TopFPlateBoltsBoltVertSlot);
      Data.Write("BottomFPlateBoltsBoltHT", (Int32)BottomFPlateBoltsBoltHT);
      Data.Write("BottomFPlateBoltsBoltVertSlot", (Int32)BottomFPlateBoltsBoltVertSlot);
      Data.Write("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
      Data.Write("FPlateArrangeF", (Int32)FPlateArrangeF);
      QuantityRepositoryTools.Write(Data, "TopFPlateWeldsWeldSize", TopFPlateWeldsWeldSize);
      QuantityRepositoryTools.Write(Data, "BottomFPlateWeldsWeldSize", BottomFPlateWeldsWeldSize);
      Data.Write("TopFlangePlateWeldType", (Int32)TopFlangePlateWeldType);
      Data.Write("BottomFlangePlateWeldType", (Int32)BottomFlangePlateWeldType);
      Data.Write("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
      QuantityRepositoryTools.Write(Data, "MemberPlateWeldsWeldSize", MemberPlateWeldsWeldSize);
      Data.Write("TransverseStiffenersLocation", (Int32)TransverseStiffenersLocation);
      Data.Write("IsFullDepth", IsFullDepth);
      Data.Write("IsSloped", IsSloped);
      QuantityRepositoryTools.Write(Data, "Ls", Ls);
      QuantityRepositoryTools.Write(Data, "Bs", Bs);
      QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
      QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
      QuantityRepositoryTools.Write(Data, "Ts", Ts);
      Data.Write("StiffenersMaterial", StiffenersMaterial);
      Data.Write("StiffenerWeldType", (Int32)StiffenerWeldType);
      Data.Write("StiffenersWeld", StiffenersWeld);
      QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", StiffenersWeldSize);
      Data.Write("WebPanelZoneStiffenersType", (Int32)WebPanelZoneStiffenersType);
      Data.Write("DoublerLocation", (Int32)DoublerLocation);
      Data.Write("DoublersFlush", DoublersFlush);
      QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", WebStiffenerWidth);
      QuantityRepositoryTools.Write(Data, "WebStiffenerTp", WebStiffenerTp);
      QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
      QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
      Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
      Data.Write("WebStiffenerWeldType", (Int32)WebStiffenerWeldType);
      Data.Write("WebStiffenerWeld", WebStiffenerWeld);
      QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
    }

    /// <summary>
    /// Restores every input by key. Each read passes the current value as the fallback, so a key
    /// missing from Data keeps the value set by the constructor defaults. Enums come back through
    /// an Int32 cast, which C# accepts even for integers that match no named member.
    /// </summary>
    public override void Load(IData Data)
    {
      base.Load(Data);
      // The load table is read before the scalar inputs, matching the order in Save.
      Loads.ReadFromRepository(Data, "Loads");
      HoleDef = Data.Read("HoleDef", HoleDef);
      HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
      CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
      BeamSection = Data.Read("BeamSection", BeamSection);
      BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
      SkewAngle = Data.Read("SkewAngle", SkewAngle);
      SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
      Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
      ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
      LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
      LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
      LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
      LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
      LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (Int32)LeftBeamConnectorType);
      LeftConnectorThickness = QuantityRepositoryTools.Read(Data, "LeftConnectorThickness", LeftConnectorThickness);
      SupportSection = Data.Read("SupportSection", SupportSection);
      SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
      ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
      TopFPlateL = QuantityRepositoryTools.Read(Data, "TopFPlateL", TopFPlateL);
      TopFPlateB = QuantityRepositoryTools.Read(Data, "TopFPlateB", TopFPlateB);
      TopFPlateTp = QuantityRepositoryTools.Read(Data, "TopFPlateTp", TopFPlateTp);
      BottomFPlateL = QuantityRepositoryTools.Read(Data, "BottomFPlateL", BottomFPlateL);
      BottomFPlateB = QuantityRepositoryTools.Read(Data, "BottomFPlateB", BottomFPlateB);
      BottomFPlateTp = QuantityRepositoryTools.Read(Data, "BottomFPlateTp", BottomFPlateTp);
      ws = QuantityRepositoryTools.Read(Data, "ws", ws);
      wh = QuantityRepositoryTools.Read(Data, "wh", wh);
      TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
      FPlateBeamPlateBoltsBolted = (ConnectionTypes)Data.Read("FPlateBeamPlateBoltsBolted", (Int32)FPlateBeamPlateBoltsBolted);
      FPlateBeamPlateBoltsBolt = Data.Read("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
      FPlateBeamPlateBoltsNrow = Data.Read("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
      FPlateBeamPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
      FPlateBeamPlateBoltsSpav = QuantityRepositoryTools.Read(Data, "FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
      FPlateTopFPlateLev = QuantityRepositoryTools.Read(Data, "FPlateTopFPlateLev", FPlateTopFPlateLev);
      FPlateTopFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlateTopFPlateLeh", FPlateTopFPlateLeh);
      FPlateTopef = QuantityRepositoryTools.Read(Data, "FPlateTopef", FPlateTopef);
      FPlateBottomFPlateLev = QuantityRepositoryTools.Read(Data, "FPlateBottomFPlateLev", FPlateBottomFPlateLev);
      FPlateBottomFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlateBottomFPlateLeh", FPlateBottomFPlateLeh);
      FPlateBotef = QuantityRepositoryTools.Read(Data, "FPlateBotef", FPlateBotef);
      FPBeamPlateBoltsBoltHT = (HoleTypes)Data.Read("FPBeamPlateBoltsBoltHT", (Int32)FPBeamPlateBoltsBoltHT);
      FPBeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("FPBeamPlateBoltsBoltVertSlot", (Int32)FPBeamPlateBoltsBoltVertSlot);
      TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (Int32)TopFPlateBoltsBoltHT);
      TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (Int32)TopFPlateBoltsBoltVertSlot);
      BottomFPlateBoltsBoltHT = (HoleTypes)Data.Read("BottomFPlateBoltsBoltHT", (Int32)BottomFPlateBoltsBoltHT);
      BottomFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BottomFPlateBoltsBoltVertSlot", (Int32)BottomFPlateBoltsBoltVertSlot);
      FPlateBeamPlateWeldsWeld = Data.Read("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
      FPlateArrangeF = (FilletArrangeType)Data.Read("FPlateArrangeF", (Int32)FPlateArrangeF);
      TopFPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "TopFPlateWeldsWeldSize", TopFPlateWeldsWeldSize);
      BottomFPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "BottomFPlateWeldsWeldSize", BottomFPlateWeldsWeldSize);
      TopFlangePlateWeldType = (WeldTypeDraw)Data.Read("TopFlangePlateWeldType", (Int32)TopFlangePlateWeldType);
      BottomFlangePlateWeldType = (WeldTypeDraw)Data.Read("BottomFlangePlateWeldType", (Int32)BottomFlangePlateWeldType);
      MemberPlateWeldsWeld = Data.Read("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
      MemberPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "MemberPlateWeldsWeldSize", MemberPlateWeldsWeldSize);
      TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (Int32)TransverseStiffenersLocation);
      IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
      IsSloped = Data.Read("IsSloped", IsSloped);
      Ls = QuantityRepositoryTools.Read(Data, "Ls", Ls);
      Bs = QuantityRepositoryTools.Read(Data, "Bs", Bs);
      CcLength = QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
      CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
      Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
      StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
      StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (Int32)StiffenerWeldType);
      StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
      StiffenersWeldSize = QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", StiffenersWeldSize);
      WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (Int32)WebPanelZoneStiffenersType);
      DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
      DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
      WebStiffenerWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", WebStiffenerWidth);
      WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
      WebStiffenerCcLength = QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
      WebStiffenerCcWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
      WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
      WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (Int32)WebStiffenerWeldType);
      WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
      WebStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
    }

    #endregion

    #region Edition routines

    /// <summary>
    /// Returns one value for the editor. Only Location 0 (global variables) is handled, and any
    /// other location throws ArgumentException. VariableName is the editor's own code, mapped here
    /// to the internal ID. For example, code 15 maps to ID 5 and code 515 to ID 20. An inactive
    /// input returns CreateAsInvalid, and an unknown code throws.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(Int32 Location, Int32 VariableName)
    {
      if (Location == 0) // Global Variables
      {
        switch (VariableName)
        {
        case 15: // Beam section
          if (IsActive(5))
            return new EditionVariableData(5, BeamSection);
          break;
        case 16: // Beam plate material
          if (IsActive(6))
            return new EditionVariableData(6, BeamPlateMaterial);
          break;
        case 12: // Skew angle
          if (IsActive(7))
            return new EditionVariableData(7, SkewAngle.ToSmartString(DataType.Angle));
          break;
        case 13: // Slope
          if (IsActive(8))
            return new EditionVariableData(8, SlopeAngle.ToSmartString(DataType.Angle));
          break;
        case 14: // Setback
          if (IsActive(9))
            return new EditionVariableData(9, Setback.ToUnitSystem().ToSmartString());
          break;
        case 86: // Connection eccentricity horizontal
          if (IsActive(10))
            return new EditionVariableData(10, ConnEccHrz.ToUnitSystem().ToSmartString());
          break;
        case 35: // Column section
          if (IsActive(17))
            return new EditionVariableData(17, SupportSection);
          break;
        case 36: // Column material
          if (IsActive(18))
            return new EditionVariableData(18, SupportPlateMaterial);
          break;
        case 515: // Lenght
          // With the default Bolted connection, ID 20 is inactive, so code 515 yields the invalid
          // result rather than the 200 mm default.
          if (IsActive(20))
            return new EditionVariableData(20, TopFPlateL.ToUnitSystem().ToSmartString());
          break;
        case 516: // Width
          if (IsActive(21))
            return new EditionVariableData(21, TopFPlateB.ToUnitSystem().ToSmartString());
          break;
        case 517: // Thickness
          if (IsActive(22))
            return new EditionVariableData(22, TopFPlateTp.ToUnitSystem().ToSmartString());
          break;
        case 544: // Lenght
          if (IsActive(23))
            return new EditionVariableData(23, BottomFPlateL.ToUnitSystem().ToSmartString());
          break;
        case 545: // Width
          if (IsActive(24))
            return new EditionVariableData(24, BottomFPlateB.ToUnitSystem().ToSmartString());
          break;
        case 546: // Thickness
          if (IsActive(25))
            return new EditionVariableData(25, BottomFPlateTp.ToUnitSystem().ToSmartString());
          break;
        case 80: // Extra width
          if (IsActive(26))
            return new EditionVariableData(26, ws.ToUnitSystem().ToSmartString());
          break;
        case 81: // Extra lenghth
          if (IsActive(27))
            return new EditionVariableData(27, wh.ToUnitSystem().ToSmartString());
          break;
        case 54: // Flange plates material
          if (IsActive(28))
            return new EditionVariableData(28, TopFPlateMaterial);
          break;
        case 6: // Bolt
          if (IsActive(30))
            return new EditionVariableData(30, FPlateBeamPlateBoltsBolt);
          break;
        case 2: // Horizontal spacing
          if (IsActive(32))
            return new EditionVariableData(32, FPlateBeamPlateBoltsSpah.ToUnitSystem().ToSmartString());
          break;
        case 1: // Vertical spacing
          if (IsActive(33))
            return new EditionVariableData(33, FPlateBeamPlateBoltsSpav.ToUnitSystem().ToSmartString());
          break;
        case 506: // Top vertical edge distance
          if (IsActive(34))
            return new EditionVariableData(34, FPlateTopFPlateLev.ToUnitSystem().ToSmartString());
          break;
        case 507: // Top horizontal edge distance
          if (IsActive(35))
            return new EditionVariableData(35, FPlateTopFPlateLeh.ToUnitSystem().ToSmartString());
          break;
        case 518: // Top vertical distance to beam edge
          if (IsActive(36))
            return new EditionVariableData(36, FPlateTopef.ToUnitSystem().ToSmartString());
          break;
        case 535: // Bottom vertical edge distance
          if (IsActive(37))
            return new EditionVariableData(37, FPlateBottomFPlateLev.ToUnitSystem().ToSmartString());
          break;
        case 536: // Bottom horizontal edge distance
          if (IsActive(38))
            return new EditionVariableData(38, FPlateBottomFPlateLeh.ToUnitSystem().ToSmartString());
          break;
        case 547: // Bottom vertical distance to beam edge
          if (IsActive(39))
            return new EditionVariableData(39, FPlateBotef.ToUnitSystem().ToSmartString());
          break;
        case 7: // Bolt hole type 
          if (IsActive(40))
            return new EditionVariableData(40, FPBeamPlateBoltsBoltHT.Description());
          break;
        case 8: // Vertical Slot
          if (IsActive(41))
            return new EditionVariableData(41, FPBeamPlateBoltsBoltVertSlot.Description());
          break;
        case 511: // Bolt hole type 
          if (IsActive(42))
            return new EditionVariableData(42, TopFPlateBoltsBoltHT.Description());
          break;
        case 512: // Vertical Slot
          if (IsActive(43))
            return new EditionVariableData(43, TopFPlateBoltsBoltVertSlot.Description());
          break;
        case 540: // Bolt hole type 
          if (IsActive(44))
            return new EditionVariableData(44, BottomFPlateBoltsBoltHT.Description());
          break;
        case 541: // Vertical Slot
          if (IsActive(45))
            return new EditionVariableData(45, BottomFPlateBoltsBoltVertSlot.Description());
          break;
        case 514: // Weld size
          if (IsActive(48))
            return new EditionVariableData(48, TopFPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
          break;
        case 543: // Weld size
          if (IsActive(49))
            return new EditionVariableData(49, BottomFPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
          break;
        case 560: // Weld size
          if (IsActive(53))
            return new EditionVariableData(53, MemberPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
          break;
        case 67: // Length
          if (IsActive(57))
            return new EditionVariableData(57, Ls.ToUnitSystem().ToSmartString());
          break;
        case 68: // Width
          if (IsActive(58))
            return new EditionVariableData(58, Bs.ToUnitSystem().ToSmartString());
          break;
        case 69: // Corner clip length
          if (IsActive(59))
            return new EditionVariableData(59, CcLength.ToUnitSystem().ToSmartString());
          break;
        case 66: // Thickness
          if (IsActive(61))
            return new EditionVariableData(61, Ts.ToUnitSystem().ToSmartString());
          break;
        case 70: // Weld size
          if (IsActive(65))
            return new EditionVariableData(65, StiffenersWeldSize.ToUnitSystem().ToSmartString());
          break;
        case 71: // Thickness
          if (IsActive(70))
            return new EditionVariableData(70, WebStiffenerTp.ToUnitSystem().ToSmartString());
          break;
        case 73: // Weld size
          if (IsActive(76))
            return new EditionVariableData(76, WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
          break;
        default:
          // Codes not listed, including those for enum or name inputs without a case here, are
          // rejected with an exception rather than an invalid result.
          throw new ArgumentException();
        }
        // Reached when a known code's input is inactive.
        return EditionVariableData.CreateAsInvalid();
      }
      throw new ArgumentException();
    }

    #endregion

    #region Model
    /// <summary>
    /// Copies member data from an analytical model joint into the inputs. The opposite-beam flag is
    /// set unconditionally. Beam, opposite beam and column data are copied only when each member
    /// object is present, so a missing member leaves its inputs unchanged. ModelJoint must be an
    /// IModelJointBeamColumnFlange, because the cast result is used without a check.
    /// </summary>
    public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
    {
      IModelJointBeamColumnFlange Temp = ModelJoint as IModelJointBeamColumnFlange;
      HasOppositeConnection = Temp.HasOppositeBeam;
      if (Temp.Beam != null)
        BeamSection = Temp.Beam.Section;
      if (Temp.Beam != null)
        BeamPlateMaterial = Temp.Beam.Material;
      if (Temp.Beam != null)
        SkewAngle = Temp.Beam.SkewAngle;
      if (Temp.Beam != null)
        SlopeAngle = Temp.Beam.SlopeAngle;
      // The model setback becomes a Quantity with the current Setback as the sample.
      if (Temp.Beam != null)
        Setback = Quantity.FromSample(Temp.Beam.SetBack, Setback);
      if (Temp.OppositeBeam != null)
        LeftBeamSection = Temp.OppositeBeam.Section;
      if (Temp.OppositeBeam != null)
        LeftBeamMaterial = Temp.OppositeBeam.Material;
      if (Temp.OppositeBeam != null)
        LeftBeamSkewAngle = Temp.OppositeBeam.SkewAngle;
      if (Temp.OppositeBeam != null)
        LeftBeamSlopeAngle = Temp.OppositeBeam.SlopeAngle;
      if (Temp.Column != null)
        SupportSection = Temp.Column.Section;
      if (Temp.Column != null)
        SupportPlateMaterial = Temp.Column.Material;
      // ColumnEnd comes from the column's IsTop flag.
      if (Temp.Column != null)
        ColumnEnd = Temp.Column.IsTop;
    }
    #endregion

    #region Editor Routines

    /// <summary>
    /// These editor predicates each return a flag computed from the support shape, the
    /// bolted/welded choice and the stiffener types. None of them is called within this class.
    /// </summary>
    public bool CnxFlangeplateBoltHss_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.IBeam) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    public bool CnxFlangeplateWeldHss_Visible()
    {
      // Visible when the support is an I-section and the connection is not bolted.
      return MatchesShape(SupportSection, SectionShapes.IBeam) && FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
    }

    public bool CnxFlangeplateBCFBolt_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.IBeam) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    public bool CnxFlangeplateBCFWeld_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.IBeam) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
    }

    public bool TopFlangePlateLength_Visible()
    {
      // True for an I-section support when the connection type is not Welded.
      return MatchesShape(SupportSection, SectionShapes.IBeam) && FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded;
    }

    public bool BottomFlangePlateLength_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.IBeam) && FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded;
    }

    public bool FlangePlateBeamNcol_Visible()
    {
      // Depends only on the connection type, with no support-shape test.
      return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    public bool BottomFlangePlateDistToBeamEdge_Visible()
    {
      return FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
    }

    public bool cnxTransverseStiffeners_Visible()
    {
      // Tests only the stiffener location. The next two predicates also require an I-section
      // support.
      return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
    }

    public bool TransStiffenerDescription_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
    }

    public bool TransStiffenerLength_Visible()
    {
      // Also hidden when the panel-zone type is Doubler.
      return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && WebPanelZoneStiffenersType != WebStiffenerType.Doubler;
    }

    public bool cnxDiagonalStiffener_Visible()
    {
      // These diagonal and doubler predicates test only WebPanelZoneStiffenersType, without the
      // support-shape test that the description predicates add.
      return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
    }

    public bool cnxDoubler_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    public bool PanelZoneStiffenerDescription_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    public bool PanelZoneDiagonalStiffenerDescription_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
    }

    public bool PanelZoneStiffenerWidth_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    public bool PanelZoneStiffenerLength_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }
    #endregion

    #region Analisys

    /// <summary>
    /// Decides whether a model joint can take this connection by collecting error codes in check
    /// order: 11 when members are not prismatic, 17 when the joint is not fixed, and 13 when member
    /// flanges are not symmetric. Errors is always assigned. The result is true only when the list
    /// is empty; for example, a tapered, non-fixed joint yields [11, 17] and false. ModelJoint must
    /// be an IModelJointBeamColumnFlange, because Temp is used unchecked.
    /// </summary>
    public override Boolean CanAssignModelJoint(IModelJoint ModelJoint, out Int32[] Errors)
    {
      IModelJointBeamColumnFlange Temp = ModelJoint as IModelJointBeamColumnFlange;
      IModelJointDesignSupportBeamMomentGB Temp2 = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentGB;
      List<Int32> Temp3 = new List<Int32>();
      if (!Temp.AreMembersPrismatic)
        Temp3.Add(11); // "Tapered members"
      if (!Temp.IsFixed)
        Temp3.Add(17); // "Is not fixed"

      if (!Temp.AreSymmetricFlangesMembers)
        Temp3.Add(13);// "Members without symmetric flanges."

      // Errors is converted to an array even when empty, so callers receive a zero-length array
      // rather than null.
      Errors = Temp3.ToArray();
      return Temp3.Count == 0;
    }
    #endregion
  }
}
