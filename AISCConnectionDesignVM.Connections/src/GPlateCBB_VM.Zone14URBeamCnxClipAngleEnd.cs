/*
 * Exposes one region's bolt-group, weld, hole and length inputs as bindable properties for a
 * property editor, reading and writing straight through to the connection object mConnection. Each
 * input is a pair: a value property whose Property attribute carries a numeric ID, a label key, an
 * OrderIndex and an Html group, and an IsVisible property whose PropertyVisible attribute repeats
 * that ID and whose getter asks mConnection.IsActive for it. Every setter returns early on an
 * unchanged value; otherwise it writes mConnection first and then calls NotifyPropertiesChanged.
 * The three enum-backed inputs are shown as integers, each with a PropertyValues list of key and
 * label pairs tagged with the same ID.
 */
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            #region URBeamCnx_CA_SP_bolts_spaH

            /// <summary>
            /// ID 420 ties this property to IsVisibleURBeamCnx_CA_SP_bolts_spaH below and to
            /// mConnection.IsActive(420). The IDs in this region run 420 to 438 alongside
            /// OrderIndex 30 to 48, so changing one of the three numbers on a property means
            /// changing it in every place it appears.
            /// </summary>
            [Property(420, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_CA_SP_bolts_spaH
            {
                // Holds no copy of its own: mConnection is the only store, so any change made
                // directly on the connection shows up here the next time the value is read.
                get => mConnection.URBeamCnx_CA_SP_bolts_spaH;
                set
                {
                    // Returning on an equal value means no change notification is raised, so
                    // rebinding the same spacing does not trigger a refresh.
                    if (mConnection.URBeamCnx_CA_SP_bolts_spaH == value) return;
                    else
                    {
                        // The connection is written before NotifyPropertiesChanged runs, so
                        // anything that reacts to the notification and reads back through a getter
                        // sees the new value.
                        mConnection.URBeamCnx_CA_SP_bolts_spaH = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Visibility is never cached; each read calls mConnection.IsActive with the same ID as
            /// the Property attribute above, so the answer follows the connection's current state.
            /// </summary>
            [PropertyVisible(420)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaH
            {
                get => mConnection.IsActive(420);
            }

            #endregion

            #region URBeamCnx_CA_SP_bolts_spaV

            /// <summary>
            /// Uses the same label key as the horizontal spacing at 420 and as the spacing at 433;
            /// only the ID and OrderIndex tell these inputs apart.
            /// </summary>
            [Property(421, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_CA_SP_bolts_spaV
            {
                get => mConnection.URBeamCnx_CA_SP_bolts_spaV;
                set
                {
                    // Same early return as the other setters: an equal Quantity neither writes nor
                    // notifies.
                    if (mConnection.URBeamCnx_CA_SP_bolts_spaV == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_SP_bolts_spaV = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(421)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaV
            {
                get => mConnection.IsActive(421);
            }

            #endregion

            #region URBeamCnx_CA_SP_Leh

            /// <summary>
            /// Shares label key LABEL_SCR_00000182 with the property at ID 434, so both appear
            /// under one caption in separate places, ordered by OrderIndex 32 and 44.
            /// </summary>
            [Property(422, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBeamCnx_CA_SP_Leh
            {
                get => mConnection.URBeamCnx_CA_SP_Leh;
                set
                {
                    // Compared with == before writing, so setting the current value is a no-op
                    // with no notification.
                    if (mConnection.URBeamCnx_CA_SP_Leh == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_SP_Leh = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(422)]
            public bool IsVisibleURBeamCnx_CA_SP_Leh
            {
                get => mConnection.IsActive(422);
            }

            #endregion

            #region URBeamCnx_CA_SP_Lev

            /// <summary>
            /// ID 423 pairs with the visibility property below; this input and ID 435 share label
            /// LABEL_SCR_00000183.
            /// </summary>
            [Property(423, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBeamCnx_CA_SP_Lev
            {
                get => mConnection.URBeamCnx_CA_SP_Lev;
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_Lev == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_SP_Lev = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(423)]
            public bool IsVisibleURBeamCnx_CA_SP_Lev
            {
                get => mConnection.IsActive(423);
            }

            #endregion

            #region URBeamCnx_CA_SP_welds_Weld

            /// <summary>
            /// A string input in the FilletWeld group; it has no PropertyValues list, so the editor
            /// is given no fixed set of choices for it here.
            /// </summary>
            [Property(424, "LABEL_SCR_000001AA", typeof(AISCStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_CA_SP_welds_Weld
            {
                get => mConnection.URBeamCnx_CA_SP_welds_Weld;
                set
                {
                    // The string comparison uses value equality, so a null stored value and a null
                    // new value also count as equal and return early.
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_SP_welds_Weld = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(424)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld
            {
                get => mConnection.IsActive(424);
            }

            #endregion

            #region URBeamCnx_CA_SP_welds_Weld_D          

            /// <summary>
            /// An integer companion to the weld input above, sharing label LABEL_SCR_00000172 with
            /// the property at ID 437.
            /// </summary>
            [Property(425, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_CA_SP_welds_Weld_D
            {
                get => mConnection.URBeamCnx_CA_SP_welds_Weld_D;
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld_D == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_SP_welds_Weld_D = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(425)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld_D
            {
                get => mConnection.IsActive(425);
            }

            #endregion

            #region URBeamCnx_CA_WeldedToBeam

            /// <summary>
            /// Backed by SteelFrameConnectionElements.ConnectionTypes on the connection but exposed
            /// as int so it can be bound to the integer keys of URBeamCnx_CA_WeldedToBeamList.
            /// </summary>
            [Property(426, "LABEL_SCR_00000184", typeof(AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int URBeamCnx_CA_WeldedToBeam
            {
                // Convert.ToInt32 turns the enum value into its underlying integer, for example
                // the member with value 2 reads back as 2 and selects the second list entry.
                get => Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToBeam);
                set
                {
                    // The enum is cast to int for the comparison, so picking the entry that is
                    // already stored returns without notifying.
                    if ((int)mConnection.URBeamCnx_CA_WeldedToBeam == value) return;
                    else
                    {
                        // A plain cast, so any integer arriving here is stored as the enum even
                        // when it matches no named member; the dropdown list only offers keys 1
                        // and 2.
                        mConnection.URBeamCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// A new array is built on every read. The keys are 1 and 2, with no entry for 0, so a
            /// stored value of 0 matches no item in the list.
            /// </summary>
            [PropertyValues(426)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToBeamList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F), };

            [PropertyVisible(426)]
            public bool IsVisibleURBeamCnx_CA_WeldedToBeam
            {
                get => mConnection.IsActive(426);
            }

            #endregion

            #region URBeamCnx_CA_BP_bolts_bolt

            /// <summary>
            /// A string input in the Bolt group; it is the first of the inputs in this region with
            /// BP in their names, which run from OrderIndex 37 to 47.
            /// </summary>
            [Property(427, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
            public string URBeamCnx_CA_BP_bolts_bolt
            {
                get => mConnection.URBeamCnx_CA_BP_bolts_bolt;
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_bolt == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_BP_bolts_bolt = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(427)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt
            {
                get => mConnection.IsActive(427);
            }

            #endregion

            #region URBeamCnx_CA_BP_bolts_bolt_HT

            /// <summary>
            /// Backed by SteelFrameConnectionElements.HoleTypes and exposed as an int so it binds
            /// to the four keys 0 to 3 in URBeamCnx_CA_BP_bolts_bolt_HTList.
            /// </summary>
            [Property(428, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_bolt_HT
            {
                // The enum's integer value is the list key, so a stored member with value 3
                // selects the fourth entry.
                get =>
                    Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_HT);
                set
                {
                    // Compares through an int cast so an equal key returns without writing or
                    // notifying.
                    if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_HT == value) return;
                    else
                    {
                        // The cast stores any integer as the enum without a range check; the list
                        // below is what limits the offered choices to 0 through 3.
                        mConnection.URBeamCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Rebuilt on each read; the four keys must stay in step with the integer values of
            /// HoleTypes because the getter above uses those values directly as keys.
            /// </summary>
            [PropertyValues(428)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] {  new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),};

            [PropertyVisible(428)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_HT
            {
                get => mConnection.IsActive(428);
            }

            #endregion

            #region URBeamCnx_CA_BP_bolts_bolt_VertSlot          

            /// <summary>
            /// Backed by SteelFrameConnectionElements.SlotDirection, shown as an int and shares the
            /// HoleSlotAllCodes group with the hole type at 428.
            /// </summary>
            [Property(429, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get =>
                    Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot);
                set
                {
                    // Equal keys return early, so choosing the current direction raises no
                    // notification.
                    if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot == value) return;
                    else
                    {
                        // The cast accepts any integer, but the list below offers only 0 and 1.
                        mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Two entries, keys 0 and 1, created anew each time the editor reads the list.
            /// </summary>
            [PropertyValues(429)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[] {  new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083), };

            [PropertyVisible(429)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get => mConnection.IsActive(429);
            }

            #endregion

            #region URBeamCnx_CA_BP_bolts_nrow

            /// <summary>
            /// Plain integer input with no bounds applied here; whatever value arrives, zero or
            /// negative included, is passed to the connection unchanged.
            /// </summary>
            [Property(430, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_nrow
            {
                get => mConnection.URBeamCnx_CA_BP_bolts_nrow;
                set
                {
                    // An unchanged row count returns without writing or notifying.
                    if (mConnection.URBeamCnx_CA_BP_bolts_nrow == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_BP_bolts_nrow = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(430)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_nrow
            {
                get => mConnection.IsActive(430);
            }

            #endregion

            #region URBeamCnx_CA_BP_bolts_ncol

            /// <summary>
            /// Like the row count, an integer written through unchanged, with its visibility taken
            /// from IsActive(431).
            /// </summary>
            [Property(431, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_ncol
            {
                get => mConnection.URBeamCnx_CA_BP_bolts_ncol;
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_ncol == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_BP_bolts_ncol = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(431)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_ncol
            {
                get => mConnection.IsActive(431);
            }

            #endregion

            #region URBeamCnx_CA_BP_bolts_spaH

            /// <summary>
            /// Reuses the spacing label LABEL_SCR_00000082 from ID 420; OrderIndex 42 places it
            /// after the bolt count inputs.
            /// </summary>
            [Property(432, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_CA_BP_bolts_spaH
            {
                get => mConnection.URBeamCnx_CA_BP_bolts_spaH;
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_spaH == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_BP_bolts_spaH = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(432)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaH
            {
                get => mConnection.IsActive(432);
            }

            #endregion

            #region URBeamCnx_CA_BP_bolts_spaV

            /// <summary>
            /// Reuses label LABEL_SCR_00000083 from ID 421 and follows the same write-then-notify
            /// setter pattern.
            /// </summary>
            [Property(433, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_CA_BP_bolts_spaV
            {
                get => mConnection.URBeamCnx_CA_BP_bolts_spaV;
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_spaV == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_BP_bolts_spaV = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(433)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaV
            {
                get => mConnection.IsActive(433);
            }

            #endregion

            #region URBeamCnx_CA_BP_Leh

            /// <summary>
            /// Same label key as ID 422; visibility comes from IsActive(434), independently of the
            /// input at 422.
            /// </summary>
            [Property(434, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBeamCnx_CA_BP_Leh
            {
                get => mConnection.URBeamCnx_CA_BP_Leh;
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_Leh == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_BP_Leh = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(434)]
            public bool IsVisibleURBeamCnx_CA_BP_Leh
            {
                get => mConnection.IsActive(434);
            }

            #endregion

            #region URBeamCnx_CA_BP_Lev

            /// <summary>
            /// Same label key as ID 423, with OrderIndex 45 placing it after the edge input at 434.
            /// </summary>
            [Property(435, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBeamCnx_CA_BP_Lev
            {
                get => mConnection.URBeamCnx_CA_BP_Lev;
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_Lev == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_BP_Lev = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(435)]
            public bool IsVisibleURBeamCnx_CA_BP_Lev
            {
                get => mConnection.IsActive(435);
            }

            #endregion

            #region URBeamCnx_CA_BP_welds_Weld  

            /// <summary>
            /// A string weld input in the FilletWeld group with its own label key, unlike the
            /// spacing and edge inputs, which reuse labels.
            /// </summary>
            [Property(436, "LABEL_SCR_00000185", typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_CA_BP_welds_Weld
            {
                get => mConnection.URBeamCnx_CA_BP_welds_Weld;
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_welds_Weld == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_BP_welds_Weld = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(436)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld
            {
                get => mConnection.IsActive(436);
            }

            #endregion

            #region URBeamCnx_CA_BP_welds_Weld_D

            /// <summary>
            /// Shares label LABEL_SCR_00000172 with ID 425; the two are kept apart by their IDs and
            /// OrderIndex values.
            /// </summary>
            [Property(437, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_CA_BP_welds_Weld_D
            {
                get => mConnection.URBeamCnx_CA_BP_welds_Weld_D;
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_welds_Weld_D == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_BP_welds_Weld_D = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(437)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld_D
            {
                get => mConnection.IsActive(437);
            }

            #endregion

            #region URBeamCnx_CA_SP_L

            /// <summary>
            /// The last input in this region, ID 438 at OrderIndex 48, and the only one in the
            /// LengthCnx group.
            /// </summary>
            [Property(438, "LABEL_SCR_00000186", typeof(AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity URBeamCnx_CA_SP_L
            {
                get => mConnection.URBeamCnx_CA_SP_L;
                set
                {
                    // An unchanged length returns early; otherwise the connection is updated
                    // before NotifyPropertiesChanged runs.
                    if (mConnection.URBeamCnx_CA_SP_L == value) return;
                    else
                    {
                        mConnection.URBeamCnx_CA_SP_L = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Visible only while mConnection.IsActive(438) returns true, asked again on every
            /// read.
            /// </summary>
            [PropertyVisible(438)]
            public bool IsVisibleURBeamCnx_CA_SP_L
            {
                get => mConnection.IsActive(438);
            }

            #endregion

        }
    }
}
