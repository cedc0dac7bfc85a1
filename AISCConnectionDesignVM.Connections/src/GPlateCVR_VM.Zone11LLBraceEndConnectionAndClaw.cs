/*
 * Exposes one zone of the connection view model's brace inputs as editable properties: end tee
 * connector, end and cover plates, end welds and claw-angle bolting. Each property reads and
 * writes straight through to the shared mConnection object and caches nothing, so a getter always
 * reports what the connection holds at that moment. A Property attribute gives each input a
 * numeric id, a label resource key, an OrderIndex and usually an Html key. Enum-valued inputs add
 * a PropertyValues choice list under the same id, and most inputs add a PropertyVisible flag that
 * asks the connection whether that id is active.
 */
using System;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateCVR_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
  {
    private partial class GPlateCVR_VM_Zone11 : ConnectionDesignFrameworkVM.RegionZoneViewModel
    {
      /// <summary>
      /// Id 375 links this property to the PropertyValues and PropertyVisible members below that
      /// carry the same number. Ids in this zone run consecutively from 375 to 403, and each
      /// OrderIndex is the id minus 340 (375 gives 35, 403 gives 63), so adding an input means
      /// keeping both sequences in step.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(375, "LABEL_JOA_0000001F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 35, Html = "TeeSlottedAISC", IsLeading = false)]
      public int LLBrace_DC_EndTeeConnectorType
      {
        // The connection stores the connector type as an enum. Convert.ToInt32 returns its
        // underlying integer, which is the same integer key used in
        // LLBrace_DC_EndTeeConnectorTypeList.
        get { return Convert.ToInt32(mConnection.LLBrace_DC_EndTeeConnectorType); }
        set
        {
          // The current value is compared as an integer, so an edit that re-selects the stored
          // option returns here without a write or a notification.
          if ( Convert.ToInt32(mConnection.LLBrace_DC_EndTeeConnectorType) == value ) return;
          // The int is cast back to EndTeeConnectorType. A C# cast to an enum does no range check,
          // so only the keys offered by the list below map to named members.
          mConnection.LLBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType) value;
          // This call is reached only after the stored value has actually changed, so
          // NotifyPropertiesChanged runs once per real edit.
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// PropertyValues(375) marks this array as the choice list for the int property that carries
      /// the same id.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(375)]
      public General.Core.DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList {
        get
        {
          // A new array is built on every read. It holds two entries, StubTeeInFrontAndBehind and
          // StubTeeInSlot, and each pairs its enum integer with a localized display string.
          return new General.Core.DisplayedKeyValuePair<int>[] {
            new General.Core.DisplayedKeyValuePair<int>(
              (int) SteelFrameConnectionElements.EndTeeConnectorType.StubTeeInFrontAndBehind, 
              AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B6),
            new General.Core.DisplayedKeyValuePair<int>(
              (int) SteelFrameConnectionElements.EndTeeConnectorType.StubTeeInSlot, 
              AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B7) 
          };
        }
      }
      /// <summary>
      /// Visibility is not decided here. The connection, reached through its IConnection interface,
      /// reports whether id 375 is active, so which inputs appear depends on the connection's own
      /// state.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(375)]
      public bool IsVisibleLLBrace_DC_EndTeeConnectorType { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(375); }

      /// <summary>
      /// This label key is also used by LLBrace_DC_EndPlateMaterial (381) and LLBrace_Claw_Material
      /// (393). The three entries share label text, and only their ids tell them apart.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(376, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 36, Html = "Material", IsLeading = false)]
      public string LLBrace_DC_EndTeeConnectorMaterial
      {
        // The material name is returned exactly as the connection holds it, including null.
        get { return mConnection.LLBrace_DC_EndTeeConnectorMaterial; }
        set
        {
          // In C#, == on strings compares by value. Assigning identical text, or null when the
          // stored value is already null, returns early without notifying.
          if ( mConnection.LLBrace_DC_EndTeeConnectorMaterial == value ) return;
          mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// This flag follows id 376, which the connection can activate independently of the connector
      /// type at 375.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(376)]
      public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(376); }


      /// <summary>
      /// The Html key SectionT sets this entry apart from the plate entries that follow it.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(377, "LABEL_SCR_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 37, Html = "SectionT", IsLeading = false)]
      public string LLBrace_DC_EndTeeSection
      {
        get { return mConnection.LLBrace_DC_EndTeeSection; }
        set
        {
          // The section name is stored as text and is not checked against any section list here.
          if ( mConnection.LLBrace_DC_EndTeeSection == value ) return;
          mConnection.LLBrace_DC_EndTeeSection = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// The flag is shown or hidden through the connection's IsActive(377).
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(377)]
      public bool IsVisibleLLBrace_DC_EndTeeSection { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(377); }

      /// <summary>
      /// The label key is shared with LLBrace_DC_EndPlateThickness (382), and both use the same
      /// Html key. The QuantitySpecifications string here is written in inches.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(378, "LABEL_JOA_00000020", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 38, Html = "TeeSlottedAISC", IsLeading = false)]
      [General.Core.QuantitySpecifications("0.75 in")]
      public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeePlateThickness
      {
        // The Quantity is passed through unchanged, and this view model does no unit conversion.
        get { return mConnection.LLBrace_DC_EndTeePlateThickness; }
        set
        {
          // The Quantity type's own == operator decides whether the new value counts as a change
          // that should be stored and notified.
          if ( mConnection.LLBrace_DC_EndTeePlateThickness == value ) return;
          mConnection.LLBrace_DC_EndTeePlateThickness = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(378)]
      public bool IsVisibleLLBrace_DC_EndTeePlateThickness { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(378); }

      /// <summary>
      /// The Html key is TeeSlottedAS, while the neighbouring thickness inputs use TeeSlottedAISC.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(379, "LABEL_SER_00000034", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 39, Html = "TeeSlottedAS", IsLeading = false)]
      [General.Core.QuantitySpecifications("0.75 in")]
      public Bentley.Structural.Units.Quantity LLBrace_DC_EndFlangePlateThickness
      {
        get { return mConnection.LLBrace_DC_EndFlangePlateThickness; }
        set
        {
          // The setter has the same early return as the others: an equal Quantity leaves the
          // connection untouched.
          if (mConnection.LLBrace_DC_EndFlangePlateThickness == value) return;
          mConnection.LLBrace_DC_EndFlangePlateThickness = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(379)]
      public bool IsVisibleLLBrace_DC_EndFlangePlateThickness { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(379); }

      /// <summary>
      /// The Html key is FlattenedClearance, and the property name has no DC_ segment, unlike its
      /// neighbours.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(380, "LABEL_SER_00000033", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 40, Html = "FlattenedClearance", IsLeading = false)]
      [General.Core.QuantitySpecifications("0.75 in")]
      public Bentley.Structural.Units.Quantity LLBrace_FlattenedEndClearance
      {
        get { return mConnection.LLBrace_FlattenedEndClearance; }
        set
        {
          // An unchanged clearance skips both the write and NotifyPropertiesChanged.
          if (mConnection.LLBrace_FlattenedEndClearance == value) return;
          mConnection.LLBrace_FlattenedEndClearance = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(380)]
      public bool IsVisibleLLBrace_FlattenedEndClearance { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(380); }

      /// <summary>
      /// This is the second property to use label LABEL_SCR_0000002D, and it is told apart by id
      /// 381.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(381, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 41, Html = "Material", IsLeading = false)]
      public string LLBrace_DC_EndPlateMaterial
      {
        get { return mConnection.LLBrace_DC_EndPlateMaterial; }
        set
        {
          // Text equality by value prevents a redundant notification.
          if (mConnection.LLBrace_DC_EndPlateMaterial == value) return;
          mConnection.LLBrace_DC_EndPlateMaterial = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(381)]
      public bool IsVisibleLLBrace_DC_EndPlateMaterial { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(381); }

      /// <summary>
      /// This uses the same label key and Html key as LLBrace_DC_EndTeePlateThickness (378), but it
      /// reads and writes a separate connection field.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(382, "LABEL_JOA_00000020", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 42, Html = "TeeSlottedAISC", IsLeading = false)]
      [General.Core.QuantitySpecifications("0.75 in")]
      public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateThickness
      {
        get { return mConnection.LLBrace_DC_EndPlateThickness; }
        set
        {
          // The early return keeps repeated identical edits from triggering notifications.
          if (mConnection.LLBrace_DC_EndPlateThickness == value) return;
          mConnection.LLBrace_DC_EndPlateThickness = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(382)]
      public bool IsVisibleLLBrace_DC_EndPlateThickness { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(382); }

      /// <summary>
      /// Cover plate material is stored under its own label key, LABEL_SER_00000035, unlike the
      /// other material inputs.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(383, "LABEL_SER_00000035", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 43, Html = "Material", IsLeading = false)]
      public string LLBrace_DC_CoverPlatesMaterial
      {
        get { return mConnection.LLBrace_DC_CoverPlatesMaterial; }
        set
        {
          // The same string comparison applies as for the other material fields.
          if (mConnection.LLBrace_DC_CoverPlatesMaterial == value) return;
          mConnection.LLBrace_DC_CoverPlatesMaterial = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(383)]
      public bool IsVisibleLLBrace_DC_CoverPlatesMaterial { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(383); }

      /// <summary>
      /// The splice gap and the thickness at 385 share the Html key BraceCoverPlates and both carry
      /// a "0.5 in" spec string.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(384, "LABEL_SER_00000036", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 44, Html = "BraceCoverPlates", IsLeading = false)]
      [General.Core.QuantitySpecifications("0.5 in")]
      public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesSpliceGap
      {
        get { return mConnection.LLBrace_DC_CoverPlatesSpliceGap; }
        set
        {
          // The value is written only when the Quantity comparison reports a difference.
          if (mConnection.LLBrace_DC_CoverPlatesSpliceGap == value) return;
          mConnection.LLBrace_DC_CoverPlatesSpliceGap = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(384)]
      public bool IsVisibleLLBrace_DC_CoverPlatesSpliceGap { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(384); }

      /// <summary>
      /// This specification string matches the one for the splice gap above.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(385, "LABEL_SER_00000037", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 45, Html = "BraceCoverPlates", IsLeading = false)]
      [General.Core.QuantitySpecifications("0.5 in")]
      public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesThickness
      {
        get { return mConnection.LLBrace_DC_CoverPlatesThickness; }
        set
        {
          // An equal thickness returns early.
          if (mConnection.LLBrace_DC_CoverPlatesThickness == value) return;
          mConnection.LLBrace_DC_CoverPlatesThickness = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(385)]
      public bool IsVisibleLLBrace_DC_CoverPlatesThickness { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(385); }

      /// <summary>
      /// The weld is held as a string and passed through unchanged.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(386, "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
      public string LLBrace_DC_EndWeld
      {
        get { return mConnection.LLBrace_DC_EndWeld; }
        set
        {
          // Identical text leaves the connection and its notifications alone.
          if (mConnection.LLBrace_DC_EndWeld == value) return;
          mConnection.LLBrace_DC_EndWeld = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(386)]
      public bool IsVisibleLLBrace_DC_EndWeld { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(386); }

      /// <summary>
      /// This is a plain int passed straight through, with no cast and no range check, unlike the
      /// enum-backed int properties.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(387, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
      public int LLBrace_DC_EndWeld_D
      {
        get { return mConnection.LLBrace_DC_EndWeld_D; }
        set
        {
          // The integer comparison skips the write when the value is unchanged.
          if (mConnection.LLBrace_DC_EndWeld_D == value) return;
          mConnection.LLBrace_DC_EndWeld_D = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(387)]
      public bool IsVisibleLLBrace_DC_EndWeld_D { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(387); }

      /// <summary>
      /// This property has no Html argument, unlike most in this zone.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(388, "LABEL_SER_00000039", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 48, IsLeading = false)]
      public int LLBrace_DC_EndWeldType
      {
        // The stored WeldTypeDraw enum is exposed as its underlying integer so it can match the
        // keys in LLBrace_DC_EndWeldTypeList.
        get { return Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType); }
        set
        {
          // Comparing the integer forms avoids a needless write when the same weld type is
          // selected again.
          if (Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType) == value) return;
          // The cast back to WeldTypeDraw accepts any integer, so only the Fillet and Groove keys
          // from the list map to named members.
          mConnection.LLBrace_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// This is the choice list for id 388.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(388)]
      public General.Core.DisplayedKeyValuePair<int>[] LLBrace_DC_EndWeldTypeList
      {
        get
        {
          // A new two-entry array, Fillet and Groove, is built on each read. Each key is the
          // enum's integer value, so reordering the entries does not change which integer an
          // option stores.
          return new General.Core.DisplayedKeyValuePair<int>[] {
            new General.Core.DisplayedKeyValuePair<int>(
              (int) SteelFrameConnectionElements.WeldTypeDraw.Fillet,
              AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000033),
            new General.Core.DisplayedKeyValuePair<int>(
              (int) SteelFrameConnectionElements.WeldTypeDraw.Groove,
              AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000034)
          };
        }
      }
      /// <summary>
      /// Whether the weld-type selector is shown depends on the connection activating id 388.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(388)]
      public bool IsVisibleLLBrace_DC_EndWeldType { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(388); }

      /// <summary>
      /// This is another plain int stored without validation, like LLBrace_DC_EndWeld_D.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(389, "LABEL_SER_0000003A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 49, Html = "FilletWeld", IsLeading = false)]
      public int LLBrace_DC_EndTeeStemFlangeWeldD
      {
        get { return mConnection.LLBrace_DC_EndTeeStemFlangeWeldD; }
        set
        {
          // An unchanged value returns before the write.
          if (mConnection.LLBrace_DC_EndTeeStemFlangeWeldD == value) return;
          mConnection.LLBrace_DC_EndTeeStemFlangeWeldD = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(389)]
      public bool IsVisibleLLBrace_DC_EndTeeStemFlangeWeldD { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(389); }

      /// <summary>
      /// The "0.3125 in" spec string is the smallest non-zero one in this zone.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(390, "LABEL_SER_00000032", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 50, Html = "FilletWeld", IsLeading = false)]
      [General.Core.QuantitySpecifications("0.3125 in")]
      public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateBraceWeldClearance
      {
        get { return mConnection.LLBrace_DC_EndPlateBraceWeldClearance; }
        set
        {
          // The Quantity comparison gates the write and the notification.
          if (mConnection.LLBrace_DC_EndPlateBraceWeldClearance == value) return;
          mConnection.LLBrace_DC_EndPlateBraceWeldClearance = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(390)]
      public bool IsVisibleLLBrace_DC_EndPlateBraceWeldClearance { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(390); }

      /// <summary>
      /// This property has no Html argument, and its name lacks the underscore after LLBrace that
      /// its neighbours have.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(391, "LABEL_JOA_00000021", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 51, IsLeading = false)]
      [General.Core.QuantitySpecifications("8 in")]
      public Bentley.Structural.Units.Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
      {
        get { return mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength; }
        set
        {
          // The value is stored and notified only when it differs from the current one.
          if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
          mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(391)]
      public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(391); }

      /// <summary>
      /// The angle designation is held as text, and this entry starts the claw-angle inputs at
      /// OrderIndex 52.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(392, "LABEL_SCR_000000EA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 52, Html = "ClawAngles", IsLeading = false)]
      public string LLBrace_Claw_Angle
      {
        get { return mConnection.LLBrace_Claw_Angle; }
        set
        {
          // Equal text skips the assignment.
          if (mConnection.LLBrace_Claw_Angle == value) return;
          mConnection.LLBrace_Claw_Angle = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(392)]
      public bool IsVisibleLLBrace_Claw_Angle { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(392); }

      /// <summary>
      /// This is the third use of label LABEL_SCR_0000002D in this zone.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(393, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 53, Html = "Material", IsLeading = false)]
      public string LLBrace_Claw_Material
      {
        get { return mConnection.LLBrace_Claw_Material; }
        set
        {
          // Equal text skips the assignment.
          if (mConnection.LLBrace_Claw_Material == value) return;
          mConnection.LLBrace_Claw_Material = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(393)]
      public bool IsVisibleLLBrace_Claw_Material { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(393); }

      /// <summary>
      /// This is a bool passed through directly, so no conversion or list is involved.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(394, "LABEL_SCR_00000174", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 54, Html = "ClawAngles", IsLeading = false)]
      public bool LLBrace_Claw_LSOGus
      {
        get { return mConnection.LLBrace_Claw_LSOGus; }
        set
        {
          // Setting the same bool again does nothing.
          if (mConnection.LLBrace_Claw_LSOGus == value) return;
          mConnection.LLBrace_Claw_LSOGus = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(394)]
      public bool IsVisibleLLBrace_Claw_LSOGus { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(394); }

      /// <summary>
      /// The row count is an int stored unchanged. Zero or negative values are not rejected here.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(395, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
      public int LLBrace_Claw_Bolts_nrow
      {
        get { return mConnection.LLBrace_Claw_Bolts_nrow; }
        set
        {
          // A repeated row count returns early.
          if (mConnection.LLBrace_Claw_Bolts_nrow == value) return;
          mConnection.LLBrace_Claw_Bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(395)]
      public bool IsVisibleLLBrace_Claw_Bolts_nrow { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(395); }

      /// <summary>
      /// The gage and the following bolt inputs share the Html key BoltsGroup.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(396, "LABEL_SCR_00000175", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false)]
      [General.Core.QuantitySpecifications("5.5 in")]
      public Bentley.Structural.Units.Quantity LLBrace_Claw_Gage
      {
        get { return mConnection.LLBrace_Claw_Gage; }
        set
        {
          // The value is written and notified only on a real change.
          if (mConnection.LLBrace_Claw_Gage == value) return;
          mConnection.LLBrace_Claw_Gage = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(396)]
      public bool IsVisibleLLBrace_Claw_Gage { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(396); }

      /// <summary>
      /// This is the bolt spacing as a Quantity with a "3.0 in" spec string.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(397, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 57, Html = "BoltsGroup", IsLeading = false)]
      [General.Core.QuantitySpecifications("3.0 in")]
      public Bentley.Structural.Units.Quantity LLBrace_Claw_Bolts_spaV
      {
        get { return mConnection.LLBrace_Claw_Bolts_spaV; }
        set
        {
          // An equal spacing returns before the write.
          if (mConnection.LLBrace_Claw_Bolts_spaV == value) return;
          mConnection.LLBrace_Claw_Bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(397)]
      public bool IsVisibleLLBrace_Claw_Bolts_spaV { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(397); }

      /// <summary>
      /// The bolt designation is text, with no lookup against bolt data in this view model.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(398, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 58, Html = "BoltsGroup", IsLeading = false)]
      public string LLBrace_Claw_Bolts_bolt
      {
        get { return mConnection.LLBrace_Claw_Bolts_bolt; }
        set
        {
          // Equal text skips the assignment.
          if (mConnection.LLBrace_Claw_Bolts_bolt == value) return;
          mConnection.LLBrace_Claw_Bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(398)]
      public bool IsVisibleLLBrace_Claw_Bolts_bolt { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(398); }

      /// <summary>
      /// The Html key HoleSlotAllCodes is shared with the slot direction input at 400.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(399, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 59, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLBrace_Claw_Bolts_bolt_HT
      {
        // The HoleTypes enum is exposed as its integer so it can match
        // LLBrace_Claw_Bolts_bolt_HTList.
        get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT); }
        set
        {
          if (Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT) == value) return;
          // The cast to HoleTypes does no range check, so the four listed keys are the named
          // choices.
          mConnection.LLBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// This is the choice list for id 399.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(399)]
      public General.Core.DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_HTList {
        get
        {
          // A new four-entry array is built on each read: Standard, Oversize, ShortSlot and
          // LongSlot, each keyed by its enum integer.
          return new General.Core.DisplayedKeyValuePair<int>[] {
            new General.Core.DisplayedKeyValuePair<int>(
              (int) SteelFrameConnectionElements.HoleTypes.Standard,
              AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
            new General.Core.DisplayedKeyValuePair<int>(
              (int) SteelFrameConnectionElements.HoleTypes.Oversize,
              AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
            new General.Core.DisplayedKeyValuePair<int>(
              (int) SteelFrameConnectionElements.HoleTypes.ShortSlot,
              AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
            new General.Core.DisplayedKeyValuePair<int>(
              (int) SteelFrameConnectionElements.HoleTypes.LongSlot,
              AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F )
          };
        }
      }
      /// <summary>
      /// Hole type visibility follows the connection's IsActive(399).
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(399)]
      public bool IsVisibleLLBrace_Claw_Bolts_bolt_HT { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(399); }

      /// <summary>
      /// The property is named VertSlot but holds a SlotDirection that can be either horizontal or
      /// vertical.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(400, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLBrace_Claw_Bolts_bolt_VertSlot
      {
        // The SlotDirection enum is converted to its integer for the editor.
        get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot); }
        set
        {
          if (Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot) == value) return;
          // The integer is cast back to SlotDirection with no range check.
          mConnection.LLBrace_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// This is the choice list for id 400.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(400)]
      public General.Core.DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_VertSlotList {
        get
        {
          // The array lists Horizontal before Vertical, and each entry carries the enum's own
          // integer, so the entry order does not decide the stored value.
          return new General.Core.DisplayedKeyValuePair<int>[] {
            new General.Core.DisplayedKeyValuePair<int>(
              (int) SteelFrameConnectionElements.SlotDirection.Horizontal,
              AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
            new General.Core.DisplayedKeyValuePair<int>(
              (int) SteelFrameConnectionElements.SlotDirection.Vertical,
              AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
          };
        }
      }
      /// <summary>
      /// The slot direction is shown only when the connection activates id 400.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(400)]
      public bool IsVisibleLLBrace_Claw_Bolts_bolt_VertSlot { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(400); }

      /// <summary>
      /// This uses a "1.5 in" spec string, the same as LLBrace_Claw_Lev below.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(401, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 61, Html = "BoltsGroup", IsLeading = false)]
      [General.Core.QuantitySpecifications("1.5 in")]
      public Bentley.Structural.Units.Quantity LLBrace_Claw_Leh
      {
        get { return mConnection.LLBrace_Claw_Leh; }
        set
        {
          // An equal Quantity returns early.
          if (mConnection.LLBrace_Claw_Leh == value) return;
          mConnection.LLBrace_Claw_Leh = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(401)]
      public bool IsVisibleLLBrace_Claw_Leh { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(401); }

      /// <summary>
      /// This pairs with LLBrace_Claw_Leh above, and both carry the Html key BoltsGroup.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(402, "LABEL_SCR_00000176", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false)]
      [General.Core.QuantitySpecifications("1.5 in")]
      public Bentley.Structural.Units.Quantity LLBrace_Claw_Lev
      {
        get { return mConnection.LLBrace_Claw_Lev; }
        set
        {
          // The value is written only on change.
          if (mConnection.LLBrace_Claw_Lev == value) return;
          mConnection.LLBrace_Claw_Lev = value;
          NotifyPropertiesChanged();
        }
      }
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(402)]
      public bool IsVisibleLLBrace_Claw_Lev { get => ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(402); }

      /// <summary>
      /// This is the last input in the zone, at id 403 and OrderIndex 63. Its spec string is "0.0
      /// in", and no PropertyVisible member follows it.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(403, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 63, Html = "ConnEccCBB", IsLeading = false)]
      [General.Core.QuantitySpecifications("0.0 in")]
      public Bentley.Structural.Units.Quantity LLBrace_Claw_Ecc
      {
        get { return mConnection.LLBrace_Claw_Ecc; }
        set
        {
          // An equal Quantity leaves the connection untouched and raises no notification.
          if (mConnection.LLBrace_Claw_Ecc == value) return;
          mConnection.LLBrace_Claw_Ecc = value;
          NotifyPropertiesChanged();
        }
      }
    }
  }
}
