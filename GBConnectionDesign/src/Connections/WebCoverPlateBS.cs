/*
 * Models a bolted beam splice made of shear web plate(s) as a set of design inputs, each numbered
 * by an integer ID, and moves those inputs between the descriptor properties, a design joint, a
 * structural model joint and a persistence store. The ID scheme ties the methods together:
 * VariableName labels each ID, HasError validates it, and IsActive decides whether it counts.
 * EqualData, AcquireData and ObtainEditionVariableData all check IsActive before they touch the
 * matching property. AssingData pushes every input into a BSShearPlateJoint and
 * DesignParametersGB, AcquireData reads the active ones back, and Save and Load round-trip them by
 * key. A database handle, captured in the constructor, supplies defaults and resolves section,
 * material and bolt names.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using GBConnectionDesign.LanguageStrings;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units; 

namespace GBConnectionDesign.Connections
{
  /// <summary>
  /// Registers the connection with the framework under an identifier, abbreviation, help page and
  /// GUID, and binds it to beam-splice model joints and to BSShearPlateJoint design with GB design
  /// parameters. IDs 2 to 41 used throughout the class follow the descriptor properties below in
  /// declaration order, starting from ShearedEdges, so inserting or reordering a property shifts
  /// every ID in every switch.
  /// </summary>
  [ConnectionDesignFramework.Registry.Connection("Bentley.GB.WebCoverPlateBS", "WCP", "GBWebCoverPlateBS.html", "{E32DCE61-B422-4C53-AEFA-1304F09786AB}")]
  [GBConnection("Shear", "BeamSplice", "Shear web plate(s)")]
  [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamMomentGB))]
  [Design(typeof(BSShearPlateJoint), typeof(DesignParametersGB))]
  public class WebCoverPlateBS : SteelConnection, IWebCoverPlateBS
  {
    /// <summary>
    /// Database used to seed defaults, to validate names in HasError and to turn stored names into
    /// section, material and bolt objects in AssingData; it must be set before any of those run.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Load set for the connection; it is created once in the constructor, is not reset by
    /// ResetToDefaults, and is copied and persisted separately from the other inputs under the key
    /// "Loads".
    /// </summary>
    [Descriptor]
    public LoadsV2Ax Loads { get; private set; }

    /// <summary>
    /// Not sent to the joint; AssingData hands this flag to the design parameters only, and
    /// AcquireData never reads it back.
    /// </summary>
    [Descriptor]
    public bool ShearedEdges { get; set; }
    /// <summary>
    /// Like ShearedEdges, this goes only to the design parameters and is never acquired from the
    /// joint.
    /// </summary>
    [Descriptor]
    public bool SeismicProvisions { get; set; }
    [Descriptor]
    public bool CenteredMembers { get; set; }
    /// <summary>
    /// Gap passed to the joint as Setback; HasError accepts zero but rejects negative values,
    /// unlike the other lengths, which must be strictly positive.
    /// </summary>
    [Descriptor]
    public Quantity Setback { get; set; }
    /// <summary>
    /// Section name of the left member, looked up in the database by name; HasError requires it to
    /// resolve to an I-shaped section.
    /// </summary>
    [Descriptor]
    public string LMemberSection { get; set; }
    [Descriptor]
    public string LMemberPlateMaterial { get; set; }
    /// <summary>
    /// ID 8; IsActive always reports it inactive, so it is never compared, acquired or offered for
    /// editing, although AssingData and AssignModelData still set it.
    /// </summary>
    [Descriptor]
    public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
    [Descriptor]
    public string RMemberSection { get; set; }
    [Descriptor]
    public string RMemberPlateMaterial { get; set; }
    /// <summary>
    /// ID 11, the right-hand counterpart of LeftBeamFlangePosition, and likewise always inactive.
    /// </summary>
    [Descriptor]
    public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
    /// <summary>
    /// Plate thickness; it is shared by both sides and sent to the joint as PlateThickness.
    /// </summary>
    [Descriptor]
    public Quantity PlateTp { get; set; }
    /// <summary>
    /// Material of the plate(s); despite the left-side prefix it is the single plate material,
    /// edited from both locations in ObtainEditionVariableData and sent to the joint as
    /// PlateMaterial.
    /// </summary>
    [Descriptor]
    public string LPlateMaterial { get; set; }
    /// <summary>
    /// When true, every right-side ID from 30 to 41 is inactive, so those values are ignored for
    /// equality, acquisition and editing, though AssingData still passes them to the joint.
    /// </summary>
    [Descriptor]
    public bool SymmetricalConnection { get; set; }
    /// <summary>
    /// Passed to the joint as DoublePlate.
    /// </summary>
    [Descriptor]
    public bool PlateNp { get; set; }
    /// <summary>
    /// Passed to the joint as PosOfConnection; DistTopEdge (ID 17) is active only when this is
    /// ConnectionPosition.Top.
    /// </summary>
    [Descriptor]
    public ConnectionPosition PosC { get; set; }
    [Descriptor]
    public Quantity DistTopEdge { get; set; }
    [Descriptor]
    public string LMemberPlateBoltsBolt { get; set; }
    /// <summary>
    /// Number of left bolt columns; horizontal spacing (ID 21) becomes active only when this
    /// exceeds 1.
    /// </summary>
    [Descriptor]
    public int LMemberPlateBoltsNcol { get; set; }
    /// <summary>
    /// Number of left bolt rows; HasError requires at least 2.
    /// </summary>
    [Descriptor]
    public int LMemberPlateBoltsNrow { get; set; }
    [Descriptor]
    public Quantity LMemberPlateBoltsSpaH { get; set; }
    [Descriptor]
    public Quantity LMemberPlateBoltsSpaV { get; set; }
    [Descriptor]
    public Quantity LPlateLev { get; set; }
    [Descriptor]
    public Quantity LPlateLeh { get; set; }
    [Descriptor]
    public HoleTypes LMemberPlateBoltsBoltHT { get; set; }
    /// <summary>
    /// Slot direction for left member holes; it is active only when LMemberPlateBoltsBoltHT is a
    /// short or long slot.
    /// </summary>
    [Descriptor]
    public SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }
    [Descriptor]
    public HoleTypes LPlateBoltsBoltHT { get; set; }
    /// <summary>
    /// Slot direction for left plate holes; it is active only when LPlateBoltsBoltHT is a short or
    /// long slot.
    /// </summary>
    [Descriptor]
    public SlotDirection LPlateBoltsBoltVertSlot { get; set; }
    /// <summary>
    /// Sent to the joint as LeftLongDistToEdge; HasError requires a positive value.
    /// </summary>
    [Descriptor]
    public Quantity efL { get; set; }
    [Descriptor]
    public string RMemberPlateBoltsBolt { get; set; }
    [Descriptor]
    public int RMemberPlateBoltsNcol { get; set; }
    [Descriptor]
    public int RMemberPlateBoltsNrow { get; set; }
    [Descriptor]
    public Quantity RMemberPlateBoltsSpaH { get; set; }
    [Descriptor]
    public Quantity RMemberPlateBoltsSpaV { get; set; }
    [Descriptor]
    public Quantity RPlateLev { get; set; }
    [Descriptor]
    public Quantity RPlateLeh { get; set; }
    [Descriptor]
    public HoleTypes RMemberPlateBoltsBoltHT { get; set; }
    [Descriptor]
    public SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }
    [Descriptor]
    public HoleTypes RPlateBoltsBoltHT { get; set; }
    [Descriptor]
    public SlotDirection RPlateBoltsBoltVertSlot { get; set; }
    /// <summary>
    /// Right-side counterpart of efL, sent as RightLongDistToEdge; like every right-side input it
    /// is inactive when the connection is symmetrical.
    /// </summary>
    [Descriptor]
    public Quantity efR { get; set; }

    /// <summary>
    /// Copies the load set, which CopyDataTo does not handle field by field; Target.Loads must
    /// already exist.
    /// </summary>
    private void CopySpreadsheetsTo(IWebCoverPlateBS Target)
    {
      Loads.CopyDataTo(Target.Loads);
    }

    /// <summary>
    /// Sets the base defaults, then this class's defaults. It calls base.ResetToDefaults directly,
    /// not the override, so it does not recurse. With these values only one column and Standard
    /// holes exist, PosC is centred and the connection is symmetrical, so IDs 17, 21, 26, 28 and 30
    /// to 41 all start inactive.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      // Must run first so the values assigned below are not overwritten by the base defaults.
      base.ResetToDefaults();

      ShearedEdges = true;
      SeismicProvisions = false;
      CenteredMembers = true;
      Setback = Quantity.ParsePersistenceString("0 mm");
      // The name defaults come from the database's default entries, which is why mDatabase must be
      // assigned before this method runs.
      LMemberSection = mDatabase.Sections.DefaultI.Name;
      LMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      LeftBeamFlangePosition = BuiltUpIFlangePosition.Bottom;
      RMemberSection = mDatabase.Sections.DefaultI.Name;
      RMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      RightBeamFlangePosition = BuiltUpIFlangePosition.Bottom;
      PlateTp = Quantity.ParsePersistenceString("10 mm");
      LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      SymmetricalConnection = true;
      PlateNp = true;
      PosC = ConnectionPosition.CenterLocated;
      DistTopEdge = Quantity.ParsePersistenceString("50 mm");
      LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
      LMemberPlateBoltsNcol = 1;
      LMemberPlateBoltsNrow = 3;
      LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("60 mm");
      LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
      LPlateLev = Quantity.ParsePersistenceString("40 mm");
      LPlateLeh = Quantity.ParsePersistenceString("50 mm");
      LMemberPlateBoltsBoltHT = HoleTypes.Standard;
      LMemberPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
      LPlateBoltsBoltHT = HoleTypes.Standard;
      LPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
      efL = Quantity.ParsePersistenceString("50 mm");
      RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
      RMemberPlateBoltsNcol = 1;
      RMemberPlateBoltsNrow = 3;
      RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("60 mm");
      RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
      RPlateLev = Quantity.ParsePersistenceString("40 mm");
      RPlateLeh = Quantity.ParsePersistenceString("50 mm");
      RMemberPlateBoltsBoltHT = HoleTypes.Standard;
      RMemberPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
      RPlateBoltsBoltHT = HoleTypes.Standard;
      RPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
      efR = Quantity.ParsePersistenceString("50 mm");
    }

    /// <summary>
    /// Reports 42 entries, while VariableName names IDs 1 to 41; any ID outside that range yields
    /// an empty label.
    /// </summary>
    protected override int GetDataCount()
    {
      return 42;
    }

    /// <summary>
    /// Maps an ID to its localized label. The left and right groups reuse the same labels, for
    /// example IDs 6 and 9 or IDs 18 and 30, so a label alone does not tell the sides apart.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1: return GBStrings.LABEL_RCL_0000000B;
        case 2: return GBStrings.LABEL_RCL_0000004D;
        case 3: return GBStrings.LABEL_RCL_000000A0;
        case 4: return GBStrings.LABEL_RCL_00000073;
        case 5: return GBStrings.LABEL_RCL_000000BE;
        case 6: return GBStrings.LABEL_RCL_0000001A;
        case 7: return GBStrings.LABEL_RCL_0000001F;
        case 8: return GBStrings.LABEL_RCL_00000159;
        case 9: return GBStrings.LABEL_RCL_0000001A;
        case 10: return GBStrings.LABEL_RCL_0000001F;
        case 11: return GBStrings.LABEL_RCL_00000159;
        case 12: return GBStrings.LABEL_RCL_000000BF;
        case 13: return GBStrings.LABEL_RCL_0000001F;
        case 14: return GBStrings.LABEL_RCL_0000015A;
        case 15: return GBStrings.LABEL_RCL_0000012F;
        case 16: return GBStrings.LABEL_RCL_0000015B;
        case 17: return GBStrings.LABEL_RCL_0000015C;
        case 18: return GBStrings.LABEL_RCL_0000005D;
        case 19: return GBStrings.LABEL_RCL_0000015D;
        case 20: return GBStrings.LABEL_RCL_0000015E;
        case 21: return GBStrings.LABEL_RCL_0000015F;
        case 22: return GBStrings.LABEL_RCL_00000160;
        case 23: return GBStrings.LABEL_RCL_00000161;
        case 24: return GBStrings.LABEL_RCL_00000162;
        case 25: return GBStrings.LABEL_RCL_00000065;
        case 26: return GBStrings.LABEL_RCL_00000066;
        case 27: return GBStrings.LABEL_RCL_000000CB;
        case 28: return GBStrings.LABEL_RCL_000000CC;
        case 29: return GBStrings.LABEL_RCL_00000163;
        case 30: return GBStrings.LABEL_RCL_0000005D;
        case 31: return GBStrings.LABEL_RCL_00000164;
        case 32: return GBStrings.LABEL_RCL_00000165;
        case 33: return GBStrings.LABEL_RCL_00000166;
        case 34: return GBStrings.LABEL_RCL_00000167;
        case 35: return GBStrings.LABEL_RCL_00000168;
        case 36: return GBStrings.LABEL_RCL_00000169;
        case 37: return GBStrings.LABEL_RCL_00000065;
        case 38: return GBStrings.LABEL_RCL_00000066;
        case 39: return GBStrings.LABEL_RCL_000000CB;
        case 40: return GBStrings.LABEL_RCL_000000CC;
        case 41: return GBStrings.LABEL_RCL_0000016A;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Returns an error code for an invalid input ID, or null when the ID has no problem or has no
    /// check at all, such as the enums and booleans. For name inputs the checks run in a fixed
    /// order: empty or whitespace, then not found in the database, then wrong kind. This way the
    /// database is never queried with a blank name.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
        case 5:
          // Zero passes here; for example a "0 mm" setback, the default, is valid, while a
          // negative one is not.
          if (Setback.ToDouble() < 0.0) return 26;
          break;
        case 6:
          if (string.IsNullOrWhiteSpace(LMemberSection)) return 40;
          if (mDatabase.Sections[LMemberSection] == null) return 41;
          // A section that exists but is not an I-beam fails here after the existence checks have
          // passed.
          if (!MatchesShape(LMemberSection, SectionShapes.IBeam)) return 22;
          break;
        case 7:
          if (string.IsNullOrWhiteSpace(LMemberPlateMaterial)) return 40;
          if (mDatabase.Materials[LMemberPlateMaterial] == null) return 41;
          if (!ValidMaterial(LMemberPlateMaterial)) return 32;
          break;
        case 8:
          // IDs 8 and 11 repeat the member shape test, returning a different code than IDs 6 and 9
          // for the same condition.
          if (!MatchesShape(LMemberSection, SectionShapes.IBeam)) return 16;
          break;
        case 9:
          if (string.IsNullOrWhiteSpace(RMemberSection)) return 40;
          if (mDatabase.Sections[RMemberSection] == null) return 41;
          if (!MatchesShape(RMemberSection, SectionShapes.IBeam)) return 22;
          break;
        case 10:
          if (string.IsNullOrWhiteSpace(RMemberPlateMaterial)) return 40;
          if (mDatabase.Materials[RMemberPlateMaterial] == null) return 41;
          if (!ValidMaterial(RMemberPlateMaterial)) return 32;
          break;
        case 11:
          if (!MatchesShape(RMemberSection, SectionShapes.IBeam)) return 16;
          break;
        case 12:
          if (PlateTp.ToDouble() <= 0.0) return 27;
          break;
        case 13:
          if (string.IsNullOrWhiteSpace(LPlateMaterial)) return 40;
          if (mDatabase.Materials[LPlateMaterial] == null) return 41;
          if (!ValidMaterial(LPlateMaterial)) return 32;
          break;
        case 17:
          if (DistTopEdge.ToDouble() <= 0.0) return 27;
          break;
        case 18:
          if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt)) return 40;
          if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null) return 41;
          if (!ValidBolt(LMemberPlateBoltsBolt)) return 34;
          break;
        case 19:
          if (LMemberPlateBoltsNcol <= 0) return 27;
          break;
        case 20:
          // One row is rejected, so a value of 1 or less fails and 2 is the smallest accepted row
          // count.
          if (LMemberPlateBoltsNrow <= 1) return 23;
          break;
        case 21:
          if (LMemberPlateBoltsSpaH.ToDouble() <= 0.0) return 27;
          break;
        case 22:
          if (LMemberPlateBoltsSpaV.ToDouble() <= 0.0) return 27;
          break;
        case 23:
          if (LPlateLev.ToDouble() <= 0.0) return 27;
          break;
        case 24:
          if (LPlateLeh.ToDouble() <= 0.0) return 27;
          break;
        case 29:
          if (efL.ToDouble() <= 0.0) return 27;
          break;
        case 30:
          if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt)) return 40;
          if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null) return 41;
          if (!ValidBolt(RMemberPlateBoltsBolt)) return 34;
          break;
        case 31:
          if (RMemberPlateBoltsNcol <= 0) return 27;
          break;
        case 32:
          if (RMemberPlateBoltsNrow <= 1) return 23;
          break;
        case 33:
          if (RMemberPlateBoltsSpaH.ToDouble() <= 0.0) return 27;
          break;
        case 34:
          if (RMemberPlateBoltsSpaV.ToDouble() <= 0.0) return 27;
          break;
        case 35:
          if (RPlateLev.ToDouble() <= 0.0) return 27;
          break;
        case 36:
          if (RPlateLeh.ToDouble() <= 0.0) return 27;
          break;
        case 41:
          if (efR.ToDouble() <= 0.0) return 27;
          break;
      }

      return null;
    }

    /// <summary>
    /// Stores the database before assigning defaults, because the defaults read section, material
    /// and bolt names from it; Loads is created afterwards and is left untouched by the defaults.
    /// </summary>
    public WebCoverPlateBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      mDatabase = Database;
      AssignDefaultVariablesValue();

      Loads = new LoadsV2Ax("Loads");
    }

    /// <summary>
    /// Copies every input to Target without regard to IsActive, then the load set. Target must
    /// implement IWebCoverPlateBS, or the cast yields null and the first assignment fails.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
      base.CopyDataTo(Target);

      var aux = Target as IWebCoverPlateBS;

      aux.ShearedEdges = ShearedEdges;
      aux.SeismicProvisions = SeismicProvisions;
      aux.CenteredMembers = CenteredMembers;
      aux.Setback = Setback;
      aux.LMemberSection = LMemberSection;
      aux.LMemberPlateMaterial = LMemberPlateMaterial;
      aux.LeftBeamFlangePosition = LeftBeamFlangePosition;
      aux.RMemberSection = RMemberSection;
      aux.RMemberPlateMaterial = RMemberPlateMaterial;
      aux.RightBeamFlangePosition = RightBeamFlangePosition;
      aux.PlateTp = PlateTp;
      aux.LPlateMaterial = LPlateMaterial;
      aux.SymmetricalConnection = SymmetricalConnection;
      aux.PlateNp = PlateNp;
      aux.PosC = PosC;
      aux.DistTopEdge = DistTopEdge;
      aux.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
      aux.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
      aux.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
      aux.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
      aux.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
      aux.LPlateLev = LPlateLev;
      aux.LPlateLeh = LPlateLeh;
      aux.LMemberPlateBoltsBoltHT = LMemberPlateBoltsBoltHT;
      aux.LMemberPlateBoltsBoltVertSlot = LMemberPlateBoltsBoltVertSlot;
      aux.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
      aux.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
      aux.efL = efL;
      aux.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
      aux.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
      aux.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
      aux.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
      aux.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
      aux.RPlateLev = RPlateLev;
      aux.RPlateLeh = RPlateLeh;
      aux.RMemberPlateBoltsBoltHT = RMemberPlateBoltsBoltHT;
      aux.RMemberPlateBoltsBoltVertSlot = RMemberPlateBoltsBoltVertSlot;
      aux.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
      aux.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
      aux.efR = efR;

      CopySpreadsheetsTo(aux);
    }
    
    /// <summary>
    /// Decides which inputs count in the current state; IDs not listed here defer to the base
    /// class. Example: with SymmetricalConnection false and RMemberPlateBoltsNcol 1, ID 33 is
    /// inactive because one column has no horizontal spacing, while ID 32 is active.
    /// </summary>
    public override bool IsActive(int ID)
    {
      switch (ID)
      {
        // Both flange positions are always inactive regardless of state.
        case 8: return false;
        case 11: return false;
        case 17: return PosC == ConnectionPosition.Top;
        case 21: return LMemberPlateBoltsNcol > 1;
        case 26: return LMemberPlateBoltsBoltHT == HoleTypes.ShortSlot || LMemberPlateBoltsBoltHT == HoleTypes.LongSlot;
        case 28: return LPlateBoltsBoltHT == HoleTypes.ShortSlot || LPlateBoltsBoltHT == HoleTypes.LongSlot;
        case 30: return !SymmetricalConnection;
        case 31: return !SymmetricalConnection;
        case 32: return !SymmetricalConnection;
        case 33: return !SymmetricalConnection && RMemberPlateBoltsNcol > 1;
        case 34: return !SymmetricalConnection;
        case 35: return !SymmetricalConnection;
        case 36: return !SymmetricalConnection;
        case 37: return !SymmetricalConnection;
        case 38: return !SymmetricalConnection && (RMemberPlateBoltsBoltHT == HoleTypes.ShortSlot || RMemberPlateBoltsBoltHT == HoleTypes.LongSlot);
        case 39: return !SymmetricalConnection;
        case 40: return !SymmetricalConnection && (RPlateBoltsBoltHT == HoleTypes.ShortSlot || RPlateBoltsBoltHT == HoleTypes.LongSlot);
        case 41: return !SymmetricalConnection;
      }

      return base.IsActive(ID);
    }

    /// <summary>
    /// Two connections are equal when Other is the same class and every input that is active on
    /// this instance matches. Inactive inputs are skipped, so two symmetrical connections that
    /// differ only in right-side bolts compare equal. Neither Loads nor ID 1 is compared here.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
      if (!(Other is WebCoverPlateBS))
      {
        return false;
      }

      var aux = Other as WebCoverPlateBS;

      // IsActive is evaluated on this instance, not on Other; a difference in symmetry is still
      // caught by the ID 14 check before the right-side checks run.
      if (IsActive(2) && aux.ShearedEdges != ShearedEdges) return false;
      if (IsActive(3) && aux.SeismicProvisions != SeismicProvisions) return false;
      if (IsActive(4) && aux.CenteredMembers != CenteredMembers) return false;
      if (IsActive(5) && aux.Setback != Setback) return false;
      // Names are compared case-insensitively, so "hw300" and "HW300" count as the same section.
      if (IsActive(6) && !aux.LMemberSection.Equals(LMemberSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(7) && !aux.LMemberPlateMaterial.Equals(LMemberPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(8) && aux.LeftBeamFlangePosition != LeftBeamFlangePosition) return false;
      if (IsActive(9) && !aux.RMemberSection.Equals(RMemberSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(10) && !aux.RMemberPlateMaterial.Equals(RMemberPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(11) && aux.RightBeamFlangePosition != RightBeamFlangePosition) return false;
      if (IsActive(12) && aux.PlateTp != PlateTp) return false;
      if (IsActive(13) && !aux.LPlateMaterial.Equals(LPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(14) && aux.SymmetricalConnection != SymmetricalConnection) return false;
      if (IsActive(15) && aux.PlateNp != PlateNp) return false;
      if (IsActive(16) && aux.PosC != PosC) return false;
      if (IsActive(17) && aux.DistTopEdge != DistTopEdge) return false;
      if (IsActive(18) && !aux.LMemberPlateBoltsBolt.Equals(LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(19) && aux.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol) return false;
      if (IsActive(20) && aux.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow) return false;
      if (IsActive(21) && aux.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH) return false;
      if (IsActive(22) && aux.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV) return false;
      if (IsActive(23) && aux.LPlateLev != LPlateLev) return false;
      if (IsActive(24) && aux.LPlateLeh != LPlateLeh) return false;
      if (IsActive(25) && aux.LMemberPlateBoltsBoltHT != LMemberPlateBoltsBoltHT) return false;
      if (IsActive(26) && aux.LMemberPlateBoltsBoltVertSlot != LMemberPlateBoltsBoltVertSlot) return false;
      if (IsActive(27) && aux.LPlateBoltsBoltHT != LPlateBoltsBoltHT) return false;
      if (IsActive(28) && aux.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot) return false;
      if (IsActive(29) && aux.efL != efL) return false;
      if (IsActive(30) && !aux.RMemberPlateBoltsBolt.Equals(RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(31) && aux.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol) return false;
      if (IsActive(32) && aux.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow) return false;
      if (IsActive(33) && aux.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH) return false;
      if (IsActive(34) && aux.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV) return false;
      if (IsActive(35) && aux.RPlateLev != RPlateLev) return false;
      if (IsActive(36) && aux.RPlateLeh != RPlateLeh) return false;
      if (IsActive(37) && aux.RMemberPlateBoltsBoltHT != RMemberPlateBoltsBoltHT) return false;
      if (IsActive(38) && aux.RMemberPlateBoltsBoltVertSlot != RMemberPlateBoltsBoltVertSlot) return false;
      if (IsActive(39) && aux.RPlateBoltsBoltHT != RPlateBoltsBoltHT) return false;
      if (IsActive(40) && aux.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot) return false;
      if (IsActive(41) && aux.efR != efR) return false;
      return true;
    }
    
    /// <summary>
    /// Fills the design joint from the inputs, resolving names to database objects. Joint must be a
    /// BSShearPlateJoint; DesignParameters may be absent or of another type, in which case the
    /// design-parameter assignments are skipped. Right-side values are sent even when the
    /// connection is symmetrical.
    /// </summary>
    public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
    {
      var jnt = Joint as BSShearPlateJoint;
      var designP = DesignParameters as DesignParametersGB;

      jnt.SymmetricalConnection = SymmetricalConnection;
      jnt.LeftBeamSection = mDatabase.Sections[LMemberSection];
      jnt.RightBeamSection = mDatabase.Sections[RMemberSection];
      // Both sides are always treated as bolted.
      jnt.LeftBeamConnectionType = ConnectionTypes.Bolted;
      jnt.RightBeamConnectionType = ConnectionTypes.Bolted;
      if (designP != null) designP.HasOppositeConnection = true;
      jnt.DoublePlate = PlateNp;
      jnt.LeftBeamMaterial = mDatabase.Materials[LMemberPlateMaterial];
      jnt.RightBeamMaterial = mDatabase.Materials[RMemberPlateMaterial];
      jnt.CenteredMembers = CenteredMembers;
      jnt.Setback = Setback.ToDouble();
      jnt.PosOfConnection = PosC;
      jnt.DistTopEdge = DistTopEdge.ToDouble();
      jnt.LeftPlateBeamNcol = LMemberPlateBoltsNcol;
      jnt.LeftPlateBeamNrow = LMemberPlateBoltsNrow;
      jnt.LeftPlateBeamSpaH = LMemberPlateBoltsSpaH.ToDouble();
      jnt.LeftPlateBeamSpaV = LMemberPlateBoltsSpaV.ToDouble();
      jnt.LeftPlateBeamLeV = LPlateLev.ToDouble();
      jnt.LeftPlateBeamLeH = LPlateLeh.ToDouble();
      jnt.LeftBeamBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
      jnt.LeftBeamHoleType = LMemberPlateBoltsBoltHT;
      jnt.LeftBeamVertSlot = LMemberPlateBoltsBoltVertSlot;
      jnt.LeftPlateBeamHoleType = LPlateBoltsBoltHT;
      jnt.LeftPlateBeamVertSlot = LPlateBoltsBoltVertSlot;
      jnt.LeftLongDistToEdge = efL.ToDouble();
      jnt.RightPlateBeamNcol = RMemberPlateBoltsNcol;
      jnt.RightPlateBeamNrow = RMemberPlateBoltsNrow;
      jnt.RightPlateBeamSpaH = RMemberPlateBoltsSpaH.ToDouble();
      jnt.RightPlateBeamSpaV = RMemberPlateBoltsSpaV.ToDouble();
      jnt.RightPlateBeamLeV = RPlateLev.ToDouble();
      jnt.RightPlateBeamLeH = RPlateLeh.ToDouble();
      jnt.RightBeamBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
      jnt.RightBeamHoleType = RMemberPlateBoltsBoltHT;
      jnt.RightBeamVertSlot = RMemberPlateBoltsBoltVertSlot;
      jnt.RightPlateBeamHoleType = RPlateBoltsBoltHT;
      jnt.RightPlateBeamVertSlot = RPlateBoltsBoltVertSlot;
      jnt.RightLongDistToEdge = efR.ToDouble();
      jnt.PlateThickness = PlateTp.ToDouble();
      // The single plate material is taken from LPlateMaterial for both sides.
      jnt.PlateMaterial = mDatabase.Materials[LPlateMaterial];
      jnt.LeftBeamFlangePosition = LeftBeamFlangePosition;
      jnt.RightBeamFlangePosition = RightBeamFlangePosition;
      if (designP != null) designP.ShearedEdges = ShearedEdges;
      if (designP != null) designP.SeismicProvisions = SeismicProvisions;
      jnt.ExistsPlateWidthDxfVariable = false;
      jnt.ExistsBoltInfoDxfVariables = true;
      // Runs only after every joint field above has been assigned, so anything it derives sees the
      // complete input.
      jnt.UpdateData();
    }

    /// <summary>
    /// Reads the active inputs back from the design joint, the reverse of AssingData. IsActive is
    /// evaluated against the state as it is being updated, so order matters. Symmetry (ID 14) is
    /// read before the right-side IDs, PosC before DistTopEdge, and column counts and hole types
    /// before the spacing and slot inputs that depend on them. A joint turning asymmetric therefore
    /// also hands back its right-side values in the same pass.
    /// </summary>
    public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
    {
      var jnt = Joint as BSShearPlateJoint;

      if (IsActive(4)) CenteredMembers = jnt.CenteredMembers;
      // Lengths are rebuilt from the joint's doubles with the current Quantity passed as the
      // sample.
      if (IsActive(5)) Setback = Quantity.FromSample(jnt.Setback, Setback);
      // A null section, material or bolt on the joint leaves the current name unchanged rather
      // than clearing it.
      if (IsActive(6) && jnt.LeftBeamSection != null) LMemberSection = jnt.LeftBeamSection.Name;
      if (IsActive(7) && jnt.LeftBeamMaterial != null) LMemberPlateMaterial = jnt.LeftBeamMaterial.Name;
      if (IsActive(8)) LeftBeamFlangePosition = jnt.LeftBeamFlangePosition;
      if (IsActive(9) && jnt.RightBeamSection != null) RMemberSection = jnt.RightBeamSection.Name;
      if (IsActive(10) && jnt.RightBeamMaterial != null) RMemberPlateMaterial = jnt.RightBeamMaterial.Name;
      if (IsActive(11)) RightBeamFlangePosition = jnt.RightBeamFlangePosition;
      if (IsActive(12)) PlateTp = Quantity.FromSample(jnt.PlateThickness, PlateTp);
      if (IsActive(13) && jnt.PlateMaterial != null) LPlateMaterial = jnt.PlateMaterial.Name;
      if (IsActive(14)) SymmetricalConnection = jnt.SymmetricalConnection;
      if (IsActive(15)) PlateNp = jnt.DoublePlate;
      if (IsActive(16)) PosC = jnt.PosOfConnection;
      if (IsActive(17)) DistTopEdge = Quantity.FromSample(jnt.DistTopEdge, DistTopEdge);
      if (IsActive(18) && jnt.LeftBeamBolts != null) LMemberPlateBoltsBolt = jnt.LeftBeamBolts.Name;
      if (IsActive(19)) LMemberPlateBoltsNcol = jnt.LeftPlateBeamNcol;
      if (IsActive(20)) LMemberPlateBoltsNrow = jnt.LeftPlateBeamNrow;
      if (IsActive(21)) LMemberPlateBoltsSpaH = Quantity.FromSample(jnt.LeftPlateBeamSpaH, LMemberPlateBoltsSpaH);
      if (IsActive(22)) LMemberPlateBoltsSpaV = Quantity.FromSample(jnt.LeftPlateBeamSpaV, LMemberPlateBoltsSpaV);
      if (IsActive(23)) LPlateLev = Quantity.FromSample(jnt.LeftPlateBeamLeV, LPlateLev);
      if (IsActive(24)) LPlateLeh = Quantity.FromSample(jnt.LeftPlateBeamLeH, LPlateLeh);
      if (IsActive(25)) LMemberPlateBoltsBoltHT = jnt.LeftBeamHoleType;
      if (IsActive(26)) LMemberPlateBoltsBoltVertSlot = jnt.LeftBeamVertSlot;
      if (IsActive(27)) LPlateBoltsBoltHT = jnt.LeftPlateBeamHoleType;
      if (IsActive(28)) LPlateBoltsBoltVertSlot = jnt.LeftPlateBeamVertSlot;
      if (IsActive(29)) efL = Quantity.FromSample(jnt.LeftLongDistToEdge, efL);
      if (IsActive(30) && jnt.RightBeamBolts != null) RMemberPlateBoltsBolt = jnt.RightBeamBolts.Name;
      if (IsActive(31)) RMemberPlateBoltsNcol = jnt.RightPlateBeamNcol;
      if (IsActive(32)) RMemberPlateBoltsNrow = jnt.RightPlateBeamNrow;
      if (IsActive(33)) RMemberPlateBoltsSpaH = Quantity.FromSample(jnt.RightPlateBeamSpaH, RMemberPlateBoltsSpaH);
      if (IsActive(34)) RMemberPlateBoltsSpaV = Quantity.FromSample(jnt.RightPlateBeamSpaV, RMemberPlateBoltsSpaV);
      if (IsActive(35)) RPlateLev = Quantity.FromSample(jnt.RightPlateBeamLeV, RPlateLev);
      if (IsActive(36)) RPlateLeh = Quantity.FromSample(jnt.RightPlateBeamLeH, RPlateLeh);
      if (IsActive(37)) RMemberPlateBoltsBoltHT = jnt.RightBeamHoleType;
      if (IsActive(38)) RMemberPlateBoltsBoltVertSlot = jnt.RightBeamVertSlot;
      if (IsActive(39)) RPlateBoltsBoltHT = jnt.RightPlateBeamHoleType;
      if (IsActive(40)) RPlateBoltsBoltVertSlot = jnt.RightPlateBeamVertSlot;
      if (IsActive(41)) efR = Quantity.FromSample(jnt.RightLongDistToEdge, efR);
    }

    /// <summary>
    /// Restores defaults for the inputs only; the load set keeps its data.
    /// </summary>
    public override void ResetToDefaults()
    {
      AssignDefaultVariablesValue();
    }

    /// <summary>
    /// Writes the base data, the load set and each input under a key equal to its property name,
    /// with enums stored as integers and quantities through the repository helper. Load must use
    /// the same keys and types.
    /// </summary>
    public override void Save(IData Data)
    {
      base.Save(Data);

      Loads.SaveToRepository("Loads", Data);
      Data.Write("ShearedEdges", ShearedEdges);
      Data.Write("SeismicProvisions", SeismicProvisions);
      Data.Write("CenteredMembers", CenteredMembers);
      QuantityRepositoryTools.Write(Data, "Setback", Setback);
      Data.Write("LMemberSection", LMemberSection);
      Data.Write("LMemberPlateMaterial", LMemberPlateMaterial);
      Data.Write("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
      Data.Write("RMemberSection", RMemberSection);
      Data.Write("RMemberPlateMaterial", RMemberPlateMaterial);
      Data.Write("RightBeamFlangePosition", (int)RightBeamFlangePosition);
      QuantityRepositoryTools.Write(Data, "PlateTp", PlateTp);
      Data.Write("LPlateMaterial", LPlateMaterial);
      Data.Write("SymmetricalConnection", SymmetricalConnection);
      Data.Write("PlateNp", PlateNp);
      Data.Write("PosC", (int)PosC);
      QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
      Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
      Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
      Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
      QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
      QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
      QuantityRepositoryTools.Write(Data, "LPlateLev", LPlateLev);
      QuantityRepositoryTools.Write(Data, "LPlateLeh", LPlateLeh);
      Data.Write("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
      Data.Write("LMemberPlateBoltsBoltVertSlot", (int)LMemberPlateBoltsBoltVertSlot);
      Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
      Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
      QuantityRepositoryTools.Write(Data, "efL", efL);
      Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
      Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
      Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
      QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
      QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
      QuantityRepositoryTools.Write(Data, "RPlateLev", RPlateLev);
      QuantityRepositoryTools.Write(Data, "RPlateLeh", RPlateLeh);
      Data.Write("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
      Data.Write("RMemberPlateBoltsBoltVertSlot", (int)RMemberPlateBoltsBoltVertSlot);
      Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
      Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
      QuantityRepositoryTools.Write(Data, "efR", efR);
    }

    /// <summary>
    /// Reads each input back with the current value passed alongside its key, so fields are
    /// refreshed in the same order and under the same keys that Save writes. Integers are cast
    /// straight back to their enum types.
    /// </summary>
    public override void Load(IData Data)
    {
      base.Load(Data);

      Loads.ReadFromRepository(Data, "Loads");
      ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
      SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
      CenteredMembers = Data.Read("CenteredMembers", CenteredMembers);
      Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
      LMemberSection = Data.Read("LMemberSection", LMemberSection);
      LMemberPlateMaterial = Data.Read("LMemberPlateMaterial", LMemberPlateMaterial);
      LeftBeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
      RMemberSection = Data.Read("RMemberSection", RMemberSection);
      RMemberPlateMaterial = Data.Read("RMemberPlateMaterial", RMemberPlateMaterial);
      RightBeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("RightBeamFlangePosition", (int)RightBeamFlangePosition);
      PlateTp = QuantityRepositoryTools.Read(Data, "PlateTp", PlateTp);
      LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
      SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
      PlateNp = Data.Read("PlateNp", PlateNp);
      PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
      DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
      LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
      LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
      LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
      LMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
      LMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
      LPlateLev = QuantityRepositoryTools.Read(Data, "LPlateLev", LPlateLev);
      LPlateLeh = QuantityRepositoryTools.Read(Data, "LPlateLeh", LPlateLeh);
      LMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
      LMemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LMemberPlateBoltsBoltVertSlot", (int)LMemberPlateBoltsBoltVertSlot);
      LPlateBoltsBoltHT = (HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
      LPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
      efL = QuantityRepositoryTools.Read(Data, "efL", efL);
      RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
      RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
      RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
      RMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
      RMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
      RPlateLev = QuantityRepositoryTools.Read(Data, "RPlateLev", RPlateLev);
      RPlateLeh = QuantityRepositoryTools.Read(Data, "RPlateLeh", RPlateLeh);
      RMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
      RMemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RMemberPlateBoltsBoltVertSlot", (int)RMemberPlateBoltsBoltVertSlot);
      RPlateBoltsBoltHT = (HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
      RPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
      efR = QuantityRepositoryTools.Read(Data, "efR", efR);
    }

    /// <summary>
    /// Returns the editable value for a display location and variable code, or an invalid marker
    /// when the matching input is inactive. Location 0 accepts only code 14 (Setback); locations 1
    /// and 2 use the same codes for the left and right sides. Any other location or code throws
    /// ArgumentException. Example: location 2, code 6 with SymmetricalConnection true finds ID 30
    /// inactive, breaks out and returns the invalid marker.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      switch (Location)
      {
        case 0:
          if (VariableName == 14)
          {
            // An inactive Setback on location 0 falls through to the invalid marker instead of
            // throwing.
            if (IsActive(5)) return new EditionVariableData(5, Setback.ToUnitSystem().ToSmartString());
          }
          else
          {
            throw new ArgumentException();
          }
          break;
        case 1:
          switch (VariableName)
          {
            case 15:
              if (IsActive(6)) return new EditionVariableData(6, LMemberSection);
              break;
            case 16:
              if (IsActive(7)) return new EditionVariableData(7, LMemberPlateMaterial);
              break;
            case 50:
              // Quantities are shown converted to the current unit system; enum inputs below are
              // shown through their language descriptions.
              if (IsActive(12)) return new EditionVariableData(12, PlateTp.ToUnitSystem().ToSmartString());
              break;
            case 54:
              if (IsActive(13)) return new EditionVariableData(13, LPlateMaterial);
              break;
            case 6:
              if (IsActive(18)) return new EditionVariableData(18, LMemberPlateBoltsBolt);
              break;
            case 2:
              if (IsActive(21)) return new EditionVariableData(21, LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
              break;
            case 1:
              if (IsActive(22)) return new EditionVariableData(22, LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
              break;
            case 4:
              if (IsActive(23)) return new EditionVariableData(23, LPlateLev.ToUnitSystem().ToSmartString());
              break;
            case 5:
              if (IsActive(24)) return new EditionVariableData(24, LPlateLeh.ToUnitSystem().ToSmartString());
              break;
            case 7:
              if (IsActive(25)) return new EditionVariableData(25, LanguageReport.Description(LMemberPlateBoltsBoltHT));
              break;
            case 8:
              if (IsActive(26)) return new EditionVariableData(26, LanguageReport.Description(LMemberPlateBoltsBoltVertSlot));
              break;
            case 9:
              if (IsActive(27)) return new EditionVariableData(27, LanguageReport.Description(LPlateBoltsBoltHT));
              break;
            case 10:
              if (IsActive(28)) return new EditionVariableData(28, LanguageReport.Description(LPlateBoltsBoltVertSlot));
              break;
            case 84:
              if (IsActive(29)) return new EditionVariableData(29, efL.ToUnitSystem().ToSmartString());
              break;
            default:
              throw new ArgumentException();
          }
          break;
        case 2:
          switch (VariableName)
          {
            case 15:
              if (IsActive(9)) return new EditionVariableData(9, RMemberSection);
              break;
            case 16:
              if (IsActive(10)) return new EditionVariableData(10, RMemberPlateMaterial);
              break;
            // Codes 50 and 54 return the shared plate thickness and plate material, the same
            // values as on location 1.
            case 50:
              if (IsActive(12)) return new EditionVariableData(12, PlateTp.ToUnitSystem().ToSmartString());
              break;
            case 54:
              if (IsActive(13)) return new EditionVariableData(13, LPlateMaterial);
              break;
            case 6:
              if (IsActive(30)) return new EditionVariableData(30, RMemberPlateBoltsBolt);
              break;
            case 2:
              if (IsActive(33)) return new EditionVariableData(33, RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
              break;
            case 1:
              if (IsActive(34)) return new EditionVariableData(34, RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
              break;
            case 4:
              if (IsActive(35)) return new EditionVariableData(35, RPlateLev.ToUnitSystem().ToSmartString());
              break;
            case 5:
              if (IsActive(36)) return new EditionVariableData(36, RPlateLeh.ToUnitSystem().ToSmartString());
              break;
            case 7:
              if (IsActive(37)) return new EditionVariableData(37, LanguageReport.Description(RMemberPlateBoltsBoltHT));
              break;
            case 8:
              if (IsActive(38)) return new EditionVariableData(38, LanguageReport.Description(RMemberPlateBoltsBoltVertSlot));
              break;
            case 9:
              if (IsActive(39)) return new EditionVariableData(39, LanguageReport.Description(RPlateBoltsBoltHT));
              break;
            case 10:
              if (IsActive(40)) return new EditionVariableData(40, LanguageReport.Description(RPlateBoltsBoltVertSlot));
              break;
            case 84:
              if (IsActive(41)) return new EditionVariableData(41, efR.ToUnitSystem().ToSmartString());
              break;
            default:
              throw new ArgumentException();
          }
          break;
        default:
          throw new ArgumentException();
      }

      return EditionVariableData.CreateAsInvalid();
    }
    
    /// <summary>
    /// Copies member data from a beam-splice model joint, with each side guarded separately so a
    /// missing beam leaves that side's inputs as they are. The setback comes from the right beam
    /// only, and no bolt or plate input is taken from the model.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      var jnt = ModelJoint as IModelJointBeamSplice;

      if (jnt.RightBeam != null) Setback = Quantity.FromSample(jnt.RightBeam.SetBack, Setback);
      if (jnt.LeftBeam != null) LMemberSection = jnt.LeftBeam.Section;
      if (jnt.LeftBeam != null) LMemberPlateMaterial = jnt.LeftBeam.Material;
      if (jnt.LeftBeam != null) LeftBeamFlangePosition = jnt.LeftBeam.FlangePosition;
      if (jnt.RightBeam != null) RMemberSection = jnt.RightBeam.Section;
      if (jnt.RightBeam != null) RMemberPlateMaterial = jnt.RightBeam.Material;
      if (jnt.RightBeam != null) RightBeamFlangePosition = jnt.RightBeam.FlangePosition;
    }

    /// <summary>
    /// Returns true with an empty Errors array when the model joint can be assigned. Members that
    /// are not prismatic add error code 11 and make the result false.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      var jnt = ModelJoint as IModelJointBeamSplice;
      var param = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentGB;

      var result = new List<int>();

      if (!jnt.AreMembersPrismatic) result.Add(11);

      Errors = result.ToArray();
      return result.Count == 0;
    }
  }
}
