/*
 * Exposes a group of connection settings from GPlateVXB_VM's nested region zone, each backed
 * one-to-one by a member of mConnection. Five article methods feed pick lists by choosing a
 * CreateCollection overload from the shape of a criteria array. Each edited value has a property
 * tagged with an integer id, and a PropertyVisible getter with the same id asks the connection,
 * through IConnection.IsActive, whether that id is active. Enum-backed values also get a
 * PropertyValues list under their id. Every setter writes straight to mConnection and calls
 * NotifyPropertiesChanged only when the stored value differs, so mConnection holds all the state.
 */
using System;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;


namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {

        private partial class GPlateVXB_VM_Zone7 : RegionZoneViewModel
        {
            #region View Model

            /// <summary>
            /// Picks a factory overload from Criteria. Null calls CreateCollection with no
            /// arguments, and an array of length one passes Criteria[0]. Two or more elements pass
            /// Criteria[0] and Criteria[1], and any further entries are ignored. Criteria must be
            /// null or non-empty: the middle branch also catches Length 0, and an empty array would
            /// throw IndexOutOfRangeException at Criteria[0]. The four article methods below repeat
            /// this dispatch, each with its own factory field.
            /// </summary>
            [PropertyArticleItemsValues(170, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                // Null is tested first so the Length test below never dereferences a null array;
                // it is the only case that reaches the parameterless overload.
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // For example, { "A" } lands here and calls CreateCollection("A"). Because the
                    // test is <= 1 rather than == 1, an empty array lands here too.
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]);
                }
                else
                {
                    // For example, { "A", "B", "C" } reaches this branch and passes only "A" and
                    // "B"; the third element never reaches the factory.
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Same three-way dispatch against mArticleFactoryULBrace_Claw_Material. It shares the
            /// label key LABEL_SCR_00000276 with the splice material list (182), but the two
            /// methods draw from different factory fields.
            /// </summary>
            [PropertyArticleItemsValues(171, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Same dispatch against the claw bolt factory. The label key LABEL_SCR_0000007F is
            /// shared with the splice bolt list (190) and with the ULBrace_DC_Bolts_bolt property
            /// (129), so the key alone does not identify one list.
            /// </summary>
            [PropertyArticleItemsValues(173, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Splice counterpart of the claw material list at id 182, with the identical null /
            /// one / two-or-more element handling.
            /// </summary>
            [PropertyArticleItemsValues(182, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Splice counterpart of the claw bolt list at id 190. Like the other article methods,
            /// it reads at most the first two criteria.
            /// </summary>
            [PropertyArticleItemsValues(190, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// First item of the group, and the only one here with IsLeading set to true. Ids 124
            /// to 147 rise in step with OrderIndex 0 to 23. Each id appears in the Property
            /// attribute, in the matching PropertyVisible attribute, and as the IsActive argument,
            /// plus in a PropertyValues attribute for enum-backed items. An edited id has to change
            /// in all of these places to keep the pairing intact.
            /// </summary>
            [Property(124, "LABEL_SCR_0000016A", typeof(AISCStrings), Html = "Setback", OrderIndex = 0, IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Quantity ULBrace_s
            {
                get
                {
                    // Nothing is cached in the view model. Each read goes to mConnection, so a
                    // value changed there by other code shows on the next read.
                    return mConnection.ULBrace_s;
                }
                set
                {
                    // The equality guard means re-assigning the current value skips both the write
                    // and NotifyPropertiesChanged. Every setter in this class follows the same
                    // guard-write-notify sequence.
                    if (mConnection.ULBrace_s == value)
                        return;
                    mConnection.ULBrace_s = value;
                    // Notification comes after the write, so anything it triggers already sees the
                    // new value on mConnection.
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is not stored here. Each read calls IsActive through the
            /// ConnectionDesignFramework.Framework.IConnection interface, with the same id 124 as
            /// the Property attribute above.
            /// </summary>
            [PropertyVisible(124)]
            public bool IsVisibleULBrace_s
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(124);
                }
            }
            /// <summary>
            /// Id 125 at OrderIndex 1. As with ULBrace_s, the Quantity goes straight to
            /// mConnection, and this class applies no range or unit check.
            /// </summary>
            [Property(125, "LABEL_SER_0000002E", typeof(AISCStrings), Html = "BraceSetback", OrderIndex = 1, IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                    if (mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback == value)
                        return;
                    mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Its id, 125, differs from the setback item's 124, so the two setbacks can be active
            /// independently.
            /// </summary>
            [PropertyVisible(125)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(125);
                }
            }
            /// <summary>
            /// ULBrace_WithAngles and ULBrace_WithPlates (127) are separate booleans under the same
            /// Html value "CnxType". Neither setter here touches the other, so as far as this class
            /// goes both can be true or both false at once.
            /// </summary>
            [Property(126, "LABEL_SCR_0000016B", typeof(AISCStrings), Html = "CnxType", OrderIndex = 2, IsLeading = false)]
            public bool ULBrace_WithAngles
            {
                get
                {
                    return mConnection.ULBrace_WithAngles;
                }
                set
                {
                    // This compares only this flag, so setting it to the value it already holds
                    // raises no notification, even if ULBrace_WithPlates changed in between.
                    if (mConnection.ULBrace_WithAngles == value)
                        return;
                    mConnection.ULBrace_WithAngles = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(126)]
            public bool IsVisibleULBrace_WithAngles
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(126);
                }
            }
            /// <summary>
            /// The plates counterpart of ULBrace_WithAngles, at id 127 and OrderIndex 3, with the
            /// same write-through and no coupling to the angles flag.
            /// </summary>
            [Property(127, "LABEL_SCR_0000016C", typeof(AISCStrings), Html = "CnxType", OrderIndex = 3, IsLeading = false)]
            public bool ULBrace_WithPlates
            {
                get
                {
                    return mConnection.ULBrace_WithPlates;
                }
                set
                {
                    if (mConnection.ULBrace_WithPlates == value)
                        return;
                    mConnection.ULBrace_WithPlates = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(127)]
            public bool IsVisibleULBrace_WithPlates
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(127);
                }
            }
            /// <summary>
            /// mConnection stores a ConnectionTypes enum, but the editor works with an int. The
            /// getter converts with Convert.ToInt32 and the setter casts back. An int-to-enum cast
            /// accepts any integer, so a value other than the offered keys 1 and 2 is still stored
            /// unchanged.
            /// </summary>
            [Property(128, "LABEL_SCR_000001BB", typeof(AISCStrings), Html = "boltedWeldedDC", OrderIndex = 4, IsLeading = false)]
            public int ULBrace_DC_Welded
            {
                get
                {
                    return System.Convert.ToInt32(mConnection.ULBrace_DC_Welded);
                }
                set
                {
                    // value is cast before comparing, so the guard tests equality on the enum, the
                    // same form mConnection stores.
                    if (mConnection.ULBrace_DC_Welded == (ConnectionTypes)value)
                        return;
                    mConnection.ULBrace_DC_Welded = (ConnectionTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Dropdown entries for id 128. The keys are the integers the setter casts to
            /// ConnectionTypes and the getter returns, so each key must match a ConnectionTypes
            /// value for a selection to read back as the same key. A new array is built on every
            /// read, so no instance is shared between callers.
            /// </summary>
            [PropertyValues(128)]
            public General.Core.DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
            {
                get
                {
                    return
                        new General.Core.DisplayedKeyValuePair<int>[]
                        {

                            new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                            new General.Core.DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                        };
                }
            }
            [PropertyVisible(128)]
            public bool IsVisibleULBrace_DC_Welded
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(128);
                }
            }
            /// <summary>
            /// The bolt is kept as a plain string. This setter does not check it against any of the
            /// article lists above.
            /// </summary>
            [Property(129, "LABEL_SCR_0000007F", typeof(AISCStrings), Html = "Bolt", OrderIndex = 5, IsLeading = false)]
            public string ULBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.ULBrace_DC_Bolts_bolt;
                }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_bolt == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(129)]
            public bool IsVisibleULBrace_DC_Bolts_bolt
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(129);
                }
            }
            /// <summary>
            /// Same int-over-enum pattern as ULBrace_DC_Welded, here for HoleTypes. The list below
            /// offers keys 0 to 3, and for example choosing 2 stores (HoleTypes)2.
            /// </summary>
            [Property(130, "LABEL_SCR_0000016D", typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 6, IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 on the enum returns its underlying integer, so the getter
                    // hands back the same number the setter cast from.
                    return System.Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT);
                }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.ULBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Built from the same four keys and strings as ULGusset_DC_Bolts_bolt_HTList (132).
            /// The two arrays are written out separately, so editing one list leaves the other
            /// unchanged.
            /// </summary>
            [PropertyValues(130)]
            public General.Core.DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return
                        new General.Core.DisplayedKeyValuePair<int>[]
                        {

                            new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                            new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                            new General.Core.DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                            new General.Core.DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                        };
                }
            }
            [PropertyVisible(130)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(130);
                }
            }
            /// <summary>
            /// SlotDirection exposed as an int. Its list offers only keys 0 and 1, while the cast
            /// in the setter accepts any integer.
            /// </summary>
            [Property(131, "LABEL_SCR_0000016E", typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 7, IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return System.Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 and 1 here map to two different DROPDOWN_JOA strings. The same pair is
            /// repeated for the gusset slot list at id 133.
            /// </summary>
            [PropertyValues(131)]
            public General.Core.DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return
                        new General.Core.DisplayedKeyValuePair<int>[]
                        {

                            new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                            new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                        };
                }
            }
            [PropertyVisible(131)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(131);
                }
            }
            /// <summary>
            /// A ULGusset member listed among the ULBrace items at OrderIndex 8. It uses a
            /// LABEL_MAR key where its neighbours use LABEL_SCR, but otherwise it follows the same
            /// HoleTypes int conversion and guard.
            /// </summary>
            [Property(132, "LABEL_MAR_0000003C", typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 8, IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return System.Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT);
                }
                set
                {
                    if (mConnection.ULGusset_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same four entries as ULBrace_DC_Bolts_bolt_HTList, built independently on every
            /// read.
            /// </summary>
            [PropertyValues(132)]
            public General.Core.DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return
                        new General.Core.DisplayedKeyValuePair<int>[]
                        {

                            new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                            new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                            new General.Core.DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                            new General.Core.DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                        };
                }
            }
            [PropertyVisible(132)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(132);
                }
            }
            /// <summary>
            /// Gusset counterpart of ULBrace_DC_Bolts_bolt_VertSlot at id 133, with the same
            /// two-key SlotDirection list.
            /// </summary>
            [Property(133, "LABEL_MAR_0000003D", typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 9, IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return System.Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if (mConnection.ULGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(133)]
            public General.Core.DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return
                        new General.Core.DisplayedKeyValuePair<int>[]
                        {

                            new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                            new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                        };
                }
            }
            [PropertyVisible(133)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(133);
                }
            }
            /// <summary>
            /// ncol is a plain int with no bounds here. Zero or negative counts pass straight to
            /// mConnection.
            /// </summary>
            [Property(134, "LABEL_SCR_00000080", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 10, IsLeading = false)]
            public int ULBrace_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.ULBrace_DC_Bolts_ncol;
                }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_ncol == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(134)]
            public bool IsVisibleULBrace_DC_Bolts_ncol
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(134);
                }
            }
            /// <summary>
            /// nrow is handled like ncol. The two setters are independent, so changing both raises
            /// two separate notifications, one after each write.
            /// </summary>
            [Property(135, "LABEL_SCR_00000081", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 11, IsLeading = false)]
            public int ULBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.ULBrace_DC_Bolts_nrow;
                }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_nrow == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(135)]
            public bool IsVisibleULBrace_DC_Bolts_nrow
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(135);
                }
            }
            /// <summary>
            /// Quantity under the BoltsGroup heading with the specification string "3.0 in".
            /// ULBrace_DC_Bolts_spaV (137) carries the same string.
            /// </summary>
            [Property(136, "LABEL_SCR_00000083", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 12, IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.ULBrace_DC_Bolts_spaH;
                }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_spaH == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(136)]
            public bool IsVisibleULBrace_DC_Bolts_spaH
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(136);
                }
            }
            /// <summary>
            /// Paired with spaH at the next id and OrderIndex. Each has its own guard and IsActive
            /// id, so either can be active without the other.
            /// </summary>
            [Property(137, "LABEL_SCR_00000082", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 13, IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.ULBrace_DC_Bolts_spaV;
                }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_spaV == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(137)]
            public bool IsVisibleULBrace_DC_Bolts_spaV
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(137);
                }
            }
            /// <summary>
            /// ULBrace_DC_Leh and ULBrace_DC_Lev (139) close the BoltsGroup run, and both carry
            /// "1.5 in" as their specification string.
            /// </summary>
            [Property(138, "LABEL_SCR_000000DA", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 14, IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_DC_Leh
            {
                get
                {
                    return mConnection.ULBrace_DC_Leh;
                }
                set
                {
                    if (mConnection.ULBrace_DC_Leh == value)
                        return;
                    mConnection.ULBrace_DC_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(138)]
            public bool IsVisibleULBrace_DC_Leh
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(138);
                }
            }
            [Property(139, "LABEL_SCR_000000D9", typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 15, IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_DC_Lev
            {
                get
                {
                    return mConnection.ULBrace_DC_Lev;
                }
                set
                {
                    if (mConnection.ULBrace_DC_Lev == value)
                        return;
                    mConnection.ULBrace_DC_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(139)]
            public bool IsVisibleULBrace_DC_Lev
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(139);
                }
            }
            /// <summary>
            /// First of seven TieRodBrace items, ids 140 to 146. The plate material is a free
            /// string, and no article list is attached to it here.
            /// </summary>
            [Property(140, "LABEL_SCR_000000A6", typeof(AISCStrings), Html = "TieRodBrace", OrderIndex = 16, IsLeading = false)]
            public string ULBrace_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.ULBrace_DC_TieRod_PlateMaterial;
                }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_PlateMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(140)]
            public bool IsVisibleULBrace_DC_TieRod_PlateMaterial
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(140);
                }
            }
            /// <summary>
            /// Plate thickness, a Quantity with specification "0.5 in", written through unchanged.
            /// </summary>
            [Property(141, "LABEL_SCR_00000037", typeof(AISCStrings), Html = "TieRodBrace", OrderIndex = 17, IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.ULBrace_DC_TieRod_PlateThickness;
                }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_PlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(141)]
            public bool IsVisibleULBrace_DC_TieRod_PlateThickness
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(141);
                }
            }
            /// <summary>
            /// A third setback-type Quantity, beside ULBrace_s (124) and
            /// ULBraceDirectlyBoltedEndPlateBraceSetback (125). Each has its own id and IsActive
            /// check.
            /// </summary>
            [Property(142, "LABEL_SER_00000001", typeof(AISCStrings), Html = "TieRodBrace", OrderIndex = 18, IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.ULBrace_DC_TieRod_Setback;
                }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_Setback == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_Setback = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(142)]
            public bool IsVisibleULBrace_DC_TieRod_Setback
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(142);
                }
            }
            /// <summary>
            /// The tie-rod weld is a plain string. Like the bolt string at 129, it is not validated
            /// in this class.
            /// </summary>
            [Property(143, "LABEL_SCR_00000153", typeof(AISCStrings), Html = "TieRodBrace", OrderIndex = 19, IsLeading = false)]
            public string ULBrace_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.ULBrace_DC_TieRod_Weld;
                }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_Weld == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(143)]
            public bool IsVisibleULBrace_DC_TieRod_Weld
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(143);
                }
            }
            /// <summary>
            /// Kept as a plain int, unlike the neighbouring Quantity items. So it has no
            /// QuantitySpecifications attribute, and no conversion happens in the getter or setter.
            /// </summary>
            [Property(144, "LABEL_SER_00000030", typeof(AISCStrings), Html = "TieRodBrace", OrderIndex = 20, IsLeading = false)]
            public int ULBrace_DC_TieRod_WeldD
            {
                get
                {
                    return mConnection.ULBrace_DC_TieRod_WeldD;
                }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldD == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_WeldD = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(144)]
            public bool IsVisibleULBrace_DC_TieRod_WeldD
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(144);
                }
            }
            /// <summary>
            /// Weld length with specification "8 in". WeldClearance (146) follows with "0.25 in"
            /// and ends the TieRodBrace group.
            /// </summary>
            [Property(145, "LABEL_SER_00000031", typeof(AISCStrings), Html = "TieRodBrace", OrderIndex = 21, IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity ULBrace_DC_TieRod_WeldLength
            {
                get
                {
                    return mConnection.ULBrace_DC_TieRod_WeldLength;
                }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldLength == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_WeldLength = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(145)]
            public bool IsVisibleULBrace_DC_TieRod_WeldLength
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(145);
                }
            }
            [Property(146, "LABEL_SER_00000032", typeof(AISCStrings), Html = "TieRodBrace", OrderIndex = 22, IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity ULBrace_DC_TieRod_WeldClearance
            {
                get
                {
                    return mConnection.ULBrace_DC_TieRod_WeldClearance;
                }
                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldClearance == value)
                        return;
                    mConnection.ULBrace_DC_TieRod_WeldClearance = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(146)]
            public bool IsVisibleULBrace_DC_TieRod_WeldClearance
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(146);
                }
            }
            /// <summary>
            /// Last item, at id 147 and OrderIndex 23, and the only one under the FilletWeld
            /// heading. Its specification string is "10.0 in".
            /// </summary>
            [Property(147, "LABEL_SCR_0000016F", typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 23, IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity ULBrace_DC_Toe_L
            {
                get
                {
                    return mConnection.ULBrace_DC_Toe_L;
                }
                set
                {
                    if (mConnection.ULBrace_DC_Toe_L == value)
                        return;
                    mConnection.ULBrace_DC_Toe_L = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same IsActive lookup as every other visibility getter, keyed by 147 so that it
            /// matches the Property attribute above.
            /// </summary>
            [PropertyVisible(147)]
            public bool IsVisibleULBrace_DC_Toe_L
            {
                get
                {
                    return ((ConnectionDesignFramework.Framework.IConnection)mConnection).IsActive(147);
                }
            }
            #endregion
        }
    }
}
