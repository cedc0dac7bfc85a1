/*
 * Presents one group of gusset-plate connection inputs to a property editor, as view-model zones
 * that read from and write to a connection object. Each input comes as a pair that shares one
 * numeric id: a visibility flag taken from mConnection.IsActive(id), and a value property whose
 * getter and setter pass straight through to the connection. Every setter returns early when the
 * new value equals the stored one; otherwise it writes the value and then calls
 * NotifyPropertiesChanged. Enum-backed choices are exposed as ints, with a list of key and label
 * pairs under the same id. The second zone declares a property group and holds the connection, the
 * database and typed article-collection factories for materials, sections, welds and bolts.
 */
using System;
using General.Core;
using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Zone Name:Configuration; Zone Group:Configuration; VisibleIndex:0
        partial class GussetPlateTGB_VM_Zone14
            : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flag for id 258, read live from mConnection.IsActive on every get, so the
            /// editor's answer changes as soon as the connection's state does; nothing is cached
            /// here.
            /// </summary>
            [PropertyVisible(258)]
            public bool IsVisibleLLBranchDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(258); } }

            #region Property: LLBranch_DC_Bolts_bolt; Input Method: AlwaysAvailableDropDown; Category: Input 
            /// <summary>
            /// Id 259 links this flag to the PropertyAttribute below that carries the same number;
            /// the two must stay equal or the field would be shown or hidden by the wrong
            /// condition.
            /// </summary>
            [PropertyVisible(259)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt { get { return mConnection.IsActive(259); } }

            /// <summary>
            /// OrderIndex rises by one for each property in this zone, from 22 here to 45 on the
            /// last one, in step with the ids 259 to 282, so a property added in the middle needs
            /// both numbers shifted to keep the sequences aligned.
            /// </summary>
            [PropertyAttribute(259, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 22, Html = "Bolt", IsLeading = false)]
            public string LLBranch_DC_Bolts_bolt
            {
                // Returns the stored string as it is, with no trimming or lookup, so an empty or
                // null value reaches the editor unchanged.
                get { return mConnection.LLBranch_DC_Bolts_bolt; }
                set
                {
                    // C# string equality compares contents, so choosing the same bolt again
                    // returns here with no store and no change notification.
                    if (mConnection.LLBranch_DC_Bolts_bolt == value) return;
                    mConnection.LLBranch_DC_Bolts_bolt = value;
                    // Notification comes after the store, so any listener that reads properties
                    // back in response already sees the new bolt.
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_Bolts_bolt_HT; Input Method: AlwaysAvailableDropDown; Category: Input 
            [PropertyVisible(260)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt_HT { get { return mConnection.IsActive(260); } }

            /// <summary>
            /// The HoleTypes value is exposed as an int so that a dropdown can bind it by the
            /// integer keys in LLBranch_DC_Bolts_bolt_HTList.
            /// </summary>
            [PropertyAttribute(260, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_DC_Bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum gives its underlying number, so a stored member whose
                // value is 2 reads back as 2, and the dropdown then selects the entry whose key is
                // 2.
                get { return Convert.ToInt32(mConnection.LLBranch_DC_Bolts_bolt_HT); }
                set 
                { 
                    // The incoming int is cast to HoleTypes before the comparison and the store.
                    // The cast does not check that the number names a defined member, so the
                    // option list is all that limits which values arrive here.
                    if(mConnection.LLBranch_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.LLBranch_DC_Bolts_bolt_HT = (HoleTypes)value; 
                    NotifyPropertiesChanged(); 
                }
            }
            /// <summary>
            /// PropertyValues(260) ties this list to the same id as the property. The setter casts
            /// the chosen key directly to HoleTypes, so each key from 0 to 3 has to equal the
            /// numeric value of the member its label describes.
            /// </summary>
            [PropertyValues(260)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                   // A new array is built on every read, so a caller that changes the returned
                   // entries never affects later reads.
                   return new DisplayedKeyValuePair<int>[]{
                                new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                                new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                                new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                                new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                            };
                }
            }
            #endregion

            #region Property: LLBranch_DC_Bolts_bolt_VertSlot; Input Method: AlwaysAvailableDropDown; Category: Input 
            [PropertyVisible(261)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(261); } }

            /// <summary>
            /// Same int-over-enum pattern as the hole type above, here backed by SlotDirection,
            /// with the choices listed in LLBranch_DC_Bolts_bolt_VertSlotList.
            /// </summary>
            [PropertyAttribute(261, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 24, Html = "HoleSlottAllCodes", IsLeading = false)]
            public int LLBranch_DC_Bolts_bolt_VertSlot
            {
                // A stored SlotDirection whose underlying value is 1 reads back as 1 and selects
                // the second list entry.
                get { return Convert.ToInt32(mConnection.LLBranch_DC_Bolts_bolt_VertSlot); }
                set 
                { 
                    // Any int is accepted by the cast; when the converted value equals the stored
                    // direction, no write or notification happens.
                    if(mConnection.LLBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.LLBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value; 
                    NotifyPropertiesChanged(); 
                }
            }
            /// <summary>
            /// Only keys 0 and 1 are offered, so the editor can produce just those two
            /// SlotDirection values.
            /// </summary>
            [PropertyValues(261)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                   // Key 0 carries the first label string and key 1 the second; reordering the
                   // entries without swapping their keys would not change which enum value each
                   // label writes.
                   return new DisplayedKeyValuePair<int>[]{
                                new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                                new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
                            };
                }
            }
            #endregion

            #region Property: LLGusset_DC_Bolts_bolt_HT; Input Method: AlwaysAvailableDropDown; Category: Input 
            [PropertyVisible(262)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(262); } }

            /// <summary>
            /// Gusset-side counterpart of the branch hole type, with its own id 262 and label, but
            /// the same HoleTypes enum and the same int conversion.
            /// </summary>
            [PropertyAttribute(262, "LABEL_MAR_0000003C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                // Reads the gusset's stored HoleTypes, not the branch's, so the two dropdowns can
                // show different selections.
                get { return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT); }
                set 
                { 
                    // The unchanged-value guard works as on the branch side: cast first, compare,
                    // and return before storing.
                    if(mConnection.LLGusset_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.LLGusset_DC_Bolts_bolt_HT = (HoleTypes)value; 
                    NotifyPropertiesChanged(); 
                }
            }
            /// <summary>
            /// The entries are identical to the branch hole-type list, so the two sides offer the
            /// same choices; a change to HoleTypes would need both lists updated.
            /// </summary>
            [PropertyValues(262)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                   return new DisplayedKeyValuePair<int>[]{
                                new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                                new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                                new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                                new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                            };
                }
            }
            #endregion

            #region Property: LLGusset_DC_Bolts_bolt_VertSlot; Input Method: AlwaysAvailableDropDown; Category: Input 
            [PropertyVisible(263)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(263); } }

            /// <summary>
            /// Gusset-side slot direction under id 263, unlike the branch version it uses the
            /// HoleSlotAllCodes Html key.
            /// </summary>
            [PropertyAttribute(263, "LABEL_MAR_0000003D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot); }
                set 
                { 
                    // Casting to SlotDirection here matches the enum the connection stores for
                    // this input, so the comparison is between like types.
                    if(mConnection.LLGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value; 
                    NotifyPropertiesChanged(); 
                }
            }
            /// <summary>
            /// Same two keys as the branch slot list, which keeps the gusset and branch slot
            /// choices in step.
            /// </summary>
            [PropertyValues(263)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                   return new DisplayedKeyValuePair<int>[]{
                                new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                                new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
                            };
                }
            }
            #endregion

            #region Property: LLBranch_DC_Bolts_ncol; Input Method: UserInput; Category: Input 
            [PropertyVisible(264)]
            public bool IsVisibleLLBranch_DC_Bolts_ncol { get { return mConnection.IsActive(264); } }

            /// <summary>
            /// Column count as a plain int. This setter applies no limit, so zero or a negative
            /// number is stored as given.
            /// </summary>
            [PropertyAttribute(264, "LABEL_SER_00000073", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 27, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBranch_DC_Bolts_ncol
            {
                get { return mConnection.LLBranch_DC_Bolts_ncol; }
                set
                {
                    // An equal count returns here, so typing the same number again raises no
                    // notification.
                    if (mConnection.LLBranch_DC_Bolts_ncol == value) return;
                    mConnection.LLBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_Bolts_nrow; Input Method: UserInput; Category: Input 
            [PropertyVisible(265)]
            public bool IsVisibleLLBranch_DC_Bolts_nrow { get { return mConnection.IsActive(265); } }

            /// <summary>
            /// Row count under id 265, handled exactly like the column count: no range check here,
            /// only the equality guard.
            /// </summary>
            [PropertyAttribute(265, "LABEL_SER_00000074", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBranch_DC_Bolts_nrow
            {
                get { return mConnection.LLBranch_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LLBranch_DC_Bolts_nrow == value) return;
                    mConnection.LLBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_Bolts_spaH; Input Method: UserInput; Category: Input 
            [PropertyVisible(266)]
            public bool IsVisibleLLBranch_DC_Bolts_spaH { get { return mConnection.IsActive(266); } }

            /// <summary>
            /// QuantitySpecificationsAttribute is given the string "3 in", a length with a unit,
            /// which matches the Quantity type of this value rather than a bare number.
            /// </summary>
            [PropertyAttribute(266, "LABEL_SER_00000075", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("3 in")]
            public Quantity LLBranch_DC_Bolts_spaH
            {
                get { return mConnection.LLBranch_DC_Bolts_spaH; }
                set
                {
                    // The guard uses the == operator of Quantity; when that reports the two values
                    // equal, the store and the notification are both skipped.
                    if (mConnection.LLBranch_DC_Bolts_spaH == value) return;
                    mConnection.LLBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_Bolts_spaV; Input Method: UserInput; Category: Input 
            [PropertyVisible(267)]
            public bool IsVisibleLLBranch_DC_Bolts_spaV { get { return mConnection.IsActive(267); } }

            /// <summary>
            /// Vertical spacing under id 267, with the same "3 in" quantity specification as the
            /// horizontal spacing just above.
            /// </summary>
            [PropertyAttribute(267, "LABEL_SER_00000076", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("3 in")]
            public Quantity LLBranch_DC_Bolts_spaV
            {
                get { return mConnection.LLBranch_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LLBranch_DC_Bolts_spaV == value) return;
                    mConnection.LLBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_Leh; Input Method: UserInput; Category: Input 
            [PropertyVisible(268)]
            public bool IsVisibleLLBranch_DC_Leh { get { return mConnection.IsActive(268); } }

            /// <summary>
            /// Quantity specification "1.5 in" is half of the "3 in" given to the spacings.
            /// </summary>
            [PropertyAttribute(268, "LABEL_SER_00000077", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.5 in")]
            public Quantity LLBranch_DC_Leh
            {
                get { return mConnection.LLBranch_DC_Leh; }
                set
                {
                    if (mConnection.LLBranch_DC_Leh == value) return;
                    mConnection.LLBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_Lev; Input Method: UserInput; Category: Input 
            [PropertyVisible(269)]
            public bool IsVisibleLLBranch_DC_Lev { get { return mConnection.IsActive(269); } }

            /// <summary>
            /// Id 269, OrderIndex 32, with the same "1.5 in" specification as the edge distance
            /// just above it.
            /// </summary>
            [PropertyAttribute(269, "LABEL_SER_00000078", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.5 in")]
            public Quantity LLBranch_DC_Lev
            {
                get { return mConnection.LLBranch_DC_Lev; }
                set
                {
                    if (mConnection.LLBranch_DC_Lev == value) return;
                    mConnection.LLBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_TieRod_PlateMaterial; Input Method: UserInput; Category: Input 
            [PropertyVisible(270)]
            public bool IsVisibleLLBranch_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(270); } }

            /// <summary>
            /// Plate material is kept as a string, so the editor writes whatever text it holds into
            /// the connection. Equality is by content, as with the bolt name.
            /// </summary>
            [PropertyAttribute(270, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
            public string LLBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.LLBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_PlateMaterial == value) return;
                    mConnection.LLBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_TieRod_PlateThickness; Input Method: UserInput; Category: Input 
            [PropertyVisible(271)]
            public bool IsVisibleLLBranch_DC_TieRod_PlateThickness { get { return mConnection.IsActive(271); } }

            /// <summary>
            /// Thickness carries the specification "0.375 in"; any Quantity that the editor
            /// supplies passes through unchanged.
            /// </summary>
            [PropertyAttribute(271, "LABEL_SER_0000002F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.375 in")]
            public Quantity LLBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.LLBranch_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_PlateThickness == value) return;
                    mConnection.LLBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_TieRod_Setback; Input Method: UserInput; Category: Input 
            [PropertyVisible(272)]
            public bool IsVisibleLLBranch_DC_TieRod_Setback { get { return mConnection.IsActive(272); } }

            /// <summary>
            /// Setback uses label LABEL_SER_00000001 and the specification "0.75 in" under id 272.
            /// </summary>
            [PropertyAttribute(272, "LABEL_SER_00000001", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.75 in")]
            public Quantity LLBranch_DC_TieRod_Setback
            {
                get { return mConnection.LLBranch_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_Setback == value) return;
                    mConnection.LLBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_TieRod_Weld; Input Method: UserInput; Category: Input 
            [PropertyVisible(273)]
            public bool IsVisibleLLBranch_DC_TieRod_Weld { get { return mConnection.IsActive(273); } }

            /// <summary>
            /// Tie-rod weld is stored as a string; only a change in its text triggers a store and a
            /// notification.
            /// </summary>
            [PropertyAttribute(273, "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            public string LLBranch_DC_TieRod_Weld
            {
                get { return mConnection.LLBranch_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_Weld == value) return;
                    mConnection.LLBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_TieRod_WeldD; Input Method: UserInput; Category: Input 
            [PropertyVisible(274)]
            public bool IsVisibleLLBranch_DC_TieRod_WeldD { get { return mConnection.IsActive(274); } }

            /// <summary>
            /// Plain int under id 274. It shares label LABEL_SER_00000079 with LLBranch_DC_Weld_D,
            /// so both fields show the same caption in their own groups.
            /// </summary>
            [PropertyAttribute(274, "LABEL_SER_00000079", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            public int LLBranch_DC_TieRod_WeldD
            {
                get { return mConnection.LLBranch_DC_TieRod_WeldD; }
                set
                {
                    // No range check: any int, zero included, is stored once it differs from the
                    // current value.
                    if (mConnection.LLBranch_DC_TieRod_WeldD == value) return;
                    mConnection.LLBranch_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_TieRod_WeldLength; Input Method: UserInput; Category: Input 
            [PropertyVisible(275)]
            public bool IsVisibleLLBranch_DC_TieRod_WeldLength { get { return mConnection.IsActive(275); } }

            /// <summary>
            /// Weld length carries the specification "8 in", the same as the toe and heel lengths
            /// further down.
            /// </summary>
            [PropertyAttribute(275, "LABEL_SER_00000031", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecificationsAttribute("8 in")]
            public Quantity LLBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.LLBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_WeldLength == value) return;
                    mConnection.LLBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_TieRod_WeldClearance; Input Method: UserInput; Category: Input 
            [PropertyVisible(276)]
            public bool IsVisibleLLBranch_DC_TieRod_WeldClearance { get { return mConnection.IsActive(276); } }

            /// <summary>
            /// Weld clearance under id 276 carries "0.25 in", the smallest specification in this
            /// zone.
            /// </summary>
            [PropertyAttribute(276, "LABEL_SER_00000032", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.25 in")]
            public Quantity LLBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.LLBranch_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_WeldClearance == value) return;
                    mConnection.LLBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_FlattenedEndClearance; Input Method: UserInput; Category: Input 
            [PropertyVisible(277)]
            public bool IsVisibleLLBranch_FlattenedEndClearance { get { return mConnection.IsActive(277); } }

            /// <summary>
            /// This PropertyAttribute sets no Html key, unlike the properties around it; it carries
            /// the specification "0.75 in".
            /// </summary>
            [PropertyAttribute(277, "LABEL_SER_00000033", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 40, IsLeading = false)]
            [QuantitySpecificationsAttribute("0.75 in")]
            public Quantity LLBranch_FlattenedEndClearance
            {
                get { return mConnection.LLBranch_FlattenedEndClearance; }
                set
                {
                    if (mConnection.LLBranch_FlattenedEndClearance == value) return;
                    mConnection.LLBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_Toe_L; Input Method: UserInput; Category: Input 
            [PropertyVisible(278)]
            public bool IsVisibleLLBranch_DC_Toe_L { get { return mConnection.IsActive(278); } }

            /// <summary>
            /// Toe length under id 278, grouped by the FilletWeld Html key with the heel length,
            /// the weld and the weld size that follow.
            /// </summary>
            [PropertyAttribute(278, "LABEL_SER_0000007A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecificationsAttribute("8 in")]
            public Quantity LLBranch_DC_Toe_L
            {
                get { return mConnection.LLBranch_DC_Toe_L; }
                set
                {
                    if (mConnection.LLBranch_DC_Toe_L == value) return;
                    mConnection.LLBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_Heel_L; Input Method: UserInput; Category: Input 
            [PropertyVisible(279)]
            public bool IsVisibleLLBranch_DC_Heel_L { get { return mConnection.IsActive(279); } }

            /// <summary>
            /// Heel length carries the same "8 in" specification as the toe length, and is stored
            /// separately so the two can differ.
            /// </summary>
            [PropertyAttribute(279, "LABEL_SER_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecificationsAttribute("8 in")]
            public Quantity LLBranch_DC_Heel_L
            {
                get { return mConnection.LLBranch_DC_Heel_L; }
                set
                {
                    if (mConnection.LLBranch_DC_Heel_L == value) return;
                    mConnection.LLBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_Weld; Input Method: UserInput; Category: Input 
            [PropertyVisible(280)]
            public bool IsVisibleLLBranch_DC_Weld { get { return mConnection.IsActive(280); } }

            /// <summary>
            /// Weld choice as a string, using the FilletWeld key like the toe and heel lengths
            /// above.
            /// </summary>
            [PropertyAttribute(280, "LABEL_SER_0000007C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]
            public string LLBranch_DC_Weld
            {
                get { return mConnection.LLBranch_DC_Weld; }
                set
                {
                    if (mConnection.LLBranch_DC_Weld == value) return;
                    mConnection.LLBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

            #region Property: LLBranch_DC_Weld_D; Input Method: UserInput; Category: Input 
            [PropertyVisible(281)]
            public bool IsVisibleLLBranch_DC_Weld_D { get { return mConnection.IsActive(281); } }

            /// <summary>
            /// Int weld size under id 281. It reuses the tie-rod weld-size label but reads and
            /// writes its own field on the connection.
            /// </summary>
            [PropertyAttribute(281, "LABEL_SER_00000079", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public int LLBranch_DC_Weld_D
            {
                get { return mConnection.LLBranch_DC_Weld_D; }
                set
                {
                    if (mConnection.LLBranch_DC_Weld_D == value) return;
                    mConnection.LLBranch_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
           
            #endregion

            #region Property: LLBranch_DC_s; Input Method: UserInput; Category: Input 
            [PropertyVisible(282)]
            public bool IsVisibleLLBranch_DC_s { get { return mConnection.IsActive(282); } }

            /// <summary>
            /// Last property of this zone: id 282 and OrderIndex 45, with the specification "1 in".
            /// </summary>
            [PropertyAttribute(282, "LABEL_SER_0000007D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 45, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecificationsAttribute("1 in")]
            public Quantity LLBranch_DC_s
            {
                get { return mConnection.LLBranch_DC_s; }
                set
                {
                    // When the Quantity values compare equal, the method returns before storing,
                    // which matches every other setter in this zone.
                    if (mConnection.LLBranch_DC_s == value) return;
                    mConnection.LLBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            
            #endregion

        }
        #endregion End of Zone definition

        #region Zone Name:Zone15; Zone Group:Configuration; VisibleIndex:0
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 45)]
        partial class GussetPlateTGB_VM_Zone15
            : RegionZoneViewModel
        {
            /// <summary>
            /// Marked readonly, so it is set only in a field initializer or a constructor and then
            /// stays the same object for the zone's lifetime.
            /// </summary>
            readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Database reference from ConnectionDesignFramework.Database, also readonly and so
            /// fixed once the object is built.
            /// </summary>
            readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Each factory is generic over an article type and its filter type; this one pairs
            /// Material with MaterialFilter. Unlike the two fields above, the factories are not
            /// readonly and can be reassigned later.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>
                mArticleFactoryLBranch_DC_EndTeeConnectorMaterial;

            /// <summary>
            /// The only factory in this zone over Section and SectionFilter, kept apart from the
            /// material factories by its type parameters.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>
                mArticleFactoryLBranch_DC_EndTeeSection;

            /// <summary>
            /// A second Material factory with its own field, so it can hold a different collection
            /// from the end-tee material factory.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>
                mArticleFactoryLBranch_DC_EndPlateMaterial;

            /// <summary>
            /// Material factory for the cover plates, of the same generic type as the two material
            /// factories above.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>
                mArticleFactoryLBranch_DC_CoverPlatesMaterial;

            /// <summary>
            /// Weld factory, typed over Weld and WeldFilter; the zone holds three of these, each in
            /// its own field.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>
                mArticleFactoryLBranch_DC_EndWeld;

            /// <summary>
            /// The only Bolt factory here, paired with BoltFilter.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>
                mArticleFactoryLBranch_DC_Bolts_bolt;

            /// <summary>
            /// Material factory for the tie-rod plate, of the same type as the other material
            /// factories but held apart from them.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>
                mArticleFactoryLBranch_DC_TieRod_PlateMaterial;

            /// <summary>
            /// Weld factory for the tie rod, separate from the end-weld factory.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>
                mArticleFactoryLBranch_DC_TieRod_Weld;

            /// <summary>
            /// Third weld factory; like every factory field in this zone, no value is assigned to
            /// it in this class body.
            /// </summary>
            ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>
                mArticleFactoryLBranch_DC_Weld;
        }
        #endregion End of Zone definition
    }
}
