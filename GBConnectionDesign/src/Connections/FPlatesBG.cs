/*
 * Holds the settings of a flange-plated beam-to-girder moment connection as 32 properties,
 * addressed by the integer IDs 2 to 33 throughout the class. The constructor and ResetToDefaults
 * fill them from the connection database and fixed millimetre values. IsActive decides which IDs
 * apply, based on the bolted or welded choice, the hole types, the weld type and the member shape.
 * That decision also gates EqualData, AcquireData and ObtainEditionVariableData. AssingData pushes
 * the values into a FlangePlateJoint and DesignParametersGB before the joint recomputes;
 * AcquireData reads the active ones back. Save and Load persist each value under its property
 * name, and AssignModelData and CanAssignModelJoint take section data from a model girder-beam
 * joint or reject it.
 */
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
using System.Linq;

namespace GBConnectionDesign.Connections
{
   /// <summary>
   /// The Model and Design attributes name the same types this class casts to:
   /// IModelJointGirderBeam in AssignModelData and CanAssignModelJoint, and FlangePlateJoint with
   /// DesignParametersGB in AssingData and AcquireData.
   /// </summary>
   [Connection("Bentley.GB.FPlatesBG", "FP", "FPlateBG.html", "{A8EF98C2-A299-47F0-B20F-77B3ABF15E85}")]
   [GBConnection("Moment", "BeamToGirder", "Flange-plated")]
   [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamMomentGB))]
   [Design(typeof(FlangePlateJoint), typeof(DesignParametersGB))]
   public class FPlatesBG : SteelConnection, IFPlatesBG
   {
      /* Spreadsheets */
      [Descriptor] public LoadsM3Ax Loads { get; private set; }

      /* Local variables */
      readonly IConnectionDatabase mDatabase;

      /* Constructors */
      public FPlatesBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
      {
         // mDatabase must be set before AssignDefaultVariablesValue runs, because the defaults
         // read section, material, bolt and weld names from it.
         this.mDatabase = Database;
         // Besides filling this class's properties, this call runs base.ResetToDefaults, so the
         // base state is reset here as well.
         AssignDefaultVariablesValue();

         // Loads is created after the defaults are assigned. It is copied by CopySpreadsheetsTo
         // and saved and loaded under the key "Loads", but EqualData never compares it.
         Loads = new LoadsM3Ax("Loads");
      }

      /* Copy and compare */
      public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
      {
         // The base copies its own data first; the properties below are then copied one by one
         // onto the target.
         base.CopyDataTo(Target);

         // Every property is copied whatever IsActive says, unlike EqualData and AcquireData. An
         // inactive value, such as the slot direction of a standard hole, therefore still carries
         // over to the target.
         IFPlatesBG inst = Target as IFPlatesBG;

         inst.HoleDef = this.HoleDef;
         inst.ShearedEdges = this.ShearedEdges;
         inst.BeamSection = this.BeamSection;
         inst.BeamPlateMaterial = this.BeamPlateMaterial;
         inst.SkewAngle = this.SkewAngle;
         inst.Dc1 = this.Dc1;
         inst.Ct = this.Ct;
         inst.MemberSection = this.MemberSection;
         inst.MemberPlateMaterial = this.MemberPlateMaterial;
         inst.TopFPlateL = this.TopFPlateL;
         inst.TopFPlateB = this.TopFPlateB;
         inst.TopFPlateTp = this.TopFPlateTp;
         inst.TopFPlateMaterial = this.TopFPlateMaterial;
         inst.FPlateBeamPlateBoltsBolted = this.FPlateBeamPlateBoltsBolted;
         inst.FPlateBeamPlateBoltsBolt = this.FPlateBeamPlateBoltsBolt;
         inst.FPlateBeamPlateBoltsNrow = this.FPlateBeamPlateBoltsNrow;
         inst.FPlateBeamPlateBoltsSpah = this.FPlateBeamPlateBoltsSpah;
         inst.FPlateBeamPlateBoltsSpav = this.FPlateBeamPlateBoltsSpav;
         inst.FPlateTopFPlateLev = this.FPlateTopFPlateLev;
         inst.FPlateTopFPlateLeh = this.FPlateTopFPlateLeh;
         inst.FPlateTopef = this.FPlateTopef;
         inst.FPBeamPlateBoltsBoltHT = this.FPBeamPlateBoltsBoltHT;
         inst.FPBeamPlateBoltsBoltVertSlot = this.FPBeamPlateBoltsBoltVertSlot;
         inst.TopFPlateBoltsBoltHT = this.TopFPlateBoltsBoltHT;
         inst.TopFPlateBoltsBoltVertSlot = this.TopFPlateBoltsBoltVertSlot;
         inst.FPlateBeamPlateWeldsWeld = this.FPlateBeamPlateWeldsWeld;
         inst.FPlateArrangeF = this.FPlateArrangeF;
         inst.FPlateBeamPlateWeldsWeldSize = this.FPlateBeamPlateWeldsWeldSize;
         inst.TopWeldSetback = this.TopWeldSetback;
         inst.TopFlangePlateWeldType = this.TopFlangePlateWeldType;
         inst.MemberPlateWeldsWeld = this.MemberPlateWeldsWeld;
         inst.MemberPlateWeldsWeldSize = this.MemberPlateWeldsWeldSize;

         // The spreadsheet is copied last, through the helper that hands Loads its own CopyDataTo.
         CopySpreadsheetsTo(inst);
      }

      /// <summary>
      /// Returns false as soon as one active property differs. A property whose ID is inactive is
      /// skipped, so two connections can be equal while their hidden values differ.
      /// </summary>
      public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other)
      {
         // Any other connection type is unequal at once, which keeps the cast below from yielding
         // null.
         if (Other is FPlatesBG == false)
            return false;

         var inst = Other as FPlatesBG;

         // Activity is judged only on this instance's state. With this instance welded, for
         // example, IsActive(16) is false, and a differing bolt name on the other instance does
         // not count.
         if (IsActive(2) && inst.HoleDef != this.HoleDef)
            return false;

         if (IsActive(3) && inst.ShearedEdges != this.ShearedEdges)
            return false;

         // Section, material, bolt and weld names are compared ignoring case, so a name written in
         // a different case still matches.
         if (IsActive(4) && !inst.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
            return false;

         if (IsActive(5) && !inst.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
            return false;

         // The skew angle is a plain double, so it is compared within the MathEx.ZERO tolerance
         // rather than for exact equality.
         if (IsActive(6) && Math.Abs(inst.SkewAngle - this.SkewAngle) > MathEx.ZERO)
            return false;

         // Quantity values such as Dc1 and Ct are compared with the != operator, unlike the
         // tolerance used for the skew angle just above.
         if (IsActive(7) && inst.Dc1 != this.Dc1)
            return false;

         if (IsActive(8) && inst.Ct != this.Ct)
            return false;

         if (IsActive(9) && !inst.MemberSection.Equals(this.MemberSection, StringComparison.OrdinalIgnoreCase))
            return false;

         if (IsActive(10) && !inst.MemberPlateMaterial.Equals(this.MemberPlateMaterial, StringComparison.OrdinalIgnoreCase))
            return false;

         if (IsActive(11) && inst.TopFPlateL != this.TopFPlateL)
            return false;

         if (IsActive(12) && inst.TopFPlateB != this.TopFPlateB)
            return false;

         if (IsActive(13) && inst.TopFPlateTp != this.TopFPlateTp)
            return false;

         if (IsActive(14) && !inst.TopFPlateMaterial.Equals(this.TopFPlateMaterial, StringComparison.OrdinalIgnoreCase))
            return false;

         if (IsActive(15) && inst.FPlateBeamPlateBoltsBolted != this.FPlateBeamPlateBoltsBolted)
            return false;

         if (IsActive(16) && !inst.FPlateBeamPlateBoltsBolt.Equals(this.FPlateBeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
            return false;

         if (IsActive(17) && inst.FPlateBeamPlateBoltsNrow != this.FPlateBeamPlateBoltsNrow)
            return false;

         if (IsActive(18) && inst.FPlateBeamPlateBoltsSpah != this.FPlateBeamPlateBoltsSpah)
            return false;

         if (IsActive(19) && inst.FPlateBeamPlateBoltsSpav != this.FPlateBeamPlateBoltsSpav)
            return false;

         if (IsActive(20) && inst.FPlateTopFPlateLev != this.FPlateTopFPlateLev)
            return false;

         if (IsActive(21) && inst.FPlateTopFPlateLeh != this.FPlateTopFPlateLeh)
            return false;

         if (IsActive(22) && inst.FPlateTopef != this.FPlateTopef)
            return false;

         if (IsActive(23) && inst.FPBeamPlateBoltsBoltHT != this.FPBeamPlateBoltsBoltHT)
            return false;

         if (IsActive(24) && inst.FPBeamPlateBoltsBoltVertSlot != this.FPBeamPlateBoltsBoltVertSlot)
            return false;

         if (IsActive(25) && inst.TopFPlateBoltsBoltHT != this.TopFPlateBoltsBoltHT)
            return false;

         if (IsActive(26) && inst.TopFPlateBoltsBoltVertSlot != this.TopFPlateBoltsBoltVertSlot)
            return false;

         if (IsActive(27) && !inst.FPlateBeamPlateWeldsWeld.Equals(this.FPlateBeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
            return false;

         if (IsActive(28) && inst.FPlateArrangeF != this.FPlateArrangeF)
            return false;

         if (IsActive(29) && inst.FPlateBeamPlateWeldsWeldSize != this.FPlateBeamPlateWeldsWeldSize)
            return false;

         if (IsActive(30) && inst.TopWeldSetback != this.TopWeldSetback)
            return false;

         if (IsActive(31) && inst.TopFlangePlateWeldType != this.TopFlangePlateWeldType)
            return false;

         if (IsActive(32) && !inst.MemberPlateWeldsWeld.Equals(this.MemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
            return false;

         if (IsActive(33) && inst.MemberPlateWeldsWeldSize != this.MemberPlateWeldsWeldSize)
            return false;

         // Reached only when every active property from ID 2 to 33 matched; base data and the
         // Loads spreadsheet take no part in this comparison.
         return true;

      }

      /// <summary>
      /// Copies the only spreadsheet, Loads, onto the target's Loads instance. Any new spreadsheet
      /// property would have to be added here to be copied.
      /// </summary>
      void CopySpreadsheetsTo(IFPlatesBG Target)
      {
         this.Loads.CopyDataTo(Target.Loads);
      }

      /* Variable dependencies */
      public override bool IsActive(int ID)
      {
         // Decides whether an ID applies under the current settings. Most cases hang on
         // FPlateBeamPlateBoltsBolted, some add a hole type, weld type or member shape, and any ID
         // not listed falls through to the base class.
         switch (ID)
         {
            case 6:
               // Skew angle (ID 6) applies only while the member section matches the IBeam shape.
               return this.MatchesShape(this.MemberSection, SectionShapes.IBeam);

            case 11:
            case 12:
               // Plate length and width (IDs 11 and 12) apply only to the welded arrangement. In
               // the bolted default they are inactive, even though AssingData still sends them to
               // the joint.
               return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;

            case 16:
            case 17:
            case 18:
               // Bolt grade, row count and horizontal spacing (IDs 16 to 18) apply only when
               // bolted.
               return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;

            case 19:
               // Vertical spacing needs at least two rows. With the defaults (bolted, 2 rows) ID
               // 19 is active; if FPlateBeamPlateBoltsNrow drops to 1, it turns inactive and
               // EqualData and AcquireData skip FPlateBeamPlateBoltsSpav.
               return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && this.FPlateBeamPlateBoltsNrow > 1;

            case 20:
            case 21:
            case 22:
            // The two edge distances and FPlateTopef (IDs 20 to 22) apply only when bolted.
            return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;

            case 23:
            return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;

            case 24:
            // The slot direction matters only for a slotted hole. With the default Standard hole
            // type ID 24 is inactive; choosing LongSlot or ShortSlot while bolted makes it active.
            return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (this.FPBeamPlateBoltsBoltHT == HoleTypes.LongSlot || this.FPBeamPlateBoltsBoltHT == HoleTypes.ShortSlot);

            case 25:
               return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;

            case 26:
               // The same slot rule as ID 24, applied to the top flange plate hole type and slot
               // direction (IDs 25 and 26).
               return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (this.TopFPlateBoltsBoltHT == HoleTypes.LongSlot || this.TopFPlateBoltsBoltHT == HoleTypes.ShortSlot);

            case 27:
               // The beam weld name, fillet arrangement and weld size (IDs 27 to 29) apply only to
               // the welded arrangement.
               return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;

            case 28:
               return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;

            case 29:
               return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;

            case 30:
               // The weld setback needs both the welded arrangement and the Perimeter fillet
               // arrangement. Welded with the default Perimeter gives true; any other arrangement
               // gives false.
               return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded && this.FPlateArrangeF == FilletArrangeType.Perimeter;

            case 31:
               // The flange plate weld type (ID 31) is offered only for an IBeam member, the same
               // test as the skew angle.
               return this.MatchesShape(this.MemberSection, SectionShapes.IBeam);

            case 32:
               // The member weld (IDs 32 and 33) applies when the weld type is Flare_Bevel or the
               // member is not an IBeam. With the defaults (Flare_Bevel) both IDs are active.
               return this.TopFlangePlateWeldType == WeldTypeDraw.Flare_Bevel || !MatchesShape(this.MemberSection, SectionShapes.IBeam);

            case 33:
               return this.TopFlangePlateWeldType == WeldTypeDraw.Flare_Bevel || !MatchesShape(this.MemberSection, SectionShapes.IBeam);

            default:
               // IDs 2 to 5, 7 to 10 and 13 to 15 have no case here, so their activity is whatever
               // the base class returns.
               return base.IsActive(ID);
         }
      }

      /* Variables */
      [Descriptor] public bool HoleDef { get; set; }
      /// <summary>
      /// The properties are listed in ID order: ShearedEdges is ID 3 and each following one takes
      /// the next number up to MemberPlateWeldsWeldSize at 33. IsActive, VariableName, HasError,
      /// EqualData and AcquireData all share this numbering.
      /// </summary>
      [Descriptor] public bool ShearedEdges { get; set; }
      [Descriptor] public string BeamSection { get; set; }
      [Descriptor] public string BeamPlateMaterial { get; set; }
      /// <summary>
      /// Kept as a plain double. HasError reports code 19 unless IsAngleLessThan(SkewAngle, 60)
      /// holds, and EqualData compares it with a tolerance.
      /// </summary>
      [Descriptor] public double SkewAngle { get; set; }
      /// <summary>
      /// Sent to the joint as TopCopeDepth, and Ct as TopCopeLength. Both must be positive to pass
      /// HasError, and CnxCopedSup_Visible needs both above zero.
      /// </summary>
      [Descriptor] public Bentley.Structural.Units.Quantity Dc1 { get; set; }
      [Descriptor] public Bentley.Structural.Units.Quantity Ct { get; set; }
      [Descriptor] public string MemberSection { get; set; }
      [Descriptor] public string MemberPlateMaterial { get; set; }
      [Descriptor] public Bentley.Structural.Units.Quantity TopFPlateL { get; set; }
      [Descriptor] public Bentley.Structural.Units.Quantity TopFPlateB { get; set; }
      [Descriptor] public Bentley.Structural.Units.Quantity TopFPlateTp { get; set; }
      [Descriptor] public string TopFPlateMaterial { get; set; }
      /// <summary>
      /// Acts as the main switch between the Bolted and Welded arrangements; most of the IsActive
      /// cases and visibility methods test this value.
      /// </summary>
      [Descriptor] public ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }
      [Descriptor] public string FPlateBeamPlateBoltsBolt { get; set; }
      /// <summary>
      /// A plain int row count, unlike the spacings and distances, which are unit-bearing Quantity
      /// values. It also decides whether the vertical spacing is active.
      /// </summary>
      [Descriptor] public int FPlateBeamPlateBoltsNrow { get; set; }
      [Descriptor] public Bentley.Structural.Units.Quantity FPlateBeamPlateBoltsSpah { get; set; }
      [Descriptor] public Bentley.Structural.Units.Quantity FPlateBeamPlateBoltsSpav { get; set; }
      [Descriptor] public Bentley.Structural.Units.Quantity FPlateTopFPlateLev { get; set; }
      [Descriptor] public Bentley.Structural.Units.Quantity FPlateTopFPlateLeh { get; set; }
      [Descriptor] public Bentley.Structural.Units.Quantity FPlateTopef { get; set; }
      [Descriptor] public HoleTypes FPBeamPlateBoltsBoltHT { get; set; }
      [Descriptor] public SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }
      [Descriptor] public HoleTypes TopFPlateBoltsBoltHT { get; set; }
      [Descriptor] public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
      [Descriptor] public string FPlateBeamPlateWeldsWeld { get; set; }
      [Descriptor] public FilletArrangeType FPlateArrangeF { get; set; }
      [Descriptor] public Bentley.Structural.Units.Quantity FPlateBeamPlateWeldsWeldSize { get; set; }
      [Descriptor] public Bentley.Structural.Units.Quantity TopWeldSetback { get; set; }
      /// <summary>
      /// Its value, together with the member shape, decides whether the member weld IDs 32 and 33
      /// apply.
      /// </summary>
      [Descriptor] public WeldTypeDraw TopFlangePlateWeldType { get; set; }
      [Descriptor] public string MemberPlateWeldsWeld { get; set; }
      [Descriptor] public Bentley.Structural.Units.Quantity MemberPlateWeldsWeldSize { get; set; }

      /* Default variables */
      void AssignDefaultVariablesValue()
      {
         // The base defaults are reset first, then every property of this class is overwritten, so
         // no value survives from before the call.
         base.ResetToDefaults();

         HoleDef = true;
         ShearedEdges = false;
         // These names come from the database's default entries. Changing the database defaults
         // therefore changes a new connection's sections, materials, bolt and welds.
         BeamSection = mDatabase.Sections.DefaultI.Name;
         BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
         SkewAngle = 0;
         // Each length is parsed from a persistence string that carries its unit, such as 25 mm
         // here, rather than being set from a bare number.
         Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
         Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("100 mm");
         MemberSection = mDatabase.Sections.DefaultI.Name;
         MemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
         TopFPlateL = Bentley.Structural.Units.Quantity.ParsePersistenceString("200 mm");
         TopFPlateB = Bentley.Structural.Units.Quantity.ParsePersistenceString("120 mm");
         TopFPlateTp = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
         TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
         FPlateBeamPlateBoltsBolted = SteelFrameConnectionElements.ConnectionTypes.Bolted;
         FPlateBeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
         // Together with the Bolted default above, two rows make the vertical spacing (ID 19)
         // active from the start.
         FPlateBeamPlateBoltsNrow = 2;
         FPlateBeamPlateBoltsSpah = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
         FPlateBeamPlateBoltsSpav = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
         FPlateTopFPlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
         FPlateTopFPlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
         FPlateTopef = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
         // With Standard holes on both plates, the slot direction IDs 24 and 26 start inactive
         // even though a Horizontal direction is stored.
         FPBeamPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
         FPBeamPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
         TopFPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
         TopFPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
         FPlateBeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
         FPlateArrangeF = SteelFrameConnectionElements.FilletArrangeType.Perimeter;
         FPlateBeamPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
         TopWeldSetback = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
         // Flare_Bevel makes the member weld IDs 32 and 33 active regardless of the member shape.
         TopFlangePlateWeldType = SteelFrameConnectionElements.WeldTypeDraw.Flare_Bevel;
         MemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
         MemberPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
      }

      /* Data IO */
      protected override int GetDataCount()
      {
         // The count returned is one more than the highest ID, 33, that VariableName names.
         return 34;
      }

      /// <summary>
      /// Maps each ID from 1 to 33 to its label string in GBStrings. Renumbering an ID means
      /// changing this switch too.
      /// </summary>
      protected override string VariableName(int ID)
      {
         switch (ID)
         {
            case 1: return GBStrings.LABEL_RCL_0000000B;
            case 2: return GBStrings.LABEL_RCL_000000D9;   // HoleDef
            case 3: return GBStrings.LABEL_RCL_0000004D;
            case 4: return GBStrings.LABEL_RCL_0000004E;   // BeamSection
            case 5: return GBStrings.LABEL_RCL_0000004F;   // BeamPlateMaterial
            case 6: return GBStrings.LABEL_RCL_00000050;
            case 7: return GBStrings.LABEL_RCL_000000F5;   // Dc1
            case 8: return GBStrings.LABEL_RCL_000000F6;   // Ct
            case 9: return GBStrings.LABEL_RCL_00000054;   // MemberSection
            case 10: return GBStrings.LABEL_RCL_00000055;   // MemberPlateMaterial
            case 11: return GBStrings.LABEL_RCL_000000B9;
            case 12: return GBStrings.LABEL_RCL_000000BA;
            case 13: return GBStrings.LABEL_RCL_000000F7;
            case 14: return GBStrings.LABEL_RCL_000000DF;
            case 15: return GBStrings.LABEL_RCL_00000020;
            case 16: return GBStrings.LABEL_RCL_0000005D;
            case 17: return GBStrings.LABEL_RCL_00000060;
            case 18: return GBStrings.LABEL_RCL_00000061;
            case 19: return GBStrings.LABEL_RCL_00000062;
            case 20: return GBStrings.LABEL_RCL_000000E0;
            case 21: return GBStrings.LABEL_RCL_000000E1;
            case 22: return GBStrings.LABEL_RCL_000000E2;
            case 23: return GBStrings.LABEL_RCL_00000065;
            case 24: return GBStrings.LABEL_RCL_00000066;
            case 25: return GBStrings.LABEL_RCL_000000B2;
            case 26: return GBStrings.LABEL_RCL_000000B3;
            case 27: return GBStrings.LABEL_RCL_000000B6;
            case 28: return GBStrings.LABEL_RCL_000000E6;
            case 29: return GBStrings.LABEL_RCL_000000E7;
            case 30: return GBStrings.LABEL_RCL_000000F8;
            case 31: return GBStrings.LABEL_RCL_000000E9;
            case 32: return GBStrings.LABEL_RCL_000000EA;
            case 33: return GBStrings.LABEL_RCL_000000EB;
            // Any ID outside 1 to 33 yields an empty string rather than an exception.
            default: return String.Empty;
         }
      }

      /// <summary>
      /// Returns an error code for the given ID, or null when the value passes. IDs with no case
      /// here, such as 15, 23 to 26, 28 and 31, never report an error.
      /// </summary>
      protected override int? HasError(int ID)
      {
         switch (ID)
         {
            case 4:
               // The checks run in order and the first failure wins. A blank BeamSection gives 40
               // without a database lookup, and a name the database does not know gives 41 before
               // the shape is tested.
               if (String.IsNullOrWhiteSpace(BeamSection)) return 40; // Not initialized
               if (mDatabase.Sections[BeamSection] == null) return 41; // Not found
               if (MatchesShape(BeamSection, SectionShapes.IBeam) == false) return 22;    // Type of profile not allowed
               break;

            case 5:
               if (String.IsNullOrWhiteSpace(BeamPlateMaterial)) return 40; // Not initialized
               if (mDatabase.Materials[BeamPlateMaterial] == null) return 41; // Not found
               if (ValidMaterial(BeamPlateMaterial) == false) return 32; // Connection materials data base doesn´t define properties for this material
               break;

            case 6:
               // The angle limit is tested through IsAngleLessThan with 60 as the bound.
               if (IsAngleLessThan(SkewAngle, 60) == false) return 19;    // Skewed angle on plate web shall be less than 60 -> at both sides.
               break;

            case 7:
               // Zero fails as well as negative values, so a Dc1 of 0 mm returns 27.
               if (Dc1.ToDouble() <= 0) return 27;    // Defined as not null
               break;

            case 8:
               if (Ct.ToDouble() <= 0) return 27;    // Defined as not null
               break;

            case 9:
               if (String.IsNullOrWhiteSpace(MemberSection)) return 40; // Not initialized
               if (mDatabase.Sections[MemberSection] == null) return 41; // Not found
               if (MatchesShape(MemberSection, SectionShapes.IBeam) == false) return 22;    // Type of profile not allowed
               break;

            case 10:
               if (String.IsNullOrWhiteSpace(MemberPlateMaterial)) return 40; // Not initialized
               if (mDatabase.Materials[MemberPlateMaterial] == null) return 41; // Not found
               if (ValidMaterial(MemberPlateMaterial) == false) return 32; // Connection materials data base doesn´t define properties for this material
               break;

            case 11:
               if (TopFPlateL.ToDouble() <= 0) return 27;    // Defined as not null
               break;

            case 12:
               if (TopFPlateB.ToDouble() <= 0) return 27;    // Defined as not null
               break;

            case 13:
               if (TopFPlateTp.ToDouble() <= 0) return 27;    // Defined as not null
               break;

            case 14:
               if (String.IsNullOrWhiteSpace(TopFPlateMaterial)) return 40; // Not initialized
               if (mDatabase.Materials[TopFPlateMaterial] == null) return 41; // Not found
               if (ValidMaterial(TopFPlateMaterial) == false) return 32; // Connection materials data base doesn´t define properties for this material
               break;

            case 16:
               if (String.IsNullOrWhiteSpace(FPlateBeamPlateBoltsBolt)) return 40; // Not initialized
               if (mDatabase.Bolts[FPlateBeamPlateBoltsBolt] == null) return 41; // Not found
               if (ValidBolt(FPlateBeamPlateBoltsBolt) == false) return 34; // Connection bolts data base doesn´t define properties for this bolt
               break;

            case 17:
               // The row count must be at least 1; 0 or a negative count returns 27.
               if (FPlateBeamPlateBoltsNrow <= 0) return 27;    // Defined as not null
               break;

            case 18:
               if (FPlateBeamPlateBoltsSpah.ToDouble() <= 0) return 27;    // Defined as not null
               break;

            case 19:
               if (FPlateBeamPlateBoltsSpav.ToDouble() <= 0) return 27;    // Defined as not null
               break;

            case 20:
               if (FPlateTopFPlateLev.ToDouble() <= 0) return 27;    // Defined as not null
               break;

            case 21:
               if (FPlateTopFPlateLeh.ToDouble() <= 0) return 27;    // Defined as not null
               break;

            case 22:
               if (FPlateTopef.ToDouble() <= 0) return 27;    // Defined as not null
               break;

            case 27:
               if (String.IsNullOrWhiteSpace(FPlateBeamPlateWeldsWeld)) return 40; // Not initialized
               if (mDatabase.Welds[FPlateBeamPlateWeldsWeld] == null) return 41; // Not found
               if (ValidWelds(FPlateBeamPlateWeldsWeld) == false) return 33; // Connection welds data base doesn´t define properties for this weld
               break;

            case 29:
               if (FPlateBeamPlateWeldsWeldSize.ToDouble() <= 0) return 27;    // Defined as not null
               break;

            case 30:
               // Unlike the other lengths, a setback of exactly zero is accepted; only negative
               // values return 26.
               if (TopWeldSetback.ToDouble() < 0) return 26;    // SeparationShouldBeEqualOrGreaterThan(0)
               break;

            case 32:
               if (String.IsNullOrWhiteSpace(MemberPlateWeldsWeld)) return 40; // Not initialized
               if (mDatabase.Welds[MemberPlateWeldsWeld] == null) return 41; // Not found
               if (ValidWelds(MemberPlateWeldsWeld) == false) return 33; // Connection welds data base doesn´t define properties for this weld
               break;

            case 33:
               if (MemberPlateWeldsWeldSize.ToDouble() <= 0) return 27;    // Defined as not null
               break;
         }

         // Null means the ID's value passes, including IDs with no case above.
         return null;
      }

      /* Design procedures */
      public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
      {
         var joint = Joint as FlangePlateJoint;
         var designParameters = DesignParameters as DesignParametersGB;

         /* Connection point features */
         joint.SupportSection = mDatabase.Sections[MemberSection];
         // The support side is always a beam-to-girder joint welded to the girder, whatever the
         // user chose; only the beam side follows FPlateBeamPlateBoltsBolted.
         joint.SupportPositionType = SteelFrameConnectionElements.JointType.BeamToGirder;
         joint.SupportConnectionType = SteelFrameConnectionElements.ConnectionTypes.Welded;

         /* Member features */
         joint.BeamConnectionType = FPlateBeamPlateBoltsBolted;
         // Sections, materials, welds and bolts are looked up by name in the database, so the
         // joint receives whatever object the database returns for the stored name. The column
         // count of 2 is set just below.
         joint.BeamSection = mDatabase.Sections[BeamSection];

         /* Flange plate beam features */
         joint.FlangePlateBeamNcol = 2;

         /* Support features */
         joint.Setback = 0.0;
         // The setback above is always set to 0.0 and is not a user value in this connection.
         joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
         joint.SkewAngle = SkewAngle;
         // Dc1 and Ct become the top cope depth and length as doubles in the Quantity's own
         // numeric form.
         joint.TopCopeDepth = Dc1.ToDouble();
         joint.TopCopeLength = Ct.ToDouble();

         /* Flange plate support features */
         joint.SupportMaterial = mDatabase.Materials[MemberPlateMaterial];
         joint.FlangePlateMaterial = mDatabase.Materials[TopFPlateMaterial];
         // When the design parameters are not a DesignParametersGB, or are null, the hole
         // deformation and sheared edge flags are not passed on and the remaining joint data is
         // still assigned.
         if (designParameters != null)
            designParameters.HoleDeformation = HoleDef;
         if (designParameters != null)
            designParameters.ShearedEdges = ShearedEdges;
         // Every plate geometry value is sent here whether or not its ID is active, so the joint
         // always receives a full set.
         joint.FlangePlateBeamNrow = FPlateBeamPlateBoltsNrow;
         joint.FlangePlateBeamSpaH = FPlateBeamPlateBoltsSpah.ToDouble();
         joint.FlangePlateBeamSpaV = FPlateBeamPlateBoltsSpav.ToDouble();
         joint.TopFlangePlateBeamLeV = FPlateTopFPlateLev.ToDouble();
         joint.TopFlangePlateBeamLeH = FPlateTopFPlateLeh.ToDouble();
         joint.TopFlangePlateDistToBeamEdge = FPlateTopef.ToDouble();
         joint.TopFlangePlateBeamWeldSetback = TopWeldSetback.ToDouble();
         joint.TopFlangePlateLength = TopFPlateL.ToDouble();
         joint.TopFlangePlateWidth = TopFPlateB.ToDouble();
         joint.TopFlangePlateThickness = TopFPlateTp.ToDouble();

         /* Beam features */
         joint.BeamHoleType = FPBeamPlateBoltsBoltHT;
         joint.BeamVertSlot = FPBeamPlateBoltsBoltVertSlot;
         joint.TopFlangePlateBeamHoleType = TopFPlateBoltsBoltHT;
         joint.TopFlangePlateBeamVertSlot = TopFPlateBoltsBoltVertSlot;
         joint.WeldBeam = mDatabase.Welds[FPlateBeamPlateWeldsWeld];
         joint.WeldsBeamArrangeF = FPlateArrangeF;
         joint.TopFlangePlateBeamWeldSize = FPlateBeamPlateWeldsWeldSize.ToDouble();

         /* Support features */
         joint.BoltsBeam = mDatabase.Bolts[FPlateBeamPlateBoltsBolt];
         joint.TopFlangePlateWeldType = TopFlangePlateWeldType;
         joint.WeldSupport = mDatabase.Welds[MemberPlateWeldsWeld];
         joint.FlangePlateSupportWeldSize = MemberPlateWeldsWeldSize.ToDouble();
         // Support welds are always marked symmetric. UpdateData runs only after every field is
         // set, so the joint recomputes from a complete set of inputs.
         joint.SymmPlateSupportWelds = true;

         /* Final update */
         joint.UpdateData();
      }

      public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
      {
         // Copies joint results back into the properties, one active ID at a time. Name-based
         // values are taken only when the joint object is not null, so a null section, material,
         // bolt or weld leaves the stored name as it was.
         FlangePlateJoint joint = Joint as FlangePlateJoint;

         if (IsActive(4) && joint.BeamSection != null)
            BeamSection = joint.BeamSection.Name;

         if (IsActive(5) && joint.BeamMaterial != null)
            BeamPlateMaterial = joint.BeamMaterial.Name;

         if (IsActive(6))
            SkewAngle = joint.SkewAngle;

         // FromSample builds the new Quantity from the joint's double, using the current Dc1 as
         // the sample; the same pattern is used for every length below.
         if (IsActive(7))
            Dc1 = Bentley.Structural.Units.Quantity.FromSample(joint.TopCopeDepth, Dc1);

         if (IsActive(8))
            Ct = Bentley.Structural.Units.Quantity.FromSample(joint.TopCopeLength, Ct);

         // MemberSection is updated before IDs 31 to 33 are tested, so their activity follows the
         // section just read from the joint.
         if (IsActive(9) && joint.SupportSection != null)
            MemberSection = joint.SupportSection.Name;

         if (IsActive(10) && joint.SupportMaterial != null)
            MemberPlateMaterial = joint.SupportMaterial.Name;

         if (IsActive(11))
            TopFPlateL = Bentley.Structural.Units.Quantity.FromSample(joint.TopFlangePlateLength, TopFPlateL);

         if (IsActive(12))
            TopFPlateB = Bentley.Structural.Units.Quantity.FromSample(joint.TopFlangePlateWidth, TopFPlateB);

         if (IsActive(13))
            TopFPlateTp = Bentley.Structural.Units.Quantity.FromSample(joint.TopFlangePlateThickness, TopFPlateTp);

         if (IsActive(14) && joint.FlangePlateMaterial != null)
            TopFPlateMaterial = joint.FlangePlateMaterial.Name;

         // The connection type is read before IDs 16 to 30 are tested. A joint that switched to
         // Welded therefore makes the bolt IDs inactive, and the weld IDs are read back instead.
         if (IsActive(15))
            FPlateBeamPlateBoltsBolted = joint.BeamConnectionType;

         if (IsActive(16) && joint.BoltsBeam != null)
            FPlateBeamPlateBoltsBolt = joint.BoltsBeam.Name;

         if (IsActive(17))
            FPlateBeamPlateBoltsNrow = joint.FlangePlateBeamNrow;

         if (IsActive(18))
            FPlateBeamPlateBoltsSpah = Bentley.Structural.Units.Quantity.FromSample(joint.FlangePlateBeamSpaH, FPlateBeamPlateBoltsSpah);

         if (IsActive(19))
            FPlateBeamPlateBoltsSpav = Bentley.Structural.Units.Quantity.FromSample(joint.FlangePlateBeamSpaV, FPlateBeamPlateBoltsSpav);

         if (IsActive(20))
            FPlateTopFPlateLev = Bentley.Structural.Units.Quantity.FromSample(joint.TopFlangePlateBeamLeV, FPlateTopFPlateLev);

         if (IsActive(21))
            FPlateTopFPlateLeh = Bentley.Structural.Units.Quantity.FromSample(joint.TopFlangePlateBeamLeH, FPlateTopFPlateLeh);

         if (IsActive(22))
            FPlateTopef = Bentley.Structural.Units.Quantity.FromSample(joint.TopFlangePlateDistToBeamEdge, FPlateTopef);

         if (IsActive(23))
            FPBeamPlateBoltsBoltHT = joint.BeamHoleType;

         if (IsActive(24))
            FPBeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;

         if (IsActive(25))
            TopFPlateBoltsBoltHT = joint.TopFlangePlateBeamHoleType;

         if (IsActive(26))
            TopFPlateBoltsBoltVertSlot = joint.TopFlangePlateBeamVertSlot;

         if (IsActive(27) && joint.WeldBeam != null)
            FPlateBeamPlateWeldsWeld = joint.WeldBeam.Name;

         if (IsActive(28))
            FPlateArrangeF = joint.WeldsBeamArrangeF;

         if (IsActive(29))
            FPlateBeamPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(joint.TopFlangePlateBeamWeldSize, FPlateBeamPlateWeldsWeldSize);

         if (IsActive(30))
            TopWeldSetback = Bentley.Structural.Units.Quantity.FromSample(joint.TopFlangePlateBeamWeldSetback, TopWeldSetback);

         if (IsActive(31))
            TopFlangePlateWeldType = joint.TopFlangePlateWeldType;

         if (IsActive(32) && joint.WeldSupport != null)
            MemberPlateWeldsWeld = joint.WeldSupport.Name;

         if (IsActive(33))
            MemberPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(joint.FlangePlateSupportWeldSize, MemberPlateWeldsWeldSize);
      }

      public override void ResetToDefaults()
      {
         // Reuses the constructor's default routine, which resets the base class and then every
         // property of this class.
         AssignDefaultVariablesValue();
      }

      public override void Save(General.DataRepository.IData Data)
      {
         // The base data and the Loads spreadsheet are written before this class's own keys; each
         // key equals its property name.
         base.Save(Data);

         Loads.SaveToRepository("Loads", Data);
         Data.Write("HoleDef", HoleDef);
         Data.Write("ShearedEdges", ShearedEdges);
         Data.Write("BeamSection", BeamSection);
         Data.Write("BeamPlateMaterial", BeamPlateMaterial);
         Data.Write("SkewAngle", SkewAngle);
         // Unit-bearing values go through QuantityRepositoryTools rather than Data.Write, so Load
         // must read them back through the same helper.
         General.Core.QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
         General.Core.QuantityRepositoryTools.Write(Data, "Ct", Ct);
         Data.Write("MemberSection", MemberSection);
         Data.Write("MemberPlateMaterial", MemberPlateMaterial);
         General.Core.QuantityRepositoryTools.Write(Data, "TopFPlateL", TopFPlateL);
         General.Core.QuantityRepositoryTools.Write(Data, "TopFPlateB", TopFPlateB);
         General.Core.QuantityRepositoryTools.Write(Data, "TopFPlateTp", TopFPlateTp);
         Data.Write("TopFPlateMaterial", TopFPlateMaterial);
         // Enums are stored as their integer values, so renumbering an enum member would change
         // what older data loads as.
         Data.Write("FPlateBeamPlateBoltsBolted", (int)FPlateBeamPlateBoltsBolted);
         Data.Write("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
         Data.Write("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
         General.Core.QuantityRepositoryTools.Write(Data, "FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
         General.Core.QuantityRepositoryTools.Write(Data, "FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
         General.Core.QuantityRepositoryTools.Write(Data, "FPlateTopFPlateLev", FPlateTopFPlateLev);
         General.Core.QuantityRepositoryTools.Write(Data, "FPlateTopFPlateLeh", FPlateTopFPlateLeh);
         General.Core.QuantityRepositoryTools.Write(Data, "FPlateTopef", FPlateTopef);
         Data.Write("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
         Data.Write("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
         Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
         Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
         Data.Write("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
         Data.Write("FPlateArrangeF", (int)FPlateArrangeF);
         General.Core.QuantityRepositoryTools.Write(Data, "FPlateBeamPlateWeldsWeldSize", FPlateBeamPlateWeldsWeldSize);
         General.Core.QuantityRepositoryTools.Write(Data, "TopWeldSetback", TopWeldSetback);
         Data.Write("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
         Data.Write("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
         General.Core.QuantityRepositoryTools.Write(Data, "MemberPlateWeldsWeldSize", MemberPlateWeldsWeldSize);
      }

      public override void Load(General.DataRepository.IData Data)
      {
         // Mirrors Save key for key. Each read passes the current property value as its second
         // argument, and every key and conversion here must match the one used when writing.
         base.Load(Data);

         Loads.ReadFromRepository(Data, "Loads");
         HoleDef = Data.Read("HoleDef", HoleDef);
         ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
         BeamSection = Data.Read("BeamSection", BeamSection);
         BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
         SkewAngle = Data.Read("SkewAngle", SkewAngle);
         Dc1 = General.Core.QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
         Ct = General.Core.QuantityRepositoryTools.Read(Data, "Ct", Ct);
         MemberSection = Data.Read("MemberSection", MemberSection);
         MemberPlateMaterial = Data.Read("MemberPlateMaterial", MemberPlateMaterial);
         TopFPlateL = General.Core.QuantityRepositoryTools.Read(Data, "TopFPlateL", TopFPlateL);
         TopFPlateB = General.Core.QuantityRepositoryTools.Read(Data, "TopFPlateB", TopFPlateB);
         TopFPlateTp = General.Core.QuantityRepositoryTools.Read(Data, "TopFPlateTp", TopFPlateTp);
         TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
         // The stored integer is cast back to the enum type, the reverse of the int cast in Save.
         FPlateBeamPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes)Data.Read("FPlateBeamPlateBoltsBolted", (int)FPlateBeamPlateBoltsBolted);
         FPlateBeamPlateBoltsBolt = Data.Read("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
         FPlateBeamPlateBoltsNrow = Data.Read("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
         FPlateBeamPlateBoltsSpah = General.Core.QuantityRepositoryTools.Read(Data, "FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
         FPlateBeamPlateBoltsSpav = General.Core.QuantityRepositoryTools.Read(Data, "FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
         FPlateTopFPlateLev = General.Core.QuantityRepositoryTools.Read(Data, "FPlateTopFPlateLev", FPlateTopFPlateLev);
         FPlateTopFPlateLeh = General.Core.QuantityRepositoryTools.Read(Data, "FPlateTopFPlateLeh", FPlateTopFPlateLeh);
         FPlateTopef = General.Core.QuantityRepositoryTools.Read(Data, "FPlateTopef", FPlateTopef);
         FPBeamPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
         FPBeamPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
         TopFPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
         TopFPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
         FPlateBeamPlateWeldsWeld = Data.Read("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
         FPlateArrangeF = (SteelFrameConnectionElements.FilletArrangeType)Data.Read("FPlateArrangeF", (int)FPlateArrangeF);
         FPlateBeamPlateWeldsWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "FPlateBeamPlateWeldsWeldSize", FPlateBeamPlateWeldsWeldSize);
         TopWeldSetback = General.Core.QuantityRepositoryTools.Read(Data, "TopWeldSetback", TopWeldSetback);

         TopFlangePlateWeldType = (SteelFrameConnectionElements.WeldTypeDraw)Data.Read("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
         MemberPlateWeldsWeld = Data.Read("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
         MemberPlateWeldsWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "MemberPlateWeldsWeldSize", MemberPlateWeldsWeldSize);
      }

      /* Edition variable data */
      public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
      {
         // Only Location 0 is handled; any other location throws ArgumentException.
         if (Location == 0)
         {
            switch (VariableName)
            {
               // The case label is an external variable code, not the internal ID. For example, 15
               // returns ID 4 with BeamSection, but only while ID 4 is active.
               case 15:
                  if (IsActive(4))
                     return new EditionVariableData(4, BeamSection);
                  break;

               case 16:
                  if (IsActive(5))
                     return new EditionVariableData(5, BeamPlateMaterial);
                  break;

               case 12:
                  if (IsActive(6))
                     return new EditionVariableData(6, General.Core.DoubleExtension.ToSmartString(SkewAngle, General.Core.DataType.Default));
                  break;

               case 18:
                  if (IsActive(7))
                     return new EditionVariableData(7, CoreExtensions.ToSmartString(Dc1.ToUnitSystem()));
                  break;

               case 17:
                  if (IsActive(8))
                     return new EditionVariableData(8, CoreExtensions.ToSmartString(Ct.ToUnitSystem()));
                  break;

               case 35:
                  if (IsActive(9))
                     return new EditionVariableData(9, MemberSection);
                  break;

               case 36:
                  if (IsActive(10))
                     return new EditionVariableData(10, MemberPlateMaterial);
                  break;

               case 515:
                  if (IsActive(11))
                     return new EditionVariableData(11, CoreExtensions.ToSmartString(TopFPlateL.ToUnitSystem()));
                  break;

               case 516:
                  if (IsActive(12))
                     return new EditionVariableData(12, CoreExtensions.ToSmartString(TopFPlateB.ToUnitSystem()));
                  break;

               case 517:
                  if (IsActive(13))
                     return new EditionVariableData(13, CoreExtensions.ToSmartString(TopFPlateTp.ToUnitSystem()));
                  break;

               case 54:
                  if (IsActive(14))
                     return new EditionVariableData(14, TopFPlateMaterial);
                  break;

               case 6:
                  if (IsActive(16))
                     return new EditionVariableData(16, FPlateBeamPlateBoltsBolt);
                  break;

               case 2:
                  if (IsActive(18))
                     return new EditionVariableData(18, CoreExtensions.ToSmartString(FPlateBeamPlateBoltsSpah.ToUnitSystem()));
                  break;

               case 1:
                  if (IsActive(19))
                     return new EditionVariableData(19, CoreExtensions.ToSmartString(FPlateBeamPlateBoltsSpav.ToUnitSystem()));
                  break;

               case 506:
                  if (IsActive(20))
                     return new EditionVariableData(20, CoreExtensions.ToSmartString(FPlateTopFPlateLev.ToUnitSystem()));
                  break;

               case 507:
                  if (IsActive(21))
                     return new EditionVariableData(21, CoreExtensions.ToSmartString(FPlateTopFPlateLeh.ToUnitSystem()));
                  break;

               case 518:
                  if (IsActive(22))
                     return new EditionVariableData(22, CoreExtensions.ToSmartString(FPlateTopef.ToUnitSystem()));
                  break;

               case 7:
                  if (IsActive(23))
                     return new EditionVariableData(23, LanguageReport.Description(FPBeamPlateBoltsBoltHT));
                  break;

               case 8:
                  if (IsActive(24))
                     return new EditionVariableData(24, LanguageReport.Description(FPBeamPlateBoltsBoltVertSlot));
                  break;

               case 511:
                  if (IsActive(25))
                     return new EditionVariableData(25, LanguageReport.Description(TopFPlateBoltsBoltHT));
                  break;

               case 512:
                  if (IsActive(26))
                     return new EditionVariableData(26, LanguageReport.Description(TopFPlateBoltsBoltVertSlot));
                  break;

               case 514:
                  if (IsActive(29))
                     return new EditionVariableData(29, CoreExtensions.ToSmartString(FPlateBeamPlateWeldsWeldSize.ToUnitSystem()));
                  break;

               case 513:
                  if (IsActive(30))
                     return new EditionVariableData(30, CoreExtensions.ToSmartString(TopWeldSetback.ToUnitSystem()));
                  break;

               case 560:
                  if (IsActive(33))
                     return new EditionVariableData(33, CoreExtensions.ToSmartString(MemberPlateWeldsWeldSize.ToUnitSystem()));
                  break;

               default:
                  // An unlisted code throws, while a listed code whose ID is inactive falls
                  // through to the invalid result below.
                  throw new ArgumentException();

            }

         }
         else
            throw new ArgumentException();

         // Reached when a known code's ID is inactive, for example code 8 while the beam hole type
         // is Standard.
         return EditionVariableData.CreateAsInvalid();
      }

      /* Variable dependences */
      public bool CnxFlangePlateGirderBolted_Visible()
      {
         // True only for an IBeam member with the bolted arrangement; the method below is the same
         // test for the welded one.
         return MatchesShape(MemberSection, SectionShapes.IBeam) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      }

      public bool CnxFlangePlateGirderWelded_Visible()
      {
         return MatchesShape(MemberSection, SectionShapes.IBeam) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
      }

      public bool CnxCopedSup_Visible()
      {
         // Both cope dimensions must be above zero. The defaults of 25 mm and 100 mm make this
         // true, and setting either to 0 hides it.
         return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0;
      }

      public bool TopFlangePlateLength_Visible()
      {
         return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      }

      public bool FlangePlateBeamNcol_Visible()
      {
         return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      }

      public bool BottomFlangePlateDistToBeamEdge_Visible()
      {
         // The reverse of the bolted test, so it is true for Welded or any other connection type.
         return FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
      }

      /* Model */
      public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
      {
         // Only the section, material and skew angle of the beam and the section and material of
         // the girder are taken. A missing beam or girder leaves its fields unchanged, and no
         // other property is touched.
         IModelJointGirderBeam jointData = ModelJoint as IModelJointGirderBeam;
         // Each assignment repeats the null check, so a beam present in the model sets all three
         // beam values together.
         if (jointData.Beam != null)
            BeamSection = jointData.Beam.Section;
         if (jointData.Beam != null)
            BeamPlateMaterial = jointData.Beam.Material;
         if (jointData.Beam != null)
            SkewAngle = jointData.Beam.SkewAngle;
         // The girder supplies the member section and material, the side IsActive tests for the
         // IBeam shape.
         if (jointData.Girder != null)
            MemberSection = jointData.Girder.Section;
         if (jointData.Girder != null)
            MemberPlateMaterial = jointData.Girder.Material;
      }

      public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
      {
         // Checks three model conditions and gathers every failed code rather than stopping at the
         // first.
         var joint = ModelJoint as IModelJointGirderBeam;
         var parameters = ModelJoint.DesignParameters;

         List<int> errors = new List<int>();

         // Each failing test adds its own code. A non-prismatic, hinged joint, for example, gives
         // Errors {11, 17}.
         if (joint.AreMembersPrismatic == false)
            errors.Add(11);   // inclined parts are not allowed

         if (joint.IsFixed == false)
            errors.Add(17);   // hinged models are not allowed

         if (joint.AreSymmetricFlangesMembers == false)
            errors.Add(13);   // Non symmetric profiles are not allowed

         Errors = errors.ToArray();

         // True only when no test failed, in which case Errors is an empty array.
         return errors.Count == 0;
      }
   }
}
