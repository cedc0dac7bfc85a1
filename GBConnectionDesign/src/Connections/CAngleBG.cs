/*
 * Holds the inputs of a bolted clip-angle shear connection between a beam and its supporting
 * girder, each input addressed by an integer ID from 1 to 41. The constructor stores the
 * connection database, fills every input with defaults and creates the load table. IsActive
 * decides which IDs matter for the current values, and EqualData, AcquireData and
 * ObtainEditionVariableData consult it, while HasError checks values per ID. AssingData resolves
 * names through the database and pushes everything into a ClipAngleJoint, AcquireData reads
 * results back, Save and Load persist by property name, and AssignModelData pulls beam and girder
 * data from a model joint.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using System;
using System.Collections.Generic;
using GBConnectionDesign.LanguageStrings;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
  // Register current Connection - Add Model and Design Joint data association to the Connection
  [Connection("Bentley.GB.CAngleBG", "CA", "CAngleBG.html", "{793DE149-2328-4554-879D-70D783615C89}")]
  [GBConnection("Shear", "BeamToGirder", "Angle(s)")]
  [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamMomentGB))]
  [Design(typeof(ClipAngleJoint), typeof(DesignParametersGB))]
  public class CAngleBG : SteelConnection, ICAngleBG
  {
    /// <summary>
    /// Source of sections, materials and bolts looked up by name; it is set only in the constructor
    /// and must be set before any default is assigned, since the defaults read it.
    /// </summary>
    private readonly IConnectionDatabase mDatabase = null;
    /// <summary>
    /// Copies the load table into the target's Loads; CopyDataTo calls it last, after the plain
    /// variables.
    /// </summary>
    private void CopySpreadsheetsTo(ICAngleBG Target)
    {
      Loads.CopyDataTo(Target.Loads);
    }
    /// <summary>
    /// The defaults it sets pass every check in HasError, e.g. one column and two rows of bolts
    /// meet the minimums of 1 and 2, and the sliding coefficient 0.45 sits at the top of the
    /// accepted range 0.15 to 0.45.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      // The base reset runs first so the values set below are not overwritten by it.
      base.ResetToDefaults();
      ShearedEdges = false;
      BeamSection = mDatabase.Sections.DefaultI.Name;
      BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      SkewAngle = 0;
      SlopeAngle = 0;
      // Lengths are built from persistence strings, so each default carries its unit.
      ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
      Setback = Quantity.ParsePersistenceString("10 mm");
      SupportSection = mDatabase.Sections.DefaultI.Name;
      SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      Angle = mDatabase.Sections.DefaultL.Name;
      CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
      ShortSideOnBeam = true;
      Double = true;
      Clearance = Quantity.ParsePersistenceString("5 mm");
      // With the centred position, DistTopEdge (ID 17) is inactive, so its 10 mm default is kept
      // but neither compared nor acquired.
      PosC = ConnectionPosition.CenterLocated;
      DistTopEdge = Quantity.ParsePersistenceString("10 mm");
      BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
      BeamPlateBoltSlidingCoe = 0.45;
      BeamPlateBoltsNcol = 1;
      BeamPlateBoltsNrow = 2;
      // With one bolt column on the beam side, this horizontal spacing (ID 22) is inactive until
      // the column count rises above 1.
      BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("100 mm");
      BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("100 mm");
      BeamSidePlateLev = Quantity.ParsePersistenceString("30 mm");
      BeamSidePlateLeh = Quantity.ParsePersistenceString("30 mm");
      BeamPlateBoltsBoltHT = HoleTypes.Standard;
      BeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
      BeamSidePlateBoltHT = HoleTypes.Standard;
      BeamSidePlateBoltVertSlot = SlotDirection.Vertical;
      SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
      SupportPlateBoltSlidingCoe = 0.45;
      SupportPlateBoltsNcol = 1;
      SupportPlateBoltsNrow = 2;
      // The support-side spacing likewise stays inactive (ID 34) while there is only one column.
      SupportPlateBoltsSpaH = Quantity.ParsePersistenceString("140 mm");
      SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
      SupSidePlateLev = Quantity.ParsePersistenceString("30 mm");
      SupSidePlateLeh = Quantity.ParsePersistenceString("30 mm");
      SupportPlateBoltsBoltHT = HoleTypes.Standard;
      SupportPlateBoltsBoltVertSlot = SlotDirection.Vertical;
      SupSidePlateBoltHT = HoleTypes.Standard;
      SupSidePlateBoltVertSlot = SlotDirection.Vertical;
    }
    /// <summary>
    /// Number of variable slots; the ID switches in this class go up to 41, so adding a variable
    /// means updating this count together with VariableName, HasError, IsActive, EqualData,
    /// AcquireData and the persistence methods.
    /// </summary>
    protected override int GetDataCount()
    {
      return 42;
    }
    /// <summary>
    /// Maps an ID to its localized label, and gives an empty string for any ID without a case.
    /// Beam-side and support-side bolt groups share label texts: 19 and 31, 20 and 32 through 25
    /// and 37, 28 and 40, and 29 and 41 return the same strings.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1: return GBStrings.LABEL_RCL_0000000B;
        case 2: return GBStrings.LABEL_RCL_0000004D;
        case 3: return GBStrings.LABEL_RCL_0000004E;
        case 4: return GBStrings.LABEL_RCL_0000004F;
        case 5: return GBStrings.LABEL_RCL_00000050;
        case 6: return GBStrings.LABEL_RCL_00000051;
        case 7: return GBStrings.LABEL_RCL_00000052;
        case 8: return GBStrings.LABEL_RCL_00000053;
        case 9: return GBStrings.LABEL_RCL_00000054;
        case 10: return GBStrings.LABEL_RCL_00000055;
        case 11: return GBStrings.LABEL_RCL_00000057;
        case 12: return GBStrings.LABEL_RCL_0000001F;
        case 13: return GBStrings.LABEL_RCL_00000058;
        case 14: return GBStrings.LABEL_RCL_00000059;
        case 15: return GBStrings.LABEL_RCL_0000005A;
        case 16: return GBStrings.LABEL_RCL_0000005B;
        case 17: return GBStrings.LABEL_RCL_0000005C;
        case 18: return GBStrings.LABEL_RCL_00000070;
        case 19: return GBStrings.LABEL_RCL_0000005E;
        case 20: return GBStrings.LABEL_RCL_0000005F;
        case 21: return GBStrings.LABEL_RCL_00000060;
        case 22: return GBStrings.LABEL_RCL_00000061;
        case 23: return GBStrings.LABEL_RCL_00000062;
        case 24: return GBStrings.LABEL_RCL_00000063;
        case 25: return GBStrings.LABEL_RCL_00000064;
        case 26: return GBStrings.LABEL_RCL_00000065;
        case 27: return GBStrings.LABEL_RCL_00000066;
        case 28: return GBStrings.LABEL_RCL_00000067;
        case 29: return GBStrings.LABEL_RCL_00000068;
        case 30: return GBStrings.LABEL_RCL_0000005D;
        case 31: return GBStrings.LABEL_RCL_0000005E;
        case 32: return GBStrings.LABEL_RCL_0000005F;
        case 33: return GBStrings.LABEL_RCL_00000060;
        case 34: return GBStrings.LABEL_RCL_00000061;
        case 35: return GBStrings.LABEL_RCL_00000062;
        case 36: return GBStrings.LABEL_RCL_00000063;
        case 37: return GBStrings.LABEL_RCL_00000064;
        case 38: return GBStrings.LABEL_RCL_00000069;
        case 39: return GBStrings.LABEL_RCL_0000006A;
        case 40: return GBStrings.LABEL_RCL_00000067;
        case 41: return GBStrings.LABEL_RCL_00000068;
     }
      return string.Empty;
    }
    /// <summary>
    /// Returns an error code for one ID, or null when the value passes or the ID has no check (1,
    /// 2, 7, 13, 14, 16, 26 to 29 and 38 to 41 are never reported). Name references follow one
    /// order: blank gives 40, a name the database cannot find gives 41, and only then the shape or
    /// validity test runs, so the lookup never sees an empty name. This method does not consult
    /// IsActive.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
        case 3: 
          if (string.IsNullOrWhiteSpace(BeamSection))
            return 40;
          else if (mDatabase.Sections[BeamSection] == null)
            return 41;
          else if (!MatchesShape(BeamSection, SectionShapes.IBeam))
            return 22;
          break;
        // Same three-step sequence as the other name checks, here for the beam material, with 32
        // meaning the material is found but not accepted.
        case 4:
          if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
            return 40;
          else if (mDatabase.Materials[BeamPlateMaterial] == null)
            return 41;
          else if (!ValidMaterial(BeamPlateMaterial))
            return 32;
          break;
        case 5:
          // The skew magnitude must stay below 15 plus the MathEx.ZERO tolerance, so 14 or -14
          // pass and 16 fails. The code returned is 0, which is still a non-null value and
          // therefore counts as an error.
          if (!(Math.Abs(SkewAngle) < ( 15 + MathEx.ZERO)))
            return 0;
          break;
        case 6:
          // Same rule with a 45 limit for the slope, so a slope of -50 returns 19.
          if (!(Math.Abs(SlopeAngle) < ( 45 + MathEx.ZERO)))
            return 19;
          break;
        case 8:
          // Zero is allowed here (code 26 is the non-negative rule), whereas the spacing and edge
          // checks further down use code 27 for strictly positive.
          if (!((Setback.ToDouble()) >= (0)))
            return 26;
          break;
        case 9:
          if (string.IsNullOrWhiteSpace(SupportSection))
            return 40;
          else if (mDatabase.Sections[SupportSection] == null)
            return 41;
          else if (!MatchesShape(SupportSection, SectionShapes.IBeam, SectionShapes.Channel))
            return 21;
          break;
        case 10:
          if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
            return 40;
          else if (mDatabase.Materials[SupportPlateMaterial] == null)
            return 41;
          else if (!ValidMaterial(SupportPlateMaterial))
            return 32;
          break;
        case 11:
          // The angle section is checked with ValidSection instead of a shape match, and a
          // rejected section gives 31.
          if (string.IsNullOrWhiteSpace(Angle))
            return 40;
          else if (mDatabase.Sections[Angle] == null)
            return 41;
          else if (!ValidSection(Angle))
            return 31;
          break;
        case 12:
          if (string.IsNullOrWhiteSpace(CangleMaterial))
            return 40;
          else if (mDatabase.Materials[CangleMaterial] == null)
            return 41;
          else if (!ValidMaterial(CangleMaterial))
            return 32;
          break;
        case 15:
          // Clearance may be zero but not negative.
          if (!((Clearance.ToDouble()) >= (0)))
            return 26;
          break;
        case 17:
          // Must be strictly positive; this runs whatever PosC is, although IsActive treats ID 17
          // as relevant only at the top position.
          if (!((DistTopEdge.ToDouble()) > (0)))
            return 27;
          break;
        case 18:
          if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt))
            return 40;
          else if (mDatabase.Bolts[BeamPlateBoltsBolt] == null)
            return 41;
          else if (!ValidBolt(BeamPlateBoltsBolt))
            return 34;
          break;
        case 19:
          // Both ends are included, so 0.15 and 0.45 pass and 0.5 returns 16.
          if (!(BeamPlateBoltSlidingCoe >= 0.15 && BeamPlateBoltSlidingCoe <= 0.45))
            return 16;
          break;
        case 20:
          if (BeamPlateBoltsNcol < 1)
            return 23;
          break;
        case 21:
          // At least two bolt rows are required on the beam side, so a single row returns 24.
          if (BeamPlateBoltsNrow < 2)
            return 24;
          break;
        case 22:
          // Spacings and edge distances must be strictly greater than zero; 0 mm returns 27.
          if (!((BeamPlateBoltsSpaH.ToDouble()) > (0)))
            return 27;
          break;
        case 23:
          if (!((BeamPlateBoltsSpaV.ToDouble()) > (0)))
            return 27;
          break;
        case 24:
          if (!((BeamSidePlateLev.ToDouble()) > (0)))
            return 27;
          break;
        case 25:
          if (!((BeamSidePlateLeh.ToDouble()) > (0)))
            return 27;
          break;
          // The support-side bolt group repeats the beam-side checks with the same codes: bolt
          // name 40/41/34, sliding coefficient 16, columns 23, rows 24, lengths 27.
          case 30:
          if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
            return 40;
          else if (mDatabase.Bolts[SupportPlateBoltsBolt] == null)
            return 41;
          else if (!ValidBolt(SupportPlateBoltsBolt))
            return 34;
          break;
        case 31:
          if (!(SupportPlateBoltSlidingCoe >= 0.15 && SupportPlateBoltSlidingCoe <= 0.45))
            return 16;
          break;
        case 32:
          if (SupportPlateBoltsNcol < 1)
            return 23;
          break;
        case 33:
          if (SupportPlateBoltsNrow < 2)
            return 24;
          break;
        case 34:
          if (!((SupportPlateBoltsSpaH.ToDouble()) > (0)))
            return 27;
          break;
        case 35:
          if (!((SupportPlateBoltsSpaV.ToDouble()) > (0)))
            return 27;
          break;
        case 36:
          if (!((SupSidePlateLev.ToDouble()) > (0)))
            return 27;
          break;
        case 37:
          if (!((SupSidePlateLeh.ToDouble()) > (0)))
            return 27;
          break;
      }
      // Null means no error for this ID.
      return null;
    }

    /// <summary>
    /// mDatabase is assigned before the defaults because AssignDefaultVariablesValue reads section,
    /// material and bolt names from it.
    /// </summary>
    public CAngleBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      mDatabase = Database;
      AssignDefaultVariablesValue();
      // The table name "Loads" matches the key Save and Load use for it.
      Loads = new LoadsV2Ax("Loads");
    }
    /// <summary>
    /// After the base copy, every variable is copied whatever IsActive says, and the load table
    /// comes last. Target is expected to implement ICAngleBG, since the as cast below gives null
    /// otherwise.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
      base.CopyDataTo(Target);
      ICAngleBG Tg = Target as ICAngleBG;
      Tg.ShearedEdges = ShearedEdges;
      Tg.BeamSection = BeamSection;
      Tg.BeamPlateMaterial = BeamPlateMaterial;
      Tg.SkewAngle = SkewAngle;
      Tg.SlopeAngle = SlopeAngle;
      Tg.ConnEccHrz = ConnEccHrz;
      Tg.Setback = Setback;
      Tg.SupportSection = SupportSection;
      Tg.SupportPlateMaterial = SupportPlateMaterial;
      Tg.Angle = Angle;
      Tg.CangleMaterial = CangleMaterial;
      Tg.ShortSideOnBeam = ShortSideOnBeam;
      Tg.Double = Double;
      Tg.Clearance = Clearance;
      Tg.PosC = PosC;
      Tg.DistTopEdge = DistTopEdge;
      Tg.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
      Tg.BeamPlateBoltSlidingCoe = BeamPlateBoltSlidingCoe;
      Tg.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
      Tg.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
      Tg.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
      Tg.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
      Tg.BeamSidePlateLev = BeamSidePlateLev;
      Tg.BeamSidePlateLeh = BeamSidePlateLeh;
      Tg.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
      Tg.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
      Tg.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
      Tg.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
      Tg.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
      Tg.SupportPlateBoltSlidingCoe = SupportPlateBoltSlidingCoe;
      Tg.SupportPlateBoltsNcol = SupportPlateBoltsNcol;
      Tg.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
      Tg.SupportPlateBoltsSpaH = SupportPlateBoltsSpaH;
      Tg.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
      Tg.SupSidePlateLev = SupSidePlateLev;
      Tg.SupSidePlateLeh = SupSidePlateLeh;
      Tg.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
      Tg.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
      Tg.SupSidePlateBoltHT = SupSidePlateBoltHT;
      Tg.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
      CopySpreadsheetsTo(Tg);
    }
    /// <summary>
    /// Decides which IDs are relevant for the current values. For example, with BeamPlateBoltsNcol
    /// at 1, ID 22 returns false; clearance (15) counts only for double angles, top-edge distance
    /// (17) only at the top position, and slot directions (27, 29, 39, 41) only for short or long
    /// slotted holes. All other IDs defer to the base.
    /// </summary>
    public override bool IsActive(int ID)
    {
      switch (ID)
      {
        case 15: return Double;
        case 17:return (PosC == ConnectionPosition.Top);
        case 22: return BeamPlateBoltsNcol > 1;
        case 27: return BeamPlateBoltsBoltHT == HoleTypes.ShortSlot || BeamPlateBoltsBoltHT == HoleTypes.LongSlot;
        case 29: return BeamSidePlateBoltHT == HoleTypes.ShortSlot || BeamSidePlateBoltHT == HoleTypes.LongSlot;
        case 34: return SupportPlateBoltsNcol > 1;
        case 39: return SupportPlateBoltsBoltHT == HoleTypes.ShortSlot || SupportPlateBoltsBoltHT == HoleTypes.LongSlot;
        case 41: return SupSidePlateBoltHT == HoleTypes.ShortSlot || SupSidePlateBoltHT == HoleTypes.LongSlot;
        default: return base.IsActive(ID);
      }
    }
    
    /// <summary>
    /// Compares only IDs that are active for this instance; the other connection's own activity is
    /// not asked. Names compare ignoring case, doubles within MathEx.ZERO, and Quantities with !=.
    /// Two connections with one beam bolt column but different horizontal spacings are equal, since
    /// ID 22 is skipped. ID 1 is never compared here.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
      // The type check comes first, so the cast on the next line cannot yield null.
      if (!(Other is CAngleBG)) return false;
      CAngleBG tg = Other as CAngleBG;
      if (IsActive(2) && tg.ShearedEdges != ShearedEdges) return false;
      if (IsActive(3) && !tg.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(4) && !tg.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(5) && Math.Abs(tg.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
      if (IsActive(6) && Math.Abs(tg.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
      if (IsActive(7) && tg.ConnEccHrz != ConnEccHrz) return false;
      if (IsActive(8) && tg.Setback != Setback) return false;
      if (IsActive(9) && !tg.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(10) && !tg.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(11) && !tg.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(12) && !tg.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(13) && tg.ShortSideOnBeam != ShortSideOnBeam) return false;
      if (IsActive(14) && tg.Double != Double) return false;
      if (IsActive(15) && tg.Clearance != Clearance) return false;
      if (IsActive(16) && tg.PosC != PosC) return false;
      if (IsActive(17) && tg.DistTopEdge != DistTopEdge) return false;
      if (IsActive(18) && !tg.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(19) && Math.Abs(tg.BeamPlateBoltSlidingCoe - BeamPlateBoltSlidingCoe) > MathEx.ZERO) return false;
      if (IsActive(20) && tg.BeamPlateBoltsNcol != BeamPlateBoltsNcol) return false;
      if (IsActive(21) && tg.BeamPlateBoltsNrow != BeamPlateBoltsNrow) return false;
      if (IsActive(22) && tg.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) return false;
      if (IsActive(23) && tg.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) return false;
      if (IsActive(24) && tg.BeamSidePlateLev != BeamSidePlateLev) return false;
      if (IsActive(25) && tg.BeamSidePlateLeh != BeamSidePlateLeh) return false;
      if (IsActive(26) && tg.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) return false;
      if (IsActive(27) && tg.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) return false;
      if (IsActive(28) && tg.BeamSidePlateBoltHT != BeamSidePlateBoltHT) return false;
      if (IsActive(29) && tg.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) return false;
      if (IsActive(30) && !tg.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(31) && Math.Abs(tg.SupportPlateBoltSlidingCoe - SupportPlateBoltSlidingCoe) > MathEx.ZERO) return false;
      if (IsActive(32) && tg.SupportPlateBoltsNcol != SupportPlateBoltsNcol) return false;
      if (IsActive(33) && tg.SupportPlateBoltsNrow != SupportPlateBoltsNrow) return false;
      if (IsActive(34) && tg.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH) return false;
      if (IsActive(35) && tg.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) return false;
      if (IsActive(36) && tg.SupSidePlateLev != SupSidePlateLev) return false;
      if (IsActive(37) && tg.SupSidePlateLeh != SupSidePlateLeh) return false;
      if (IsActive(38) && tg.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) return false;
      if (IsActive(39) && tg.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) return false;
      if (IsActive(40) && tg.SupSidePlateBoltHT != SupSidePlateBoltHT) return false;
      if (IsActive(41) && tg.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) return false;
      return true;
    }

    /// <summary>
    /// Fills the ClipAngleJoint from every variable, whatever its activity: names become database
    /// objects, Quantities become doubles, and both sides are set as bolted in a beam-to-girder
    /// position. Sheared edges and the two sliding coefficients go to the design parameters instead
    /// of the joint, and only when those parameters are a DesignParametersGB.
    /// </summary>
    public override void AssingData(Joint Joint,  object DesignParameters)
    {
      var j = Joint as ClipAngleJoint;
      var d = DesignParameters as DesignParametersGB;
      // The database indexer resolves the name; names HasError flags with 41 are those this lookup
      // does not find.
      j.SupportSection = mDatabase.Sections[SupportSection];
      j.BeamConnectionType = ConnectionTypes.Bolted;
      j.SupportConnectionType = ConnectionTypes.Bolted;
      j.ShortSideOnBeam = ShortSideOnBeam;
      j.SupportPositionType = JointType.BeamToGirder;
      j.BeamSection = mDatabase.Sections[BeamSection];
      j.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
      j.SkewAngle = SkewAngle;
      j.SlopeAngle = SlopeAngle;
      j.HorizontalEccentricity = ConnEccHrz.ToDouble();
      j.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
      j.Setback = Setback.ToDouble();
      // The design parameters are optional; when they are absent these values are simply not
      // passed on.
      if(d != null) d.ShearedEdges = ShearedEdges;
      j.Section = mDatabase.Sections[Angle];
      j.DoubleAngle = Double;
      j.Clearance = Clearance.ToDouble();
      j.Material = mDatabase.Materials[CangleMaterial];
      j.PosOfConnection = PosC;
      j.DistTopEdge = DistTopEdge.ToDouble();
      j.AngleBeamNcol = BeamPlateBoltsNcol;
      j.AngleBeamNrow = BeamPlateBoltsNrow;
      j.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
      j.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
      j.AngleBeamLeV = BeamSidePlateLev.ToDouble();
      j.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
      j.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
      if (d != null) d.BeamPlateBoltSlidingCoe = BeamPlateBoltSlidingCoe;
      j.BeamHoleType = BeamPlateBoltsBoltHT;
      j.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
      j.AngleBeamHoleType = BeamSidePlateBoltHT;
      j.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
      j.AngleSupportNcol = SupportPlateBoltsNcol;
      j.AngleSupportNrow = SupportPlateBoltsNrow;
      j.AngleSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
      j.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
      j.AngleSupportLeV = SupSidePlateLev.ToDouble();
      j.AngleSupportLeH = SupSidePlateLeh.ToDouble();
      j.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
      if (d != null) d.SupportPlateBoltSlidingCoe = SupportPlateBoltSlidingCoe;
      j.SupportHoleType = SupportPlateBoltsBoltHT;
      j.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
      j.AngleSupportHoleType = SupSidePlateBoltHT;
      j.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
      // Called last, once every input of the joint has been assigned.
      j.UpdateData();
    }
    /// <summary>
    /// The reverse of AssingData, limited to active IDs. Section, material and bolt names are taken
    /// only when the joint holds an object, so a null leaves the current name. Lengths use
    /// Quantity.FromSample with the current value as the sample. Sheared edges and the sliding
    /// coefficients (IDs 2, 19, 31) are not read back.
    /// </summary>
    public override void AcquireData(Joint Joint,  object DesignParameters)
    {
      var j = Joint as ClipAngleJoint;
      if (IsActive(3)) if (j.BeamSection != null) BeamSection = j.BeamSection.Name;
      if (IsActive(4)) if (j.BeamMaterial != null) BeamPlateMaterial = j.BeamMaterial.Name;
      if (IsActive(5)) SkewAngle = j.SkewAngle;
      if (IsActive(6)) SlopeAngle = j.SlopeAngle;
      if (IsActive(7)) ConnEccHrz = Quantity.FromSample(j.HorizontalEccentricity, ConnEccHrz);
      if (IsActive(8)) Setback = Quantity.FromSample(j.Setback, Setback);
      if (IsActive(9)) if (j.SupportSection != null) SupportSection = j.SupportSection.Name;
      if (IsActive(10)) if (j.SupportMaterial != null) SupportPlateMaterial = j.SupportMaterial.Name;
      if (IsActive(11)) if (j.Section != null) Angle = j.Section.Name;
      if (IsActive(12)) if (j.Material != null) CangleMaterial = j.Material.Name;
      if (IsActive(13)) ShortSideOnBeam = j.ShortSideOnBeam;
      if (IsActive(14)) Double = j.DoubleAngle;
      if (IsActive(15)) Clearance = Quantity.FromSample(j.Clearance, Clearance);
      if (IsActive(16)) PosC = j.PosOfConnection;
      if (IsActive(17)) DistTopEdge = Quantity.FromSample(j.DistTopEdge, DistTopEdge);
      if (IsActive(18)) if (j.BoltsBeam != null) BeamPlateBoltsBolt = j.BoltsBeam.Name;
      if (IsActive(20)) BeamPlateBoltsNcol = j.AngleBeamNcol;
      if (IsActive(21)) BeamPlateBoltsNrow = j.AngleBeamNrow;
      if (IsActive(22)) BeamPlateBoltsSpaH = Quantity.FromSample(j.AngleBeamSpaH, BeamPlateBoltsSpaH);
      if (IsActive(23)) BeamPlateBoltsSpaV = Quantity.FromSample(j.AngleBeamSpaV, BeamPlateBoltsSpaV);
      if (IsActive(24)) BeamSidePlateLev = Quantity.FromSample(j.AngleBeamLeV, BeamSidePlateLev);
      if (IsActive(25)) BeamSidePlateLeh = Quantity.FromSample(j.AngleBeamLeH, BeamSidePlateLeh);
      if (IsActive(26)) BeamPlateBoltsBoltHT = j.BeamHoleType;
      if (IsActive(27)) BeamPlateBoltsBoltVertSlot = j.BeamVertSlot;
      if (IsActive(28)) BeamSidePlateBoltHT = j.AngleBeamHoleType;
      if (IsActive(29)) BeamSidePlateBoltVertSlot = j.AngleBeamVertSlot;
      if (IsActive(30)) if (j.BoltsSupport != null) SupportPlateBoltsBolt = j.BoltsSupport.Name;
      if (IsActive(32)) SupportPlateBoltsNcol = j.AngleSupportNcol;
      if (IsActive(33)) SupportPlateBoltsNrow = j.AngleSupportNrow;
      if (IsActive(34)) SupportPlateBoltsSpaH = Quantity.FromSample(j.AngleSupportSpaH, SupportPlateBoltsSpaH);
      if (IsActive(35)) SupportPlateBoltsSpaV = Quantity.FromSample(j.AngleSupportSpaV, SupportPlateBoltsSpaV);
      if (IsActive(36)) SupSidePlateLev = Quantity.FromSample(j.AngleSupportLeV, SupSidePlateLev);
      if (IsActive(37)) SupSidePlateLeh = Quantity.FromSample(j.AngleSupportLeH, SupSidePlateLeh);
      if (IsActive(38)) SupportPlateBoltsBoltHT = j.SupportHoleType;
      if (IsActive(39)) SupportPlateBoltsBoltVertSlot = j.SupportVertSlot;
      if (IsActive(40)) SupSidePlateBoltHT = j.AngleSupportHoleType;
      if (IsActive(41)) SupSidePlateBoltVertSlot = j.AngleSupportVertSlot;
    }
    /// <summary>
    /// Restores the same defaults the constructor sets; the load table is left as it is.
    /// </summary>
    public override void ResetToDefaults()
    {
      AssignDefaultVariablesValue();
    }

    /// <summary>
    /// The base data is written first, then the load table under "Loads", then each variable under
    /// its own property name. Load reads the same keys, so renaming a property changes its stored
    /// key.
    /// </summary>
    public override void Save(IData Data)
    {
      base.Save(Data);
      // save spreadsheets
      Loads.SaveToRepository("Loads", Data);
      // save other properties
      Data.Write(nameof(ShearedEdges), ShearedEdges);
      Data.Write(nameof(BeamSection), BeamSection);
      Data.Write(nameof(BeamPlateMaterial), BeamPlateMaterial);
      Data.Write(nameof(SkewAngle), SkewAngle);
      Data.Write(nameof(SlopeAngle), SlopeAngle);
      Data.Write(nameof(ConnEccHrz), ConnEccHrz);
      Data.Write(nameof(Setback), Setback);
      Data.Write(nameof(SupportSection), SupportSection);
      Data.Write(nameof(SupportPlateMaterial), SupportPlateMaterial);
      Data.Write(nameof(Angle), Angle);
      Data.Write(nameof(CangleMaterial), CangleMaterial);
      Data.Write(nameof(ShortSideOnBeam), ShortSideOnBeam);
      Data.Write(nameof(Double), Double);
      Data.Write(nameof(Clearance), Clearance);
      // Enums are stored as integers and cast back in Load, so the numeric values of the enum
      // members must stay stable for saved data to read correctly.
      Data.Write(nameof(PosC), (int)PosC);
      Data.Write(nameof(DistTopEdge), DistTopEdge);
      Data.Write(nameof(BeamPlateBoltsBolt), BeamPlateBoltsBolt);
      Data.Write(nameof(BeamPlateBoltSlidingCoe), BeamPlateBoltSlidingCoe);
      Data.Write(nameof(BeamPlateBoltsNcol), BeamPlateBoltsNcol);
      Data.Write(nameof(BeamPlateBoltsNrow), BeamPlateBoltsNrow);
      Data.Write(nameof(BeamPlateBoltsSpaH), BeamPlateBoltsSpaH);
      Data.Write(nameof(BeamPlateBoltsSpaV), BeamPlateBoltsSpaV);
      Data.Write(nameof(BeamSidePlateLev), BeamSidePlateLev);
      Data.Write(nameof(BeamSidePlateLeh), BeamSidePlateLeh);
      Data.Write(nameof(BeamPlateBoltsBoltHT), (int)BeamPlateBoltsBoltHT);
      Data.Write(nameof(BeamPlateBoltsBoltVertSlot), (int)BeamPlateBoltsBoltVertSlot);
      Data.Write(nameof(BeamSidePlateBoltHT), (int)BeamSidePlateBoltHT);
      Data.Write(nameof(BeamSidePlateBoltVertSlot), (int)BeamSidePlateBoltVertSlot);
      Data.Write(nameof(SupportPlateBoltsBolt), SupportPlateBoltsBolt);
      Data.Write(nameof(SupportPlateBoltSlidingCoe), SupportPlateBoltSlidingCoe);
      Data.Write(nameof(SupportPlateBoltsNcol), SupportPlateBoltsNcol);
      Data.Write(nameof(SupportPlateBoltsNrow), SupportPlateBoltsNrow);
      Data.Write(nameof(SupportPlateBoltsSpaH), SupportPlateBoltsSpaH);
      Data.Write(nameof(SupportPlateBoltsSpaV), SupportPlateBoltsSpaV);
      Data.Write(nameof(SupSidePlateLev), SupSidePlateLev);
      Data.Write(nameof(SupSidePlateLeh), SupSidePlateLeh);
      Data.Write(nameof(SupportPlateBoltsBoltHT), (int)SupportPlateBoltsBoltHT);
      Data.Write(nameof(SupportPlateBoltsBoltVertSlot), (int)SupportPlateBoltsBoltVertSlot);
      Data.Write(nameof(SupSidePlateBoltHT), (int)SupSidePlateBoltHT);
      Data.Write(nameof(SupSidePlateBoltVertSlot), (int)SupSidePlateBoltVertSlot);
    }
    /// <summary>
    /// Each Read receives the current value as its fallback, so a key missing from older data
    /// leaves the default from the constructor in place.
    /// </summary>
    public override void Load(IData Data)
    {
      base.Load(Data);
      // load spreadsheets
      Loads.ReadFromRepository(Data, "Loads");
      // load other properties
      ShearedEdges = Data.Read(nameof(ShearedEdges), ShearedEdges);
      BeamSection = Data.Read(nameof(BeamSection), BeamSection);
      BeamPlateMaterial = Data.Read(nameof(BeamPlateMaterial), BeamPlateMaterial);
      SkewAngle = Data.Read(nameof(SkewAngle), SkewAngle);
      SlopeAngle = Data.Read(nameof(SlopeAngle), SlopeAngle);
      ConnEccHrz = Data.Read(nameof(ConnEccHrz), ConnEccHrz);
      Setback = Data.Read(nameof(Setback), Setback);
      SupportSection = Data.Read(nameof(SupportSection), SupportSection);
      SupportPlateMaterial = Data.Read(nameof(SupportPlateMaterial), SupportPlateMaterial);
      Angle = Data.Read(nameof(Angle), Angle);
      CangleMaterial = Data.Read(nameof(CangleMaterial), CangleMaterial);
      ShortSideOnBeam = Data.Read(nameof(ShortSideOnBeam), ShortSideOnBeam);
      Double = Data.Read(nameof(Double), Double);
      Clearance = Data.Read(nameof(Clearance), Clearance);
      // The stored integer is cast back to the enum, mirroring the cast in Save.
      PosC = (ConnectionPosition)Data.Read(nameof(PosC), (int)PosC);
      DistTopEdge = Data.Read(nameof(DistTopEdge), DistTopEdge);
      BeamPlateBoltsBolt = Data.Read(nameof(BeamPlateBoltsBolt), BeamPlateBoltsBolt);
      BeamPlateBoltSlidingCoe = Data.Read(nameof(BeamPlateBoltSlidingCoe), BeamPlateBoltSlidingCoe);
      BeamPlateBoltsNcol = Data.Read(nameof(BeamPlateBoltsNcol), BeamPlateBoltsNcol);
      BeamPlateBoltsNrow = Data.Read(nameof(BeamPlateBoltsNrow), BeamPlateBoltsNrow);
      BeamPlateBoltsSpaH = Data.Read(nameof(BeamPlateBoltsSpaH), BeamPlateBoltsSpaH);
      BeamPlateBoltsSpaV = Data.Read(nameof(BeamPlateBoltsSpaV), BeamPlateBoltsSpaV);
      BeamSidePlateLev = Data.Read(nameof(BeamSidePlateLev), BeamSidePlateLev);
      BeamSidePlateLeh = Data.Read(nameof(BeamSidePlateLeh), BeamSidePlateLeh);
      BeamPlateBoltsBoltHT = (HoleTypes)Data.Read(nameof(BeamPlateBoltsBoltHT), (int)BeamPlateBoltsBoltHT);
      BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read(nameof(BeamPlateBoltsBoltVertSlot), (int)BeamPlateBoltsBoltVertSlot);
      BeamSidePlateBoltHT = (HoleTypes)Data.Read(nameof(BeamSidePlateBoltHT), (int)BeamSidePlateBoltHT);
      BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read(nameof(BeamSidePlateBoltVertSlot), (int)BeamSidePlateBoltVertSlot);
      SupportPlateBoltsBolt = Data.Read(nameof(SupportPlateBoltsBolt), SupportPlateBoltsBolt);
      SupportPlateBoltSlidingCoe = Data.Read(nameof(SupportPlateBoltSlidingCoe), SupportPlateBoltSlidingCoe);
      SupportPlateBoltsNcol = Data.Read(nameof(SupportPlateBoltsNcol), SupportPlateBoltsNcol);
      SupportPlateBoltsNrow = Data.Read(nameof(SupportPlateBoltsNrow), SupportPlateBoltsNrow);
      SupportPlateBoltsSpaH = Data.Read(nameof(SupportPlateBoltsSpaH), SupportPlateBoltsSpaH);
      SupportPlateBoltsSpaV = Data.Read(nameof(SupportPlateBoltsSpaV), SupportPlateBoltsSpaV);
      SupSidePlateLev = Data.Read(nameof(SupSidePlateLev), SupSidePlateLev);
      SupSidePlateLeh = Data.Read(nameof(SupSidePlateLeh), SupSidePlateLeh);
      SupportPlateBoltsBoltHT = (HoleTypes)Data.Read(nameof(SupportPlateBoltsBoltHT), (int)SupportPlateBoltsBoltHT);
      SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read(nameof(SupportPlateBoltsBoltVertSlot), (int)SupportPlateBoltsBoltVertSlot);
      SupSidePlateBoltHT = (HoleTypes)Data.Read(nameof(SupSidePlateBoltHT), (int)SupSidePlateBoltHT);
      SupSidePlateBoltVertSlot = (SlotDirection)Data.Read(nameof(SupSidePlateBoltVertSlot), (int)SupSidePlateBoltVertSlot);
    }
    /// <summary>
    /// Gives the text shown for one editable variable. Only location 0 is handled; any other
    /// location, or a VariableName with no case, throws ArgumentException. Each VariableName maps
    /// to an ID, e.g. 2 maps to 22; if that ID is inactive the switch breaks and an invalid result
    /// is returned. Lengths are converted to the unit system before formatting, and enums use their
    /// localized descriptions.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      switch (Location)
      {
        // The default comes first, but a C# switch matches by value, not position, so this only
        // catches locations other than 0.
        default:
          throw new  ArgumentException();
        case 0:
            switch (VariableName)
          {
            // VariableName 86 is the horizontal eccentricity, ID 7.
            case 86:
              if (IsActive(7))
                return new EditionVariableData(7, ConnEccHrz.ToUnitSystem().ToSmartString());
              break;
            case 15:
              if (IsActive(3))
                return new EditionVariableData(3, BeamSection);
              break;
            case 16:
              if (IsActive(4))
                return new EditionVariableData(4, BeamPlateMaterial);
              break;
            case 12:
              if (IsActive(5))
                return new EditionVariableData(5, SkewAngle.ToSmartString());
              break;
            case 13:
              if (IsActive(6))
                return new EditionVariableData(6, SlopeAngle.ToSmartString());
              break;
            case 14:
              if (IsActive(8))
                return new EditionVariableData(8, Setback.ToUnitSystem().ToSmartString());
              break;
            case 35:
              if (IsActive(9))
                return new EditionVariableData(9, SupportSection);
              break;
            case 36:
              if (IsActive(10))
                return new EditionVariableData(10, SupportPlateMaterial);
              break;
            case 53:
              if (IsActive(11))
                return new EditionVariableData(11, Angle);
              break;
            case 54:
              if (IsActive(12))
                return new EditionVariableData(12, CangleMaterial);
              break;
            case 6:
              if (IsActive(18))
                return new EditionVariableData(18, BeamPlateBoltsBolt);
              break;
            case 2:
              if (IsActive(22))
                return new EditionVariableData(22, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
              break;
            case 1:
              if (IsActive(23))
                return new EditionVariableData(23, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
              break;
            case 4:
              if (IsActive(24))
                return new EditionVariableData(24, BeamSidePlateLev.ToUnitSystem().ToSmartString());
              break;
            case 5:
              if (IsActive(25))
                return new EditionVariableData(25, BeamSidePlateLeh.ToUnitSystem().ToSmartString());
              break;
            case 7:
              if (IsActive(26))
                return new EditionVariableData(26,
                  LanguageReport.Description(BeamPlateBoltsBoltHT));
              break;
            case 8:
              if (IsActive(27))
                return new EditionVariableData(27,
                  LanguageReport.Description(BeamPlateBoltsBoltVertSlot));
              break;
            case 9:
              if (IsActive(28))
                return new EditionVariableData(28,
                  LanguageReport.Description(BeamSidePlateBoltHT));
              break;
            case 10:
              if (IsActive(29))
                return new EditionVariableData(29,
                  LanguageReport.Description(BeamSidePlateBoltVertSlot));
              break;
            case 30:
              if (IsActive(30))
                return new EditionVariableData(30, SupportPlateBoltsBolt);
              break;
            case 26:
              if (IsActive(34))
                return new EditionVariableData(34, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
              break;
            case 25:
              if (IsActive(35))
                return new EditionVariableData(35, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
              break;
            case 28:
              if (IsActive(36))
                return new EditionVariableData(36, SupSidePlateLev.ToUnitSystem().ToSmartString());
              break;
            case 29:
              if (IsActive(37))
                return new EditionVariableData(37, SupSidePlateLeh.ToUnitSystem().ToSmartString());
              break;
            case 31:
              if (IsActive(38))
                return new EditionVariableData(38,LanguageReport.Description(SupportPlateBoltsBoltHT));
              break;
            case 32:
              if (IsActive(39))
                return new EditionVariableData(39,LanguageReport.Description(SupportPlateBoltsBoltVertSlot));
              break;
            case 33:
              if (IsActive(40))
                return new EditionVariableData(40,LanguageReport.Description(SupSidePlateBoltHT));
              break;
            case 34:
              if (IsActive(41))
                return new EditionVariableData(41,LanguageReport.Description(SupSidePlateBoltVertSlot));
              break;
            default:
              throw new ArgumentException();
          }
          // Reached only when the requested variable is inactive.
          break;
      }
      return EditionVariableData.CreateAsInvalid();
    }
    // Model Data Assignation overriden method
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      // Model Data
      var mj = ModelJoint as IModelJointGirderBeam;

      // Each value is taken only when the model joint has a beam; without one, the current values
      // stay.
      if (mj.Beam != null)
        BeamSection = mj.Beam.Section;
      if (mj.Beam != null) 
        BeamPlateMaterial = mj.Beam.Material;
      if (mj.Beam != null) 
        SkewAngle = mj.Beam.SkewAngle;
      if (mj.Beam != null) 
        SlopeAngle = mj.Beam.SlopeAngle;
      // The model setback becomes a Quantity shaped like the current Setback.
      if (mj.Beam != null) 
        Setback = Quantity.FromSample(mj.Beam.SetBack, Setback);
      // The girder supplies the support section and material, each guarded separately against a
      // missing girder.
      if (mj.Girder != null) 
        SupportSection = mj.Girder.Section;
      if (mj.Girder != null) 
        SupportPlateMaterial = mj.Girder.Material;
    }

    /// <summary>
    /// True only for an I-shaped support, so a channel support, which HasError accepts, gives
    /// false.
    /// </summary>
    public bool CnxClipAngleGirderBolt_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.IBeam);
    }
    
    /// <summary>
    /// The double and single support-bolt views are complementary: exactly one of these two helpers
    /// is true for any value of Double.
    /// </summary>
    public bool CnxClipAngleSupBoltDoub_Visible()
    {
      return Double;
    }
    public bool CnxClipAngleSupBoltSing_Visible()
    {
      return !Double;
    }

    /// <summary>
    /// Agrees with IsActive for ID 17.
    /// </summary>
    public bool DistTopEdge_Visible()
    {
      return PosC == ConnectionPosition.Top;
    }
    /// <summary>
    /// Every failing check is collected instead of stopping at the first, so a joint that is
    /// neither prismatic nor symmetric reports both 11 and 13. The result is true only when the
    /// list is empty.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      var mj = ModelJoint as IModelJointGirderBeam;
      var lerrors = new List<int>();
      if (!mj.AreMembersPrismatic)
        lerrors.Add(11);
      if (!mj.AreSymmetricFlangesMembers)
        lerrors.Add(13);

      Errors = lerrors.ToArray();
      return lerrors.Count == 0;
    }

    // descriptors
    [Descriptor] public LoadsV2Ax Loads { get; private set; }

    /// <summary>
    /// Each descriptor from here on carries an ID in declaration order: ShearedEdges is 2,
    /// BeamSection 3, and so on up to SupSidePlateBoltVertSlot as 41; the switches throughout the
    /// class use this numbering.
    /// </summary>
    [Descriptor] public bool ShearedEdges { get; set; }
    [Descriptor] public string BeamSection { get; set; }
    [Descriptor] public string BeamPlateMaterial { get; set; }
    [Descriptor] public double SkewAngle { get; set; }
    [Descriptor] public double SlopeAngle { get; set; }
    [Descriptor] public Quantity ConnEccHrz { get; set; }
    [Descriptor] public Quantity Setback { get; set; }
    [Descriptor] public string SupportSection { get; set; }
    [Descriptor] public string SupportPlateMaterial { get; set; }
    [Descriptor] public string Angle { get; set; }
    [Descriptor] public string CangleMaterial { get; set; }
    [Descriptor] public bool ShortSideOnBeam { get; set; }
    /// <summary>
    /// Controls whether Clearance (ID 15) is active and which support-bolt visibility helper
    /// returns true.
    /// </summary>
    [Descriptor] public bool Double { get; set; }
    [Descriptor] public Quantity Clearance { get; set; }
    /// <summary>
    /// Only the top position makes DistTopEdge active and visible.
    /// </summary>
    [Descriptor] public ConnectionPosition PosC { get; set; }
    [Descriptor] public Quantity DistTopEdge { get; set; }
    [Descriptor] public string BeamPlateBoltsBolt { get; set; }
    /// <summary>
    /// Accepted range is 0.15 to 0.45 inclusive; AssingData passes it to the design parameters
    /// rather than the joint.
    /// </summary>
    [Descriptor] public double BeamPlateBoltSlidingCoe { get; set; }
    [Descriptor] public int BeamPlateBoltsNcol { get; set; }
    /// <summary>
    /// Must be at least 2 to pass HasError.
    /// </summary>
    [Descriptor] public int BeamPlateBoltsNrow { get; set; }
    [Descriptor] public Quantity BeamPlateBoltsSpaH { get; set; }
    [Descriptor] public Quantity BeamPlateBoltsSpaV { get; set; }
    [Descriptor] public Quantity BeamSidePlateLev { get; set; }
    [Descriptor] public Quantity BeamSidePlateLeh { get; set; }
    /// <summary>
    /// A short or long slot here activates the slot direction on the next line (ID 27).
    /// </summary>
    [Descriptor] public HoleTypes BeamPlateBoltsBoltHT { get; set; }
    [Descriptor] public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
    [Descriptor] public HoleTypes BeamSidePlateBoltHT { get; set; }
    [Descriptor] public SlotDirection BeamSidePlateBoltVertSlot { get; set; }
    [Descriptor] public string SupportPlateBoltsBolt { get; set; }
    /// <summary>
    /// Same range and routing as the beam-side coefficient.
    /// </summary>
    [Descriptor] public double SupportPlateBoltSlidingCoe { get; set; }
    [Descriptor] public int SupportPlateBoltsNcol { get; set; }
    [Descriptor] public int SupportPlateBoltsNrow { get; set; }
    [Descriptor] public Quantity SupportPlateBoltsSpaH { get; set; }
    [Descriptor] public Quantity SupportPlateBoltsSpaV { get; set; }
    [Descriptor] public Quantity SupSidePlateLev { get; set; }
    [Descriptor] public Quantity SupSidePlateLeh { get; set; }
    /// <summary>
    /// Short or long slots activate the support-side slot direction, ID 39.
    /// </summary>
    [Descriptor] public HoleTypes SupportPlateBoltsBoltHT { get; set; }
    [Descriptor] public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
    [Descriptor] public HoleTypes SupSidePlateBoltHT { get; set; }
    [Descriptor] public SlotDirection SupSidePlateBoltVertSlot { get; set; }
  }
}
