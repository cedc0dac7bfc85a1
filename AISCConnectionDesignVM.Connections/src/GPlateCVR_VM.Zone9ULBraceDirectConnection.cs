/*
 * Exposes one zone of GPlateCVR_VM's connection inputs to a property-editor grid, each as a
 * pass-through property over the shared mConnection object, which holds every value so the view
 * model keeps no copy. Each editable property carries a numeric id in its Property attribute. A
 * companion member marked PropertyVisible or PropertyValues with that same id supplies the row's
 * visibility, from mConnection.IsActive, or its dropdown choices. Every setter returns early on an
 * equal value, otherwise writes to mConnection and only then calls NotifyPropertiesChanged. Two
 * enum-backed inputs are surfaced as ints so they match the int keys of their dropdown arrays.
 */
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateCVR_VM : IConnectionViewModel
  {
    #region Design Parameter 18 Properties
    private partial class GPlateCVR_VM_Zone9 : RegionZoneViewModel
    {
      /// <summary>
      /// Ids 230 to 259 run in step with OrderIndex 18 to 47, each id being OrderIndex plus 212.
      /// The id is the only link between an input and its IsVisible or list member, so a companion
      /// attribute must carry the same number. The label key is looked up through the AISCStrings
      /// type given beside it.
      /// </summary>
      [Property(230, "LABEL_SCR_00000083", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 18)]
      [QuantitySpecifications("3.0 in")]
      public Quantity ULBrace_DC_Bolts_spaH

      {
        // Reads straight through to mConnection on every get, so the grid sees whatever the
        // connection currently holds, including values changed by other code.
        get { return mConnection.ULBrace_DC_Bolts_spaH; }
        set
        {
          // A value equal to the stored one leaves the setter here, so a repeated assignment
          // causes neither a write nor a notification; Quantity equality is whatever the Quantity
          // == operator defines.
          if (mConnection.ULBrace_DC_Bolts_spaH == value) return;
          mConnection.ULBrace_DC_Bolts_spaH = value;
          // Raised after the assignment, so anything that re-reads properties in response,
          // including the IsVisible members, already sees the new value.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Pairs with Property(230) by id. Visibility is not stored here but recomputed from
      /// mConnection.IsActive on each read, so a change to another input can show or hide this row
      /// once a notification prompts a re-read.
      /// </summary>
      [PropertyVisible(230)]
      public bool IsVisibleULBrace_DC_Bolts_spaH
      {
        // IsActive is asked afresh on every get and the answer is never cached in this class.
        get { return mConnection.IsActive(230); }
      }


      /// <summary>
      /// Vertical counterpart of the spacing above, with the same pass-through and guard; id 231
      /// ties it to IsVisibleULBrace_DC_Bolts_spaV.
      /// </summary>
      [Property(231, "LABEL_SCR_00000082", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 19)]
      [QuantitySpecifications("3.0 in")]
      public Quantity ULBrace_DC_Bolts_spaV

      {
        get { return mConnection.ULBrace_DC_Bolts_spaV; }
        set
        {
          if (mConnection.ULBrace_DC_Bolts_spaV == value) return;
          mConnection.ULBrace_DC_Bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(231)]
      public bool IsVisibleULBrace_DC_Bolts_spaV
      {
        get { return mConnection.IsActive(231); }
      }


      /// <summary>
      /// Edge distance input; its QuantitySpecifications text is an inch length, 1.5 in here
      /// against 3.0 in on the two spacing inputs.
      /// </summary>
      [Property(232, "LABEL_SCR_000000DA", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 20)]
      [QuantitySpecifications("1.5 in")]
      public Quantity ULBrace_DC_Leh

      {
        get { return mConnection.ULBrace_DC_Leh; }
        set
        {
          if (mConnection.ULBrace_DC_Leh == value) return;
          mConnection.ULBrace_DC_Leh = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(232)]
      public bool IsVisibleULBrace_DC_Leh
      {
        get { return mConnection.IsActive(232); }
      }


      /// <summary>
      /// Id 233 pairs this input with IsVisibleULBrace_DC_Lev; it follows the same
      /// write-then-notify order as the rest.
      /// </summary>
      [Property(233, "LABEL_SCR_000000D9", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 21)]
      [QuantitySpecifications("1.5 in")]
      public Quantity ULBrace_DC_Lev

      {
        get { return mConnection.ULBrace_DC_Lev; }
        set
        {
          if (mConnection.ULBrace_DC_Lev == value) return;
          mConnection.ULBrace_DC_Lev = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(233)]
      public bool IsVisibleULBrace_DC_Lev
      {
        get { return mConnection.IsActive(233); }
      }


      /// <summary>
      /// String input with no QuantitySpecifications. String == compares content ordinally and
      /// treats two nulls as equal, so only an identical string, or null over null, skips the
      /// write.
      /// </summary>
      [Property(234, "LABEL_SCR_000000A6", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 22)]

      public string ULBrace_DC_TieRod_PlateMaterial

      {
        get { return mConnection.ULBrace_DC_TieRod_PlateMaterial; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_PlateMaterial == value) return;
          mConnection.ULBrace_DC_TieRod_PlateMaterial = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(234)]
      public bool IsVisibleULBrace_DC_TieRod_PlateMaterial
      {
        get { return mConnection.IsActive(234); }
      }


      /// <summary>
      /// First Quantity input of the TieRodBrace group; ids 234 to 240 share that Html value but
      /// each has its own IsActive switch.
      /// </summary>
      [Property(235, "LABEL_SCR_00000037", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 23)]
      [QuantitySpecifications("0.5 in")]
      public Quantity ULBrace_DC_TieRod_PlateThickness

      {
        get { return mConnection.ULBrace_DC_TieRod_PlateThickness; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_PlateThickness == value) return;
          mConnection.ULBrace_DC_TieRod_PlateThickness = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(235)]
      public bool IsVisibleULBrace_DC_TieRod_PlateThickness
      {
        get { return mConnection.IsActive(235); }
      }


      /// <summary>
      /// Setback is passed through unchanged, so any check on its size is left to mConnection and
      /// the code behind it.
      /// </summary>
      [Property(236, "LABEL_SER_00000001", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 24)]
      [QuantitySpecifications("0.75 in")]
      public Quantity ULBrace_DC_TieRod_Setback

      {
        get { return mConnection.ULBrace_DC_TieRod_Setback; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_Setback == value) return;
          mConnection.ULBrace_DC_TieRod_Setback = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(236)]
      public bool IsVisibleULBrace_DC_TieRod_Setback
      {
        get { return mConnection.IsActive(236); }
      }


      /// <summary>
      /// Weld choice held as text, compared and stored as the string the editor supplies.
      /// </summary>
      [Property(237, "LABEL_SCR_00000153", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 25)]

      public string ULBrace_DC_TieRod_Weld

      {
        get { return mConnection.ULBrace_DC_TieRod_Weld; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_Weld == value) return;
          mConnection.ULBrace_DC_TieRod_Weld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(237)]
      public bool IsVisibleULBrace_DC_TieRod_Weld
      {
        get { return mConnection.IsActive(237); }
      }


      /// <summary>
      /// Int input: the guard is a plain integer comparison, so 0 is an ordinary value here and is
      /// stored like any other.
      /// </summary>
      [Property(238, "LABEL_SER_00000030", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 26)]

      public int ULBrace_DC_TieRod_WeldD

      {
        get { return mConnection.ULBrace_DC_TieRod_WeldD; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_WeldD == value) return;
          mConnection.ULBrace_DC_TieRod_WeldD = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(238)]
      public bool IsVisibleULBrace_DC_TieRod_WeldD
      {
        get { return mConnection.IsActive(238); }
      }


      /// <summary>
      /// Length input written in inches, 8 in, in its QuantitySpecifications text.
      /// </summary>
      [Property(239, "LABEL_SER_00000031", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 27)]
      [QuantitySpecifications("8 in")]
      public Quantity ULBrace_DC_TieRod_WeldLength

      {
        get { return mConnection.ULBrace_DC_TieRod_WeldLength; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_WeldLength == value) return;
          mConnection.ULBrace_DC_TieRod_WeldLength = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(239)]
      public bool IsVisibleULBrace_DC_TieRod_WeldLength
      {
        get { return mConnection.IsActive(239); }
      }


      /// <summary>
      /// Last input of the TieRodBrace group, id 240 at OrderIndex 28.
      /// </summary>
      [Property(240, "LABEL_SER_00000032", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 28)]
      [QuantitySpecifications("0.25 in")]
      public Quantity ULBrace_DC_TieRod_WeldClearance

      {
        get { return mConnection.ULBrace_DC_TieRod_WeldClearance; }
        set
        {
          if (mConnection.ULBrace_DC_TieRod_WeldClearance == value) return;
          mConnection.ULBrace_DC_TieRod_WeldClearance = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(240)]
      public bool IsVisibleULBrace_DC_TieRod_WeldClearance
      {
        get { return mConnection.IsActive(240); }
      }


      /// <summary>
      /// Toe and heel lengths are separate inputs with ids 241 and 242, so mConnection can activate
      /// one without the other.
      /// </summary>
      [Property(241, "LABEL_SCR_0000016F", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 29)]
      [QuantitySpecifications("10.0 in")]
      public Quantity ULBrace_DC_Toe_L

      {
        get { return mConnection.ULBrace_DC_Toe_L; }
        set
        {
          if (mConnection.ULBrace_DC_Toe_L == value) return;
          mConnection.ULBrace_DC_Toe_L = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(241)]
      public bool IsVisibleULBrace_DC_Toe_L
      {
        get { return mConnection.IsActive(241); }
      }


      /// <summary>
      /// Heel counterpart of ULBrace_DC_Toe_L, same 10.0 in specification text and same guard.
      /// </summary>
      [Property(242, "LABEL_SCR_00000170", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 30)]
      [QuantitySpecifications("10.0 in")]
      public Quantity ULBrace_DC_Heel_L

      {
        get { return mConnection.ULBrace_DC_Heel_L; }
        set
        {
          if (mConnection.ULBrace_DC_Heel_L == value) return;
          mConnection.ULBrace_DC_Heel_L = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(242)]
      public bool IsVisibleULBrace_DC_Heel_L
      {
        get { return mConnection.IsActive(242); }
      }


      /// <summary>
      /// Weld text for the FilletWeld group, distinct from ULBrace_DC_TieRod_Weld even though both
      /// are strings passed straight through.
      /// </summary>
      [Property(243, "LABEL_SCR_00000171", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 31)]

      public string ULBrace_DC_Weld

      {
        get { return mConnection.ULBrace_DC_Weld; }
        set
        {
          if (mConnection.ULBrace_DC_Weld == value) return;
          mConnection.ULBrace_DC_Weld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(243)]
      public bool IsVisibleULBrace_DC_Weld
      {
        get { return mConnection.IsActive(243); }
      }


      /// <summary>
      /// Int input paired by id 244 with IsVisibleULBrace_DC_Weld_D; shares its label key with
      /// ULBrace_DC_EndWeld_D.
      /// </summary>
      [Property(244, "LABEL_SCR_00000172", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 32)]

      public int ULBrace_DC_Weld_D

      {
        get { return mConnection.ULBrace_DC_Weld_D; }
        set
        {
          if (mConnection.ULBrace_DC_Weld_D == value) return;
          mConnection.ULBrace_DC_Weld_D = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(244)]
      public bool IsVisibleULBrace_DC_Weld_D
      {
        get { return mConnection.IsActive(244); }
      }


      /// <summary>
      /// Only input here with Html value GussetDistBetweenWeldAndPlateEnd; it closes the Design
      /// Parameter 18 group at OrderIndex 33.
      /// </summary>
      [Property(245, "LABEL_SCR_00000173", typeof(AISCStrings), Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false, OrderIndex = 33)]
      [QuantitySpecifications("1.0 in")]
      public Quantity ULBrace_DC_s

      {
        get { return mConnection.ULBrace_DC_s; }
        set
        {
          if (mConnection.ULBrace_DC_s == value) return;
          mConnection.ULBrace_DC_s = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(245)]
      public bool IsVisibleULBrace_DC_s
      {
        get { return mConnection.IsActive(245); }
      }
      #endregion // Design Parameter 18 Properties

      #region Design Parameter 19 Properties
      /// <summary>
      /// Stored on mConnection as a HollowSectionEndConnectionType but surfaced as int, matching
      /// the int keys of ULBrace_DC_EndConnectionTypeList, which PropertyValues(246) ties to this
      /// row.
      /// </summary>
      [Property(246, "LABEL_JOA_0000001E", typeof(AISCStrings), Html = "TeeSlottedAISC", IsLeading = false, OrderIndex = 34)]
      public int ULBrace_DC_EndConnectionType

      {
        // Convert.ToInt32 on the enum yields its underlying number, the same number the (int)
        // casts in the list produce, so the current value lines up with one list key.
        get { return Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType); }
        set
        {
          // Compares as ints before converting, so picking the entry already chosen returns early.
          // For example, choosing the Slotted2Sides entry passes (int)Slotted2Sides, which the
          // next line casts back to HollowSectionEndConnectionType.Slotted2Sides. C# accepts any
          // int in that cast.
          if (((int)mConnection.ULBrace_DC_EndConnectionType) == value) return;
          mConnection.ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Builds a new seven-entry array on each read, pairing each enum member's int value with
      /// localized AISCStrings text. Entries keep the order written here, so adding a choice means
      /// adding a line in the wanted position.
      /// </summary>
      [PropertyValues(246)]
      public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList

      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
                 {
                     new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.EndWelded, AISCStrings.DROPDOWN_JOA_00000080),
                     new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.Slotted1Side, AISCStrings.DROPDOWN_SER_00000003),
                     new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.FlattenedSqueezed1Side, AISCStrings.DROPDOWN_SER_00000004),
                     new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.Slotted2Sides, AISCStrings.DROPDOWN_JOA_000000B5),
                     new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.Slotted2SidesflangesPinned, AISCStrings.DROPDOWN_SER_00000005),
                     new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.FlattenedSqueezed2Sides, AISCStrings.DROPDOWN_SER_00000006),
                     new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.FlattenedSqueezedOnFlange, AISCStrings.DROPDOWN_SER_00000007),
                  };
        }
      }

      /// <summary>
      /// Visibility of the end-connection dropdown itself; id 246 links it to both the value
      /// property and its list.
      /// </summary>
      [PropertyVisible(246)]
      public bool IsVisibleULBrace_DC_EndConnectionType
      {
        get { return mConnection.IsActive(246); }
      }


      /// <summary>
      /// Same int-over-enum pattern as ULBrace_DC_EndConnectionType, backed by EndTeeConnectorType
      /// and paired by id 247 with a two-entry list.
      /// </summary>
      [Property(247, "LABEL_JOA_0000001F", typeof(AISCStrings), Html = "TeeSlottedAISC", IsLeading = false, OrderIndex = 35)]
      public int ULBrace_DC_EndTeeConnectorType

      {
        // Returns the enum's underlying number so it matches a key in
        // ULBrace_DC_EndTeeConnectorTypeList.
        get { return Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType); }
        set
        {
          // Int comparison first; the cast on the next line turns the chosen key back into the
          // EndTeeConnectorType member it came from.
          if (((int)mConnection.ULBrace_DC_EndTeeConnectorType) == value) return;
          mConnection.ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Only two choices are offered, each built from an (int) cast of an EndTeeConnectorType
      /// member; the array is rebuilt on every get.
      /// </summary>
      [PropertyValues(247)]
      public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList

      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
                 {
                     new DisplayedKeyValuePair<int>((int) EndTeeConnectorType.StubTeeInFrontAndBehind, AISCStrings.DROPDOWN_JOA_000000B6),
                     new DisplayedKeyValuePair<int>((int) EndTeeConnectorType.StubTeeInSlot, AISCStrings.DROPDOWN_JOA_000000B7),
                  };
        }
      }

      [PropertyVisible(247)]
      public bool IsVisibleULBrace_DC_EndTeeConnectorType
      {
        get { return mConnection.IsActive(247); }
      }


      /// <summary>
      /// Shares label key LABEL_SCR_0000002D with ULBrace_DC_EndPlateMaterial, so the caption alone
      /// does not tell the two rows apart; ids 248 and 253 keep them distinct.
      /// </summary>
      [Property(248, "LABEL_SCR_0000002D", typeof(AISCStrings), Html = "Material", IsLeading = false, OrderIndex = 36)]

      public string ULBrace_DC_EndTeeConnectorMaterial

      {
        get { return mConnection.ULBrace_DC_EndTeeConnectorMaterial; }
        set
        {
          if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value) return;
          mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(248)]
      public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial
      {
        get { return mConnection.IsActive(248); }
      }


      /// <summary>
      /// Tee section is held as a string name and passed through unchanged.
      /// </summary>
      [Property(249, "LABEL_SCR_00000028", typeof(AISCStrings), Html = "SectionT", IsLeading = false, OrderIndex = 37)]

      public string ULBrace_DC_EndTeeSection

      {
        get { return mConnection.ULBrace_DC_EndTeeSection; }
        set
        {
          if (mConnection.ULBrace_DC_EndTeeSection == value) return;
          mConnection.ULBrace_DC_EndTeeSection = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(249)]
      public bool IsVisibleULBrace_DC_EndTeeSection
      {
        get { return mConnection.IsActive(249); }
      }


      /// <summary>
      /// Shares label key LABEL_JOA_00000020 and the 8 in specification with
      /// ULBrace_DC_EndPlateThickness; ids 250 and 254 separate them.
      /// </summary>
      [Property(250, "LABEL_JOA_00000020", typeof(AISCStrings), Html = "TeeSlottedAISC", IsLeading = false, OrderIndex = 38)]
      [QuantitySpecifications("8 in")]
      public Quantity ULBrace_DC_EndTeePlateThickness

      {
        get { return mConnection.ULBrace_DC_EndTeePlateThickness; }
        set
        {
          if (mConnection.ULBrace_DC_EndTeePlateThickness == value) return;
          mConnection.ULBrace_DC_EndTeePlateThickness = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(250)]
      public bool IsVisibleULBrace_DC_EndTeePlateThickness
      {
        get { return mConnection.IsActive(250); }
      }


      /// <summary>
      /// Uses Html value TeeSlottedAS rather than the TeeSlottedAISC used by the neighbouring end
      /// inputs.
      /// </summary>
      [Property(251, "LABEL_SER_00000034", typeof(AISCStrings), Html = "TeeSlottedAS", IsLeading = false, OrderIndex = 39)]
      [QuantitySpecifications("0.75 in")]
      public Quantity ULBrace_DC_EndFlangePlateThickness

      {
        get { return mConnection.ULBrace_DC_EndFlangePlateThickness; }
        set
        {
          if (mConnection.ULBrace_DC_EndFlangePlateThickness == value) return;
          mConnection.ULBrace_DC_EndFlangePlateThickness = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(251)]
      public bool IsVisibleULBrace_DC_EndFlangePlateThickness
      {
        get { return mConnection.IsActive(251); }
      }


      /// <summary>
      /// Backed by mConnection.ULBrace_FlattenedEndClearance, whose name has no _DC_ infix, so a
      /// search on the ULBrace_DC_ prefix misses it.
      /// </summary>
      [Property(252, "LABEL_SER_00000033", typeof(AISCStrings), Html = "FlattenedClearance", IsLeading = false, OrderIndex = 40)]
      [QuantitySpecifications("0.75 in")]
      public Quantity ULBrace_FlattenedEndClearance

      {
        get { return mConnection.ULBrace_FlattenedEndClearance; }
        set
        {
          if (mConnection.ULBrace_FlattenedEndClearance == value) return;
          mConnection.ULBrace_FlattenedEndClearance = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(252)]
      public bool IsVisibleULBrace_FlattenedEndClearance
      {
        get { return mConnection.IsActive(252); }
      }


      /// <summary>
      /// Material string for the end plate; same guard and notify order as
      /// ULBrace_DC_EndTeeConnectorMaterial.
      /// </summary>
      [Property(253, "LABEL_SCR_0000002D", typeof(AISCStrings), Html = "Material", IsLeading = false, OrderIndex = 41)]

      public string ULBrace_DC_EndPlateMaterial

      {
        get { return mConnection.ULBrace_DC_EndPlateMaterial; }
        set
        {
          if (mConnection.ULBrace_DC_EndPlateMaterial == value) return;
          mConnection.ULBrace_DC_EndPlateMaterial = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(253)]
      public bool IsVisibleULBrace_DC_EndPlateMaterial
      {
        get { return mConnection.IsActive(253); }
      }


      /// <summary>
      /// Thickness of the end plate, a Quantity input distinct from ULBrace_DC_EndTeePlateThickness
      /// despite the shared label key.
      /// </summary>
      [Property(254, "LABEL_JOA_00000020", typeof(AISCStrings), Html = "TeeSlottedAISC", IsLeading = false, OrderIndex = 42)]
      [QuantitySpecifications("8 in")]
      public Quantity ULBrace_DC_EndPlateThickness

      {
        get { return mConnection.ULBrace_DC_EndPlateThickness; }
        set
        {
          if (mConnection.ULBrace_DC_EndPlateThickness == value) return;
          mConnection.ULBrace_DC_EndPlateThickness = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(254)]
      public bool IsVisibleULBrace_DC_EndPlateThickness
      {
        get { return mConnection.IsActive(254); }
      }




      /// <summary>
      /// Cover plate inputs begin here with ids 255 to 257, each with its own IsActive switch.
      /// </summary>
      [Property(255, "LABEL_SER_00000035", typeof(AISCStrings), Html = "Material", IsLeading = false, OrderIndex = 43)]

      public string ULBrace_DC_CoverPlatesMaterial

      {
        get { return mConnection.ULBrace_DC_CoverPlatesMaterial; }
        set
        {
          if (mConnection.ULBrace_DC_CoverPlatesMaterial == value) return;
          mConnection.ULBrace_DC_CoverPlatesMaterial = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(255)]
      public bool IsVisibleULBrace_DC_CoverPlatesMaterial
      {
        get { return mConnection.IsActive(255); }
      }


      /// <summary>
      /// Splice gap input, 0.5 in in its specification text, passed to mConnection unchanged.
      /// </summary>
      [Property(256, "LABEL_SER_00000036", typeof(AISCStrings), Html = "BraceCoverPlates", IsLeading = false, OrderIndex = 44)]
      [QuantitySpecifications("0.5 in")]
      public Quantity ULBrace_DC_CoverPlatesSpliceGap

      {
        get { return mConnection.ULBrace_DC_CoverPlatesSpliceGap; }
        set
        {
          if (mConnection.ULBrace_DC_CoverPlatesSpliceGap == value) return;
          mConnection.ULBrace_DC_CoverPlatesSpliceGap = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(256)]
      public bool IsVisibleULBrace_DC_CoverPlatesSpliceGap
      {
        get { return mConnection.IsActive(256); }
      }


      /// <summary>
      /// Cover plate thickness, the last of the three cover plate inputs, at OrderIndex 45.
      /// </summary>
      [Property(257, "LABEL_SER_00000037", typeof(AISCStrings), Html = "BraceCoverPlates", IsLeading = false, OrderIndex = 45)]
      [QuantitySpecifications("0.5 in")]
      public Quantity ULBrace_DC_CoverPlatesThickness

      {
        get { return mConnection.ULBrace_DC_CoverPlatesThickness; }
        set
        {
          if (mConnection.ULBrace_DC_CoverPlatesThickness == value) return;
          mConnection.ULBrace_DC_CoverPlatesThickness = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(257)]
      public bool IsVisibleULBrace_DC_CoverPlatesThickness
      {
        get { return mConnection.IsActive(257); }
      }


      /// <summary>
      /// Shares label key LABEL_SCR_00000153 with ULBrace_DC_TieRod_Weld; id 258 keeps the two rows
      /// apart.
      /// </summary>
      [Property(258, "LABEL_SCR_00000153", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 46)]

      public string ULBrace_DC_EndWeld

      {
        get { return mConnection.ULBrace_DC_EndWeld; }
        set
        {
          if (mConnection.ULBrace_DC_EndWeld == value) return;
          mConnection.ULBrace_DC_EndWeld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(258)]
      public bool IsVisibleULBrace_DC_EndWeld
      {
        get { return mConnection.IsActive(258); }
      }


      /// <summary>
      /// Final input of the zone, id 259 at OrderIndex 47; it is an int compared directly, and
      /// shares label key LABEL_SCR_00000172 with ULBrace_DC_Weld_D.
      /// </summary>
      [Property(259, "LABEL_SCR_00000172", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 47)]

      public int ULBrace_DC_EndWeld_D

      {
        get { return mConnection.ULBrace_DC_EndWeld_D; }
        set
        {
          if (mConnection.ULBrace_DC_EndWeld_D == value) return;
          mConnection.ULBrace_DC_EndWeld_D = value;
          NotifyPropertiesChanged();
        }
      }

      #endregion // Design Parameter 19 Properties

    }
  }
}
