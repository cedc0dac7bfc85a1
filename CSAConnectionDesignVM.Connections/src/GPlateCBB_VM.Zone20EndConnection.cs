/*
 * Exposes one zone of connection-design inputs (end and cover plates, welds, bolt group and
 * tie-rod plate) to a property editor by reading and writing straight through to mConnection. Each
 * editable value carries a Property attribute with a BMPEnum id, a CSAStrings label key, an
 * OrderIndex and an Html tag. A PropertyVisible member with the same id asks mConnection.IsActive
 * for that id, and each dropdown adds a PropertyValues array of key and text pairs. Setters ignore
 * equal values; otherwise they write to mConnection and then call NotifyPropertiesChanged. The
 * class holds no state of its own, so every read shows the connection's current value.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using CSAConnectionDesign.Connections;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Zone 20
        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            #region Brace OOB Detail
            /// <summary>
            /// Visibility flag for the end flange plate thickness id. Like every IsVisible member
            /// here, it is computed on each read from mConnection.IsActive, so it follows the
            /// connection's state without any notification of its own. This class declares no
            /// Property member with this id.
            /// </summary>
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndFlangePlateThickness)]
            public bool IsVisibleLLBrace_DC_EndFlangePlateThickness { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndFlangePlateThickness); } }

            /// <summary>
            /// The first editable entry in the zone, with OrderIndex 10. The indices run without
            /// gaps from 10 to 35 down to the tie-rod plate material, so they set the display order
            /// of all 26 editable entries. A new entry must get its own index, and the later ones
            /// must be shifted to keep the order.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndPlateMaterial, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 10, Html = "MaterialCSA", IsLeading = false)]
            public string LLBrace_DC_EndPlateMaterial { 
                // The getter only forwards to mConnection. A value changed on the connection
                // elsewhere is therefore read back on the next get, with no copy to keep in step.
                get => mConnection.LLBrace_DC_EndPlateMaterial;
                set 
                { 
                    // Writing the same text again returns at once. No change notification is
                    // raised, so an editor that pushes back an unchanged value causes no refresh.
                    if (mConnection.LLBrace_DC_EndPlateMaterial == value) return;
                    mConnection.LLBrace_DC_EndPlateMaterial = value; 
                    // The notification comes after the write to mConnection, so anything that
                    // reacts to it, including the IsVisible getters, already reads the new value.
                    NotifyPropertiesChanged(); 
                } 
            }
            /// <summary>
            /// The visibility flag shares the BMPEnum id of the Property attribute above it, and
            /// that shared id pairs the two. If a property's id changes, its PropertyVisible and
            /// any PropertyValues id must change with it.
            /// </summary>
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndPlateMaterial)]
            public bool IsVisibleLLBrace_DC_EndPlateMaterial { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndPlateMaterial); } }

            /// <summary>
            /// The Html tag is a plain string. Several entries in this zone share a tag, such as
            /// "BraceCoverPlates" and "BoltsGroupAS", while the weld type, weld return and slotted
            /// weld length entries set none.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndPlateThickness, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 11, Html = "TeeSlottedAS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateThickness
            {
                // The Quantity is passed through unchanged. Its unit handling belongs to the
                // Quantity type, and the attribute above only carries the "10 mm" specification
                // text.
                get => mConnection.LLBrace_DC_EndPlateThickness;
                set
                {
                    // Quantity values are compared with the Quantity type's own == operator, so
                    // whether an equal value skips the notification depends on how that operator
                    // defines equality.
                    if (mConnection.LLBrace_DC_EndPlateThickness== value) return;
                    mConnection.LLBrace_DC_EndPlateThickness= value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndPlateThickness)]
            public bool IsVisibleLLBrace_DC_EndPlateThickness { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndPlateThickness); } }

            /// <summary>
            /// Cover plate material is a free string, like the end plate material. This property
            /// only compares strings and stores them, with no check on the text.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_CoverPlatesMaterial, "LABEL_SER_0000007A", typeof(CSAStrings), OrderIndex = 12, Html = "MaterialAS", IsLeading = false)]
            public string LLBrace_DC_CoverPlatesMaterial
            {
                get => mConnection.LLBrace_DC_CoverPlatesMaterial;
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.LLBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_CoverPlatesMaterial)]
            public bool IsVisibleLLBrace_DC_CoverPlatesMaterial { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_CoverPlatesMaterial); } }

            /// <summary>
            /// The splice gap and cover plate thickness share the Html tag "BraceCoverPlates" and
            /// sit next to each other at OrderIndex 13 and 14.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_CoverPlatesSpliceGap, "LABEL_SER_0000007B", typeof(CSAStrings), OrderIndex = 13, Html = "BraceCoverPlates", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesSpliceGap
            {
                get => mConnection.LLBrace_DC_CoverPlatesSpliceGap;
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LLBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_CoverPlatesSpliceGap)]
            public bool IsVisibleLLBrace_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_CoverPlatesSpliceGap); } }

            /// <summary>
            /// Same write-through pattern as the splice gap, with its own BMPEnum id for the cover
            /// plate thickness and the same "10 mm" specification text.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_CoverPlatesThickness, "LABEL_SER_0000007C", typeof(CSAStrings), OrderIndex = 14, Html = "BraceCoverPlates", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesThickness
            {
                get => mConnection.LLBrace_DC_CoverPlatesThickness;
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.LLBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_CoverPlatesThickness)]
            public bool IsVisibleLLBrace_DC_CoverPlatesThickness { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_CoverPlatesThickness); } }

            /// <summary>
            /// An enum setting shown as an int, because the dropdown list below keys its entries by
            /// int. The getter converts the stored HoleTypes to its number, and the setter casts
            /// the number back to HoleTypes.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_HoleType, "LABEL_SER_0000007D", typeof(CSAStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBraceDirectlyBoltedCoverPlatesHoleType
            {
                // Convert.ToInt32 on an enum returns its underlying numeric value. Because the
                // list uses the same (int) cast, the editor's selected key matches one of the
                // dropdown entries.
                get => Convert.ToInt32(mConnection.LLBraceDirectlyBoltedCoverPlatesHoleType);
                set
                {
                    // The incoming int is cast before the comparison, so equality is tested on
                    // HoleTypes values. For example, picking the Oversize entry passes
                    // (int)HoleTypes.Oversize, which casts back to HoleTypes.Oversize. A cast from
                    // int to an enum does not check that the number is a listed member.
                    if (mConnection.LLBraceDirectlyBoltedCoverPlatesHoleType == (SteelFrameConnectionElements.HoleTypes)value) return;
                    mConnection.LLBraceDirectlyBoltedCoverPlatesHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The array is rebuilt on every read, so each caller gets a new instance. There are
            /// four entries, in the order Standard, Oversize, ShortSlot, LongSlot, and the display
            /// text comes from the CSAStrings resources. The same four-entry list is repeated for
            /// the bolt hole type and gusset hole type below.
            /// </summary>
            [PropertyValues((int)SteelFrameConnectionElements.BMPEnum.Design_C_HoleType)]
            public DisplayedKeyValuePair<int>[] LLBraceDirectlyBoltedCoverPlatesHoleTypeList { get { return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)};
                }
            }
            /// <summary>
            /// Visibility of the cover plate hole type depends only on IsActive for its own id, not
            /// on the value picked in the dropdown.
            /// </summary>
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_HoleType)]
            public bool IsVisibleLLBraceDirectlyBoltedCoverPlatesHoleType { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_HoleType); } }

            /// <summary>
            /// Slot direction uses the same int-to-enum pattern with SlotDirection, and it shares
            /// the Html tag "HoleSlotAllCodes" with the hole type entry before it.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_HoleSlotDirection, "LABEL_SER_0000007E", typeof(CSAStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLDirectlyBoltedCoverPlatesSlotDirection
            {
                // Returns the numeric value of the stored SlotDirection, which matches a key in
                // the two-entry list below when the stored value is Horizontal or Vertical.
                get => Convert.ToInt32(mConnection.LLDirectlyBoltedCoverPlatesSlotDirection);
                set
                {
                    // The cast to SlotDirection comes before the comparison, so an equal direction
                    // returns without writing or notifying.
                    if (mConnection.LLDirectlyBoltedCoverPlatesSlotDirection == (SteelFrameConnectionElements.SlotDirection)value) return;
                    mConnection.LLDirectlyBoltedCoverPlatesSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two entries, Horizontal then Vertical, each keyed by the enum's numeric value and
            /// labelled from CSAStrings. A new array is built on every read.
            /// </summary>
            [PropertyValues((int)SteelFrameConnectionElements.BMPEnum.Design_C_HoleSlotDirection)]
            public DisplayedKeyValuePair<int>[] LLDirectlyBoltedCoverPlatesSlotDirectionList { get { return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000068),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000067)};
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_HoleSlotDirection)]
            public bool IsVisibleLLDirectlyBoltedCoverPlatesSlotDirection { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_HoleSlotDirection); } }

            /// <summary>
            /// End weld is a string setting with the Html tag "FilletWeldsCSA", which it shares
            /// with the end weld size entry at the next OrderIndex.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndWeld, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LLBrace_DC_EndWeld
            {
                get => mConnection.LLBrace_DC_EndWeld;
                set
                {
                    if (mConnection.LLBrace_DC_EndWeld == value) return;
                    mConnection.LLBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndWeld)]
            public bool IsVisibleLLBrace_DC_EndWeld { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndWeld); } }

            /// <summary>
            /// The weld size uses the "6 mm" specification text, unlike the 10 mm plate entries,
            /// and is forwarded as a Quantity without conversion.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndWeldSize, "LABEL_SER_00000051", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndWeldSize
            {
                get => mConnection.LLBrace_DC_EndWeldSize;
                set
                {
                    if (mConnection.LLBrace_DC_EndWeldSize == value) return;
                    mConnection.LLBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndWeldSize)]
            public bool IsVisibleLLBrace_DC_EndWeldSize { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndWeldSize); } }

            /// <summary>
            /// The weld type is an int-backed WeldTypeDraw dropdown. This attribute sets no Html
            /// tag.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndWeldType, "LABEL_SER_0000007F", typeof(CSAStrings), OrderIndex = 19, IsLeading = false)]
            public int LLBrace_DC_EndWeldType
            {
                // Converts the stored WeldTypeDraw to its numeric value so that it lines up with
                // the int keys of the weld type list.
                get => Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType);
                set
                {
                    // The int is cast to WeldTypeDraw before the comparison, so a repeated
                    // selection of the same type returns early.
                    if (mConnection.LLBrace_DC_EndWeldType == (SteelFrameConnectionElements.WeldTypeDraw)value) return;
                    mConnection.LLBrace_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two choices, Fillet and GroovedPartialPenetration, in that order. The list is built
            /// again on every get.
            /// </summary>
            [PropertyValues((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndWeldType)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndWeldTypeList {
                get
                {
                    // The keys are the enums' own numbers, so the list stays in step with the
                    // getter and setter above even if the enum's numeric values change.
                    return new DisplayedKeyValuePair<int>[]{
                     new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.WeldTypeDraw.Fillet, CSAStrings.DROPDOWN_DEP_00000030),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.WeldTypeDraw.GroovedPartialPenetration, CSAStrings.DROPDOWN_DEP_00000031)
                    };}
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndWeldType)]
            public bool IsVisibleLLBrace_DC_EndWeldType { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndWeldType); } }

            /// <summary>
            /// The tee stem to flange weld size and the plate-brace weld clearance share the Html
            /// tag "FilletWeldsCSAAS". Their specification texts are "8 mm" and "5 mm".
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndTeeStemFlangeWeldSize, "LABEL_SER_00000052", typeof(CSAStrings), OrderIndex = 20, Html = "FilletWeldsCSAAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeeStemFlangeWeldSize
            {
                get => mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize;
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize= value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndTeeStemFlangeWeldSize)]
            public bool IsVisibleLLBrace_DC_EndTeeStemFlangeWeldSize { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndTeeStemFlangeWeldSize); } }

            /// <summary>
            /// Clearance follows the same guarded write-through as the other Quantity entries. An
            /// unchanged value raises no notification.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndPlateBraceWeldClearance, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 21, Html = "FilletWeldsCSAAS", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateBraceWeldClearance
            {
                get => mConnection.LLBrace_DC_EndPlateBraceWeldClearance;
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.LLBrace_DC_EndPlateBraceWeldClearance= value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndPlateBraceWeldClearance)]
            public bool IsVisibleLLBrace_DC_EndPlateBraceWeldClearance { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndPlateBraceWeldClearance); } }

            /// <summary>
            /// A bool switch with no Html tag. The equality guard means toggling to the value
            /// already stored does nothing.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_WeldReturn, "LABEL_SER_00000054", typeof(CSAStrings), OrderIndex = 22, IsLeading = false)]
            public bool LLWeldReturn
            {
                get => mConnection.LLWeldReturn;
                set
                {
                    // The bool is compared directly. Only an actual flip reaches the write and the
                    // NotifyPropertiesChanged call.
                    if (mConnection.LLWeldReturn == value) return;
                    mConnection.LLWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_WeldReturn)]
            public bool IsVisibleLLWeldReturn { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_WeldReturn); } }

            /// <summary>
            /// The slotted weld length carries "100 mm" as its specification text, the largest in
            /// this zone, and sets no Html tag.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndPlateSlottedWeldLength, "LABEL_SER_00000055", typeof(CSAStrings), OrderIndex = 23,IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get => mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength;
                set
                {
                    if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndPlateSlottedWeldLength)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_EndPlateSlottedWeldLength); } }
            #endregion 

            #region Bracing Bolts
            /// <summary>
            /// The start of the bolt group entries, at OrderIndex 24. The bolt setting is a plain
            /// string passed to mConnection unchanged.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltType, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsCSA", IsLeading = false)]
            public string LLBrace_DC_Bolts_bolt
            {
                get => mConnection.LLBrace_DC_Bolts_bolt;
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_bolt == value) return;
                    mConnection.LLBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltType)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltType); } }

            /// <summary>
            /// The brace bolt hole type repeats the cover plate hole type pattern under its own
            /// BMPEnum id and mConnection property, so the two choices are stored separately.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltHoleType, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_HT
            {
                // The same int view of a HoleTypes value as the cover plate entry. It matches the
                // keys of the four-entry list below.
                get => Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_HT);
                set
                {
                    if(mConnection.LLBrace_DC_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
                    mConnection.LLBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The same four hole types as the cover plate list, again rebuilt on every read.
            /// Changing the choices means editing each copy of the list in this class.
            /// </summary>
            [PropertyValues((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltHoleType)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)};
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltHoleType)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltHoleType); } }

            /// <summary>
            /// Despite the VertSlot name, this holds a SlotDirection, so either Horizontal or
            /// Vertical can be chosen through the list below.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltHoleSlotDirection, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_VertSlot);
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltHoleSlotDirection)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000068),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000067)};
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltHoleSlotDirection)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltHoleSlotDirection); } }

            /// <summary>
            /// The gusset bolt hole type sits among the brace bolt entries at OrderIndex 27, with
            /// its own id and its own value on mConnection.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_Bolts_bolt_HT, "LABEL_SER_00000080", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT);
                set
                {
                    if (mConnection.LLGusset_DC_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
                    mConnection.LLGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This four-entry hole type list is built the same way as the two above. Its id must
            /// stay equal to the one in the Property attribute for the pairing to hold.
            /// </summary>
            [PropertyValues((int)SteelFrameConnectionElements.BMPEnum.Design_C_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)};
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_Bolts_bolt_HT)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_Bolts_bolt_HT); } }

            /// <summary>
            /// The gusset slot direction pairs with the gusset hole type and uses the same
            /// Horizontal and Vertical dropdown as the brace bolts.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_Bolts_bolt_VertSlot, "LABEL_SER_00000081", typeof(CSAStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot);
                set
                {
                    if (mConnection.LLGusset_DC_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int)SteelFrameConnectionElements.BMPEnum.Design_C_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000068),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000067)};
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_Bolts_bolt_VertSlot)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_Bolts_bolt_VertSlot); } }

            /// <summary>
            /// The number of bolt columns is a plain int. This property does no range check, so
            /// zero or negative counts reach mConnection as given.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltColumns, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBrace_DC_Bolts_ncol
            {
                get => mConnection.LLBrace_DC_Bolts_ncol;
                set
                {
                    // Integer comparison. An unchanged count returns before any write or
                    // notification.
                    if (mConnection.LLBrace_DC_Bolts_ncol == value) return;
                    mConnection.LLBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltColumns)]
            public bool IsVisibleLLBrace_DC_Bolts_ncol { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltColumns); } }

            /// <summary>
            /// The row count follows the same unchecked int write-through as the column count, at
            /// the next OrderIndex.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltRows, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBrace_DC_Bolts_nrow
            {
                get => mConnection.LLBrace_DC_Bolts_nrow;
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_nrow == value) return;
                    mConnection.LLBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltRows)]
            public bool IsVisibleLLBrace_DC_Bolts_nrow { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltRows); } }

            /// <summary>
            /// The column pitch and row pitch both carry "70 mm" as specification text and share
            /// the "BoltsGroupAS" tag with the counts and edge distances.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltColumnsPitch, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaH
            {
                get => mConnection.LLBrace_DC_Bolts_spaH;
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_spaH == value) return;
                    mConnection.LLBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltColumnsPitch)]
            public bool IsVisibleLLBrace_DC_Bolts_spaH { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltColumnsPitch); } }

            /// <summary>
            /// The row pitch is stored as given. Any check of spacing against the row count is left
            /// to mConnection.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltRowsPitch, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaV
            {
                get => mConnection.LLBrace_DC_Bolts_spaV;
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_spaV == value) return;
                    mConnection.LLBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltRowsPitch)]
            public bool IsVisibleLLBrace_DC_Bolts_spaV { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_BoltRowsPitch); } }

            /// <summary>
            /// The Leh and Lev entries both use "40 mm" as specification text. They are bound to
            /// the gage-from-horizontal-edge and gage-from-vertical-edge ids.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_GageFromHorizontalEdge, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Leh
            {
                get => mConnection.LLBrace_DC_Leh;
                set
                {
                    if (mConnection.LLBrace_DC_Leh == value) return;
                    mConnection.LLBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_GageFromHorizontalEdge)]
            public bool IsVisibleLLBrace_DC_Leh { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_GageFromHorizontalEdge); } }

            /// <summary>
            /// The last bolt group entry, at OrderIndex 34. It follows the same guarded Quantity
            /// write-through as the other bolt group entries.
            /// </summary>
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_GageFromVerticalEdge, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Lev
            {
                get => mConnection.LLBrace_DC_Lev;
                set
                {
                    if (mConnection.LLBrace_DC_Lev == value) return;
                    mConnection.LLBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_GageFromVerticalEdge)]
            public bool IsVisibleLLBrace_DC_Lev { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_GageFromVerticalEdge); } }
            #endregion

            #region Other Parameters
            //Tie Rod Brace
            [Property((int)SteelFrameConnectionElements.BMPEnum.Design_C_TieRod_PlateMaterial, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            public string LLBrace_DC_TieRod_PlateMaterial
            {
                // The tie-rod plate material reuses the label key "LABEL_DEP_00000029" of the end
                // plate material, so both show the same caption. They are told apart by their
                // BMPEnum ids and their Html tags.
                get => mConnection.LLBrace_DC_TieRod_PlateMaterial;
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_PlateMaterial == value) return;
                    mConnection.LLBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The last visibility flag in the zone. Like the others, it takes no input besides its
            /// BMPEnum id passed to mConnection.IsActive.
            /// </summary>
            [PropertyVisible((int)SteelFrameConnectionElements.BMPEnum.Design_C_TieRod_PlateMaterial)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive((int)SteelFrameConnectionElements.BMPEnum.Design_C_TieRod_PlateMaterial); } }
            #endregion 
        }
        #endregion
    }
}
