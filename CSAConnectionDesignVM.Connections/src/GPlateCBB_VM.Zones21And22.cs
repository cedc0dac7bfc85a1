/*
 * Exposes one block of connection inputs to a property editor as a nested view-model zone, and
 * declares a second zone's property groups and backing fields. Every Zone21 property reads from
 * and writes straight to mConnection: the getter returns the stored value, and the setter returns
 * early when the value is unchanged, otherwise it stores the value and calls
 * NotifyPropertiesChanged. Enum-backed inputs are surfaced as Int32 so a dropdown can bind to the
 * integer keys of a matching list property. Each input has an IsVisible companion that asks
 * mConnection.IsActive with the same number used in its Property attribute. Zone22 declares group
 * headings with numeric ranges, readonly connection and database references, and
 * article-collection factories.
 */
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using System;
using CSAConnectionDesign.Connections;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

using DisplayedKeyValuePairQuantity = General.Core.DisplayedKeyValuePair<Bentley.Structural.Units.Quantity>;
using DisplayedKeyValuePairString = General.Core.DisplayedKeyValuePair<System.String>;
using DisplayedKeyValuePairInt = General.Core.DisplayedKeyValuePair<System.Int32>;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            /// <summary>
            /// Property number 617 is shared with the PropertyValues and PropertyVisible attributes
            /// below and with the mConnection.IsActive call. OrderIndex values in this zone run
            /// from 27 to 48, one per input, in declaration order.
            /// </summary>
            [Property(617, "LABEL_SER_00000024", typeof(CSAStrings),  OrderIndex=27, Html="HoleSlotAllCodes", IsLeading=false)]
            public Int32 LLColCnx_CA_SP_bolts_bolt_VertSlot
            {
                // Convert.ToInt32 turns the stored SlotDirection into its underlying integer, the
                // same key type the dropdown list below uses. For example, SlotDirection.Vertical
                // reads back as (Int32)SlotDirection.Vertical.
                get => Convert.ToInt32(mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot);
                set
                {
                    // The comparison is done in integer form, so the editor's Int32 value and the
                    // stored enum are matched by key. An unchanged value returns before anything
                    // is written or announced.
                    if ((Int32)mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    // The cast back to SlotDirection restores the enum type the connection stores.
                    // Picking the second list entry stores SlotDirection.Vertical.
                    mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    // This runs only after the new value is stored, so anything reacting to the
                    // change reads the updated connection state.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the choices for input 617. Each entry pairs the integer key that the Int32
            /// property accepts with a localized caption from CSAStrings.
            /// </summary>
            [PropertyValuesAttribute(617)] 
            public DisplayedKeyValuePairInt[] LLColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // A new array is built on every read, so no caller shares or alters another's
                    // list. The two entries cover Horizontal and Vertical.
                    return new DisplayedKeyValuePairInt[] {
                         new DisplayedKeyValuePairInt((Int32)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067),
                         new DisplayedKeyValuePairInt((Int32)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068),
                    };
                }
            }
            /// <summary>
            /// The connection decides visibility, not this zone. IsActive(617) is asked on every
            /// read, so the answer follows the connection's current state.
            /// </summary>
            [PropertyVisibleAttribute(617)] 
            public Boolean IsVisibleLLColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(617);

            /// <summary>
            /// Plain Int32 inputs like this one have no values list and pass the number through
            /// unchanged. The setter does no range check, so any integer, including zero or a
            /// negative number, reaches mConnection.
            /// </summary>
            [Property(618, "LABEL_SER_00000025", typeof(CSAStrings),  OrderIndex=28, Html="BoltsGroupAS", IsLeading=false)]
            public Int32 LLColCnx_CA_SP_bolts_nrow
            {
                get => mConnection.LLColCnx_CA_SP_bolts_nrow;
                set
                {
                    // Direct integer equality means setting the current count again is a no-op and
                    // raises no notification.
                    if (mConnection.LLColCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.LLColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(618)] 
            public Boolean IsVisibleLLColCnx_CA_SP_bolts_nrow => mConnection.IsActive(618);

            [Property(619, "LABEL_DEP_00000113", typeof(CSAStrings),  OrderIndex=29, Html="BoltsGroupAS", IsLeading=false)]
            public Int32 LLColCnx_CA_SP_bolts_ncol
            {
                get => mConnection.LLColCnx_CA_SP_bolts_ncol;
                set
                {
                    if (mConnection.LLColCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.LLColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(619)] 
            public Boolean IsVisibleLLColCnx_CA_SP_bolts_ncol => mConnection.IsActive(619);

            /// <summary>
            /// Quantity inputs carry a QuantitySpecifications string in millimetres alongside the
            /// Property attribute. The getter and setter hand the Quantity through with no unit
            /// conversion in this class.
            /// </summary>
            [Property(620, "LABEL_SER_00000026", typeof(CSAStrings),  OrderIndex=30, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_bolts_spaH
            {
                get => mConnection.LLColCnx_CA_SP_bolts_spaH;
                set
                {
                    // The early return relies on Quantity's == operator. When it reports equality,
                    // no notification is raised.
                    if (mConnection.LLColCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.LLColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(620)] 
            public Boolean IsVisibleLLColCnx_CA_SP_bolts_spaH => mConnection.IsActive(620);

            [Property(621, "LABEL_SER_00000027", typeof(CSAStrings),  OrderIndex=31, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_bolts_spaV
            {
                get => mConnection.LLColCnx_CA_SP_bolts_spaV;
                set
                {
                    if (mConnection.LLColCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.LLColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(621)] 
            public Boolean IsVisibleLLColCnx_CA_SP_bolts_spaV => mConnection.IsActive(621);

            /// <summary>
            /// Same Quantity pattern as the spacing inputs, with a 35.0 mm specification string
            /// instead of 70.0 mm.
            /// </summary>
            [Property(622, "LABEL_SER_00000028", typeof(CSAStrings),  OrderIndex=32, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_Leh
            {
                get => mConnection.LLColCnx_CA_SP_Leh;
                set
                {
                    if (mConnection.LLColCnx_CA_SP_Leh == value) return;
                    mConnection.LLColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(622)] 
            public Boolean IsVisibleLLColCnx_CA_SP_Leh => mConnection.IsActive(622);

            [Property(623, "LABEL_SER_00000029", typeof(CSAStrings),  OrderIndex=33, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_Lev
            {
                get => mConnection.LLColCnx_CA_SP_Lev;
                set
                {
                    if (mConnection.LLColCnx_CA_SP_Lev == value) return;
                    mConnection.LLColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(623)] 
            public Boolean IsVisibleLLColCnx_CA_SP_Lev => mConnection.IsActive(623);

            /// <summary>
            /// A String input: the stored text passes through as is, and the check is ordinary
            /// string equality, so null and an empty string count as different values and switching
            /// between them notifies.
            /// </summary>
            [Property(624, "LABEL_DEP_0000011F", typeof(CSAStrings),  OrderIndex=34, Html="FilletWeldsCSA", IsLeading=false)]
            public String LLColCnx_CA_SP_welds_Weld
            {
                get => mConnection.LLColCnx_CA_SP_welds_Weld;
                set
                {
                    if (mConnection.LLColCnx_CA_SP_welds_Weld == value) return;
                    mConnection.LLColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(624)] 
            public Boolean IsVisibleLLColCnx_CA_SP_welds_Weld => mConnection.IsActive(624);

            /// <summary>
            /// Pairs with the welds_Weld text input above under the same FilletWeldsCSA help key.
            /// This one is a Quantity with a 3.0 mm specification string.
            /// </summary>
            [Property(625, "LABEL_DEP_000000C9", typeof(CSAStrings),  OrderIndex=35, Html="FilletWeldsCSA", IsLeading=false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_welds_Weld_Size
            {
                get => mConnection.LLColCnx_CA_SP_welds_Weld_Size;
                set
                {
                    if (mConnection.LLColCnx_CA_SP_welds_Weld_Size == value) return;
                    mConnection.LLColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(625)] 
            public Boolean IsVisibleLLColCnx_CA_SP_welds_Weld_Size => mConnection.IsActive(625);

            /// <summary>
            /// Same Int32-over-enum pattern as the slot inputs, here over ConnectionTypes.
            /// </summary>
            [Property(626, "LABEL_SER_00000063", typeof(CSAStrings),  OrderIndex=36, Html="BoltedWeldedAS-NZS", IsLeading=false)]
            public Int32 LLColCnx_CA_WeldedToBeam
            {
                get => Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToBeam);
                set
                {
                    if ((Int32)mConnection.LLColCnx_CA_WeldedToBeam == value) return;
                    // Choosing the Bolted entry stores ConnectionTypes.Bolted, and choosing Welded
                    // stores ConnectionTypes.Welded.
                    mConnection.LLColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(626)] 
            public DisplayedKeyValuePairInt[] LLColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // Two choices, Bolted and Welded, each keyed by its integer value.
                    return new DisplayedKeyValuePairInt[] {
                         new DisplayedKeyValuePairInt((Int32)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000A),
                         new DisplayedKeyValuePairInt((Int32)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000B),
                    };
                }
            }
            [PropertyVisibleAttribute(626)] 
            public Boolean IsVisibleLLColCnx_CA_WeldedToBeam => mConnection.IsActive(626);

            /// <summary>
            /// Starts the BP inputs, numbers 627 to 637. From slot direction onward they mirror the
            /// SP inputs above, with bolt and hole-type inputs placed in front.
            /// </summary>
            [Property(627, "LABEL_DEP_00000030", typeof(CSAStrings),  OrderIndex=37, Html="BoltsCSA", IsLeading=false)]
            public String LLColCnx_CA_BP_bolts_bolt
            {
                get => mConnection.LLColCnx_CA_BP_bolts_bolt;
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.LLColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(627)] 
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_bolt => mConnection.IsActive(627);

            /// <summary>
            /// Hole type follows the same Int32-over-enum pattern, using HoleTypes and a four-entry
            /// list.
            /// </summary>
            [Property(628, "LABEL_SER_00000023", typeof(CSAStrings),  OrderIndex=38, Html="HoleSlotAllCodes", IsLeading=false)]
            public Int32 LLColCnx_CA_BP_bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_HT);
                set
                {
                    if ((Int32)mConnection.LLColCnx_CA_BP_bolts_bolt_HT == value) return;
                    // For example, selecting the ShortSlot entry sends (Int32)HoleTypes.ShortSlot,
                    // and this cast turns it back into HoleTypes.ShortSlot.
                    mConnection.LLColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(628)] 
            public DisplayedKeyValuePairInt[] LLColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // Four choices in the order Standard, Oversize, ShortSlot, LongSlot. The array
                    // order is the order in which they are listed.
                    return new DisplayedKeyValuePairInt[] {
                         new DisplayedKeyValuePairInt((Int32)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                         new DisplayedKeyValuePairInt((Int32)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                         new DisplayedKeyValuePairInt((Int32)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                         new DisplayedKeyValuePairInt((Int32)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F),
                    };
                }
            }
            [PropertyVisibleAttribute(628)] 
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(628);

            /// <summary>
            /// Uses the same label and dropdown captions as the SP slot input 617, but keeps its
            /// own property number 629 and writes a separate connection value.
            /// </summary>
            [Property(629, "LABEL_SER_00000024", typeof(CSAStrings),  OrderIndex=39, Html="HoleSlotAllCodes", IsLeading=false)]
            public Int32 LLColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot);
                set
                {
                    if ((Int32)mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot == value) return;
                    mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(629)] 
            public DisplayedKeyValuePairInt[] LLColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePairInt[] {
                         new DisplayedKeyValuePairInt((Int32)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067),
                         new DisplayedKeyValuePairInt((Int32)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068),
                    };
                }
            }
            [PropertyVisibleAttribute(629)] 
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(629);

            /// <summary>
            /// The BP row count follows the SP row input's pattern exactly, differing only in
            /// property number, OrderIndex and the connection member it touches.
            /// </summary>
            [Property(630, "LABEL_SER_00000025", typeof(CSAStrings),  OrderIndex=40, Html="BoltsGroupAS", IsLeading=false)]
            public Int32 LLColCnx_CA_BP_bolts_nrow
            {
                get => mConnection.LLColCnx_CA_BP_bolts_nrow;
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.LLColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(630)] 
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_nrow => mConnection.IsActive(630);

            [Property(631, "LABEL_DEP_00000113", typeof(CSAStrings),  OrderIndex=41, Html="BoltsGroupAS", IsLeading=false)]
            public Int32 LLColCnx_CA_BP_bolts_ncol
            {
                get => mConnection.LLColCnx_CA_BP_bolts_ncol;
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.LLColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(631)] 
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_ncol => mConnection.IsActive(631);

            /// <summary>
            /// The BP spacing inputs mirror the SP ones, with the same 70.0 mm specification
            /// strings, but read and write distinct connection members.
            /// </summary>
            [Property(632, "LABEL_SER_00000026", typeof(CSAStrings),  OrderIndex=42, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_bolts_spaH
            {
                get => mConnection.LLColCnx_CA_BP_bolts_spaH;
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.LLColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(632)] 
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_spaH => mConnection.IsActive(632);

            [Property(633, "LABEL_SER_00000027", typeof(CSAStrings),  OrderIndex=43, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_bolts_spaV
            {
                get => mConnection.LLColCnx_CA_BP_bolts_spaV;
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.LLColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(633)] 
            public Boolean IsVisibleLLColCnx_CA_BP_bolts_spaV => mConnection.IsActive(633);

            /// <summary>
            /// Unlike its SP counterpart, this edge input uses label LABEL_SER_0000002C. The rest
            /// of the pattern is unchanged.
            /// </summary>
            [Property(634, "LABEL_SER_0000002C", typeof(CSAStrings),  OrderIndex=44, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_Leh
            {
                get => mConnection.LLColCnx_CA_BP_Leh;
                set
                {
                    if (mConnection.LLColCnx_CA_BP_Leh == value) return;
                    mConnection.LLColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(634)] 
            public Boolean IsVisibleLLColCnx_CA_BP_Leh => mConnection.IsActive(634);

            [Property(635, "LABEL_SER_00000029", typeof(CSAStrings),  OrderIndex=45, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_Lev
            {
                get => mConnection.LLColCnx_CA_BP_Lev;
                set
                {
                    if (mConnection.LLColCnx_CA_BP_Lev == value) return;
                    mConnection.LLColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(635)] 
            public Boolean IsVisibleLLColCnx_CA_BP_Lev => mConnection.IsActive(635);

            /// <summary>
            /// The BP weld text input repeats the SP string handling, so null and empty are again
            /// distinct values.
            /// </summary>
            [Property(636, "LABEL_DEP_0000011F", typeof(CSAStrings),  OrderIndex=46, Html="FilletWeldsCSA", IsLeading=false)]
            public String LLColCnx_CA_BP_welds_Weld
            {
                get => mConnection.LLColCnx_CA_BP_welds_Weld;
                set
                {
                    if (mConnection.LLColCnx_CA_BP_welds_Weld == value) return;
                    mConnection.LLColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(636)] 
            public Boolean IsVisibleLLColCnx_CA_BP_welds_Weld => mConnection.IsActive(636);

            [Property(637, "LABEL_DEP_000000C9", typeof(CSAStrings),  OrderIndex=47, Html="FilletWeldsCSA", IsLeading=false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_welds_Weld_Size
            {
                get => mConnection.LLColCnx_CA_BP_welds_Weld_Size;
                set
                {
                    if (mConnection.LLColCnx_CA_BP_welds_Weld_Size == value) return;
                    mConnection.LLColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(637)] 
            public Boolean IsVisibleLLColCnx_CA_BP_welds_Weld_Size => mConnection.IsActive(637);

            /// <summary>
            /// The last input of the zone, number 638 with OrderIndex 48. It returns to an SP
            /// member after the BP block and uses a 200.0 mm specification string.
            /// </summary>
            [Property(638, "LABEL_SER_0000002E", typeof(CSAStrings),  OrderIndex=48, Html="LengthCnx", IsLeading=false)]
            [QuantitySpecifications("200.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_L
            {
                get => mConnection.LLColCnx_CA_SP_L;
                set
                {
                    if (mConnection.LLColCnx_CA_SP_L == value) return;
                    mConnection.LLColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(638)] 
            public Boolean IsVisibleLLColCnx_CA_SP_L => mConnection.IsActive(638);
        }

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        [PropertyGroup("LABEL_MAR_00000001", typeof(CSAStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(CSAStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_00000070", typeof(CSAStrings), 19, 22)]
        [PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_00000071", typeof(CSAStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            /// <summary>
            /// The six PropertyGroup headings on this class give back-to-back ranges from 0 to 48.
            /// This connection reference is readonly, so it can be assigned only at construction.
            /// </summary>
            readonly IGPlateCBB mConnection;
            /// <summary>
            /// The database reference is held alongside the connection and is readonly for the same
            /// reason.
            /// </summary>
            readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each article-collection factory is typed by an article kind and its matching filter
            /// type: Material with MaterialFilter, Bolt with BoltFilter, Weld with WeldFilter, or
            /// Section with SectionFilter.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_SP_SP_welds_Weld;
            /// <summary>
            /// This weld factory and the one before it share the same type arguments but are
            /// separate fields, one for each part named in the field.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// The only Section factory among these fields.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBeamCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_BP_welds_Weld;
        }
    }
}
