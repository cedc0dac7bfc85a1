/*
 * Exposes one zone's direct-connection settings for the LBranch and LGusset members to a property
 * editor, reading and writing each value straight through to the shared mConnection model. Each
 * editable property carries a Property attribute whose leading number is reused by a
 * PropertyVisible member and, for the enum-backed ones, a PropertyValues member. That number is
 * also the argument to mConnection.IsActive, which decides visibility. Every setter writes to the
 * model only when the value differs, then calls NotifyPropertiesChanged. Enum-typed model fields
 * are shown to the editor as ints whose keys come from the matching dropdown array.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        partial class GussetPlateTGB_VM_Zone15 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Property 299 opens this zone's block, whose numbers run 299 to 327 and whose
            /// OrderIndex values run 16 to 44 in the same order. The shared number links this
            /// property to its visibility member below.
            /// </summary>
            [Property(299, nameof(AISCStrings.LABEL_SER_0000006F), typeof(AISCStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
            public int LBranch_DC_EndWeldD
            {
                // The getter holds no local copy, so the editor always sees the value currently
                // stored in mConnection, including changes made by other code.
                get
                {
                    return mConnection.LBranch_DC_EndWeldD;
                }
                set
                {
                    // The equality guard makes a repeated assignment of the same value a no-op, so
                    // NotifyPropertiesChanged runs only on a real change and an editor echoing the
                    // value back does not trigger another round of notifications.
                    if (mConnection.LBranch_DC_EndWeldD == value)
                        return;
                    mConnection.LBranch_DC_EndWeldD = value;
                    // Notification comes after the model is updated, so anything that re-reads
                    // properties in response, such as the IsActive-based visibility getters, sees
                    // the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is computed on each read from mConnection.IsActive with the same number
            /// as the Property attribute (299), so a change to another setting can show or hide
            /// this field without any state kept here.
            /// </summary>
            [PropertyVisible(299)]
            public bool IsVisibleLBranch_DC_EndWeldD
            {
                get
                {
                    return mConnection.IsActive(299);
                }
            }

            /// <summary>
            /// The model stores this setting as a WeldTypeDraw enum, while the editor works with
            /// the int keys listed by the PropertyValues(300) member.
            /// </summary>
            [Property(300, nameof(AISCStrings.LABEL_SER_00000039), typeof(AISCStrings), OrderIndex = 17, IsLeading = false)]
            public int LBranch_DC_EndWeldType
            {
                get
                {
                    // Convert.ToInt32 turns the enum into its underlying number, which must match
                    // a key in LBranch_DC_EndWeldTypeList (0 or 1) for the editor to show a label.
                    return Convert.ToInt32(mConnection.LBranch_DC_EndWeldType);
                }
                set
                {
                    // The int is cast to WeldTypeDraw before comparing, so the guard compares enum
                    // to enum. A C# enum cast does not check that the number is a defined member;
                    // the editor is expected to supply only the listed keys.
                    if (mConnection.LBranch_DC_EndWeldType == (WeldTypeDraw)value)
                        return;
                    // The same cast is repeated for the assignment; for example, picking key 1
                    // stores (WeldTypeDraw)1 in the model.
                    mConnection.LBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(300) supplies the choices for property 300. Each entry pairs an int
            /// key with a localized AISCStrings label.
            /// </summary>
            [PropertyValues(300)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_EndWeldTypeList
            {
                get
                {
                    // A new array is built on every read, so callers may not rely on getting the
                    // same instance twice. The keys 0 and 1 are what the setter casts to
                    // WeldTypeDraw.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)0,  AISCStrings.DROPDOWN_JOA_00000033 ),
                        new DisplayedKeyValuePair<int>((int)1,  AISCStrings.DROPDOWN_JOA_00000034 )
                    };
                }
            }

            /// <summary>
            /// Same pattern as the other visibility members: the number 300 must match both the
            /// Property attribute and the IsActive argument.
            /// </summary>
            [PropertyVisible(300)]
            public bool IsVisibleLBranch_DC_EndWeldType
            {
                get
                {
                    return mConnection.IsActive(300);
                }
            }

            /// <summary>
            /// Plain int property stored directly on the model with no conversion; the only rule it
            /// keeps is the change-only notification.
            /// </summary>
            [Property(301, nameof(AISCStrings.LABEL_SER_00000070), typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int LBranch_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    return mConnection.LBranch_DC_EndTeeStemFlangeWeldD;
                }
                set
                {
                    if (mConnection.LBranch_DC_EndTeeStemFlangeWeldD == value)
                        return;
                    mConnection.LBranch_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for property 301 follows mConnection.IsActive(301) on every read.
            /// </summary>
            [PropertyVisible(301)]
            public bool IsVisibleLBranch_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    return mConnection.IsActive(301);
                }
            }

            /// <summary>
            /// A Quantity property; the QuantitySpecifications string is written with an inch unit.
            /// The label name LABEL_SER_00000032 is also used by property 322.
            /// </summary>
            [Property(302, nameof(AISCStrings.LABEL_SER_00000032), typeof(AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LBranch_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.LBranch_DC_EndPlateBraceWeldClearance;
                }
                set
                {
                    // The guard uses the == operator of Quantity, so whether two quantities count
                    // as equal is decided by that type.
                    if (mConnection.LBranch_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.LBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the weld clearance follows mConnection.IsActive(302).
            /// </summary>
            [PropertyVisible(302)]
            public bool IsVisibleLBranch_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.IsActive(302);
                }
            }

            /// <summary>
            /// Bool-backed setting; the editor reads and writes it directly with no value list.
            /// </summary>
            [Property(303, nameof(AISCStrings.LABEL_SER_00000071), typeof(AISCStrings), OrderIndex = 20, Html = "WeldReturn", IsLeading = false)]
            public bool LBranchDirectlyWeldReturn
            {
                get
                {
                    return mConnection.LBranchDirectlyWeldReturn;
                }
                set
                {
                    // With a bool the guard means only a true/false flip reaches the model and
                    // notification.
                    if (mConnection.LBranchDirectlyWeldReturn == value)
                        return;
                    mConnection.LBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for property 303 follows mConnection.IsActive(303).
            /// </summary>
            [PropertyVisible(303)]
            public bool IsVisibleLBranchDirectlyWeldReturn
            {
                get
                {
                    return mConnection.IsActive(303);
                }
            }

            /// <summary>
            /// Quantity property numbered 304, with a specification string of "4 in" and no Html
            /// key on the earlier ones' pattern of IsLeading false.
            /// </summary>
            [Property(304, nameof(AISCStrings.LABEL_SER_00000072), typeof(AISCStrings), OrderIndex = 21, IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity LBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    // Same change-only write as the other Quantity setters, relying on Quantity
                    // equality.
                    if (mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(304)]
            public bool IsVisibleLBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.IsActive(304);
                }
            }

            /// <summary>
            /// String-valued setting passed through unchanged; any text, including null, is handed
            /// to the model as given.
            /// </summary>
            [Property(305, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 22, Html = "Bolt", IsLeading = false)]
            public string LBranch_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.LBranch_DC_Bolts_bolt;
                }
                set
                {
                    // C# string == compares contents and accepts null on either side, so assigning
                    // null when null is already stored returns early without notifying.
                    if (mConnection.LBranch_DC_Bolts_bolt == value)
                        return;
                    mConnection.LBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the bolt selection follows mConnection.IsActive(305).
            /// </summary>
            [PropertyVisible(305)]
            public bool IsVisibleLBranch_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(305);
                }
            }

            /// <summary>
            /// Exposes the HoleTypes enum of the model as an int, with the four choices listed by
            /// the PropertyValues(306) member.
            /// </summary>
            [Property(306, nameof(AISCStrings.LABEL_SCR_0000016D), typeof(AISCStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_DC_Bolts_bolt_HT
            {
                get
                {
                    // The enum's underlying number is returned; it must be 0 to 3 to match an
                    // entry in LBranch_DC_Bolts_bolt_HTList.
                    return Convert.ToInt32(mConnection.LBranch_DC_Bolts_bolt_HT);
                }
                set
                {
                    // The int is cast to HoleTypes for the comparison, so choosing the already
                    // stored key, for example 2 when the model holds (HoleTypes)2, changes
                    // nothing.
                    if (mConnection.LBranch_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.LBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Choice list for property 306, with keys 0 through 3; property 308 builds an array
            /// with the same keys and labels.
            /// </summary>
            [PropertyValues(306)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Array order sets the key-to-label pairing; reordering entries without
                    // changing keys would change what each stored HoleTypes value is shown as.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)0,  AISCStrings.DROPDOWN_JOA_0000009C ),
                        new DisplayedKeyValuePair<int>((int)1,  AISCStrings.DROPDOWN_JOA_0000009D ),
                        new DisplayedKeyValuePair<int>((int)2,  AISCStrings.DROPDOWN_JOA_0000009E ),
                        new DisplayedKeyValuePair<int>((int)3,  AISCStrings.DROPDOWN_JOA_0000009F )
                    };
                }
            }

            /// <summary>
            /// Visibility for the hole type follows mConnection.IsActive(306).
            /// </summary>
            [PropertyVisible(306)]
            public bool IsVisibleLBranch_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(306);
                }
            }

            /// <summary>
            /// Exposes the SlotDirection enum of the model as an int, with choices from the
            /// PropertyValues(307) member.
            /// </summary>
            [Property(307, nameof(AISCStrings.LABEL_SCR_0000016E), typeof(AISCStrings), OrderIndex = 24, Html = "HoleSlottAllCodes", IsLeading = false)]
            public int LBranch_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    // Returns the underlying number of the stored SlotDirection, expected to be 0
                    // or 1 to match a listed key.
                    return Convert.ToInt32(mConnection.LBranch_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    // Cast to SlotDirection before comparing, the same way as the other
                    // enum-backed setters.
                    if (mConnection.LBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.LBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Choice list for property 307. Key 0 is paired with DROPDOWN_JOA_00000083 and key 1
            /// with DROPDOWN_JOA_00000082, so the label ids do not rise with the keys.
            /// </summary>
            [PropertyValues(307)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Rebuilt on every read, like the other value lists; property 309 returns an
                    // identical set.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)0,  AISCStrings.DROPDOWN_JOA_00000083 ),
                        new DisplayedKeyValuePair<int>((int)1,  AISCStrings.DROPDOWN_JOA_00000082 )
                    };
                }
            }

            /// <summary>
            /// Visibility for the slot direction follows mConnection.IsActive(307).
            /// </summary>
            [PropertyVisible(307)]
            public bool IsVisibleLBranch_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(307);
                }
            }

            /// <summary>
            /// Same HoleTypes-as-int pattern as property 306, but it reads and writes the LGusset
            /// field of the model rather than the LBranch one.
            /// </summary>
            [Property(308, nameof(AISCStrings.LABEL_MAR_0000003C), typeof(AISCStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LGusset_DC_Bolts_bolt_HT);
                }
                set
                {
                    // Cast to HoleTypes for the comparison, so only a different enum value is
                    // written and notified.
                    if (mConnection.LGusset_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.LGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Choice list for property 308; keys and labels match LBranch_DC_Bolts_bolt_HTList, so
            /// both hole-type fields offer the same four options.
            /// </summary>
            [PropertyValues(308)]
            public DisplayedKeyValuePair<int>[] LGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3 are the only values the setter above expects to receive.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)0,  AISCStrings.DROPDOWN_JOA_0000009C ),
                        new DisplayedKeyValuePair<int>((int)1,  AISCStrings.DROPDOWN_JOA_0000009D ),
                        new DisplayedKeyValuePair<int>((int)2,  AISCStrings.DROPDOWN_JOA_0000009E ),
                        new DisplayedKeyValuePair<int>((int)3,  AISCStrings.DROPDOWN_JOA_0000009F )
                    };
                }
            }

            /// <summary>
            /// Visibility for the LGusset hole type follows mConnection.IsActive(308), independent
            /// of the LBranch hole type's visibility.
            /// </summary>
            [PropertyVisible(308)]
            public bool IsVisibleLGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(308);
                }
            }

            /// <summary>
            /// Same SlotDirection-as-int pattern as property 307, applied to the LGusset field of
            /// the model.
            /// </summary>
            [Property(309, nameof(AISCStrings.LABEL_MAR_0000003D), typeof(AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LGusset_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    // Cast to SlotDirection before the comparison and before the write.
                    if (mConnection.LGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.LGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Choice list for property 309, with the same keys 0 and 1 and the same labels as
            /// property 307.
            /// </summary>
            [PropertyValues(309)]
            public DisplayedKeyValuePair<int>[] LGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // A new array on each read, like every other value list here.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)0,  AISCStrings.DROPDOWN_JOA_00000083 ),
                        new DisplayedKeyValuePair<int>((int)1,  AISCStrings.DROPDOWN_JOA_00000082 )
                    };
                }
            }

            [PropertyVisible(309)]
            public bool IsVisibleLGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(309);
                }
            }

            /// <summary>
            /// Int count passed straight to the model; no range is enforced here, so zero or
            /// negative values reach mConnection unchanged.
            /// </summary>
            [Property(310, nameof(AISCStrings.LABEL_SER_00000073), typeof(AISCStrings), OrderIndex = 27, Html = "BoltsGroupAS", IsLeading = false)]
            public int LBranch_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.LBranch_DC_Bolts_ncol;
                }
                set
                {
                    // Only a different count is written and notified.
                    if (mConnection.LBranch_DC_Bolts_ncol == value)
                        return;
                    mConnection.LBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(310)]
            public bool IsVisibleLBranch_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(310);
                }
            }

            /// <summary>
            /// Second int count in the bolt group, stored like the one above with no range check in
            /// this class.
            /// </summary>
            [Property(311, nameof(AISCStrings.LABEL_SER_00000074), typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int LBranch_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.LBranch_DC_Bolts_nrow;
                }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_nrow == value)
                        return;
                    mConnection.LBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(311)]
            public bool IsVisibleLBranch_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(311);
                }
            }

            /// <summary>
            /// Quantity with a "3 in" specification string; the next property uses the same string.
            /// </summary>
            [Property(312, nameof(AISCStrings.LABEL_SER_00000075), typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity LBranch_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.LBranch_DC_Bolts_spaH;
                }
                set
                {
                    // Equality here follows Quantity's == operator, as in the other Quantity
                    // setters.
                    if (mConnection.LBranch_DC_Bolts_spaH == value)
                        return;
                    mConnection.LBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(312)]
            public bool IsVisibleLBranch_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(312);
                }
            }

            /// <summary>
            /// Quantity property numbered 313, with the same specification string as property 312.
            /// </summary>
            [Property(313, nameof(AISCStrings.LABEL_SER_00000076), typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity LBranch_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.LBranch_DC_Bolts_spaV;
                }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_spaV == value)
                        return;
                    mConnection.LBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(313)]
            public bool IsVisibleLBranch_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(313);
                }
            }

            /// <summary>
            /// Quantity property numbered 314 with a "1.5 in" specification string, shared by
            /// property 315.
            /// </summary>
            [Property(314, nameof(AISCStrings.LABEL_SER_00000077), typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LBranch_DC_Leh
            {
                get
                {
                    return mConnection.LBranch_DC_Leh;
                }
                set
                {
                    if (mConnection.LBranch_DC_Leh == value)
                        return;
                    mConnection.LBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(314)]
            public bool IsVisibleLBranch_DC_Leh
            {
                get
                {
                    return mConnection.IsActive(314);
                }
            }

            /// <summary>
            /// Quantity property numbered 315, the last of the entries sharing the BoltsGroupAS
            /// Html key.
            /// </summary>
            [Property(315, nameof(AISCStrings.LABEL_SER_00000078), typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LBranch_DC_Lev
            {
                get
                {
                    return mConnection.LBranch_DC_Lev;
                }
                set
                {
                    if (mConnection.LBranch_DC_Lev == value)
                        return;
                    mConnection.LBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(315)]
            public bool IsVisibleLBranch_DC_Lev
            {
                get
                {
                    return mConnection.IsActive(315);
                }
            }

            /// <summary>
            /// String setting passed through as given; it opens the run of properties 316 to 322
            /// that share the TieRodBrace Html key.
            /// </summary>
            [Property(316, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
            public string LBranch_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.LBranch_DC_TieRod_PlateMaterial;
                }
                set
                {
                    // String comparison by content, so re-entering the same text does not notify.
                    if (mConnection.LBranch_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.LBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(316)]
            public bool IsVisibleLBranch_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.IsActive(316);
                }
            }

            /// <summary>
            /// Quantity property numbered 317 with a "0.375 in" specification string.
            /// </summary>
            [Property(317, nameof(AISCStrings.LABEL_SER_0000002F), typeof(AISCStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LBranch_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.LBranch_DC_TieRod_PlateThickness;
                }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.LBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(317)]
            public bool IsVisibleLBranch_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.IsActive(317);
                }
            }

            /// <summary>
            /// Quantity property numbered 318 with a "0.75 in" specification string, the same
            /// string used by property 323.
            /// </summary>
            [Property(318, nameof(AISCStrings.LABEL_SER_00000001), typeof(AISCStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LBranch_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.LBranch_DC_TieRod_Setback;
                }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_Setback == value)
                        return;
                    mConnection.LBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(318)]
            public bool IsVisibleLBranch_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.IsActive(318);
                }
            }

            /// <summary>
            /// String setting numbered 319, handled like the other string pass-throughs.
            /// </summary>
            [Property(319, nameof(AISCStrings.LABEL_SCR_00000153), typeof(AISCStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            public string LBranch_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.LBranch_DC_TieRod_Weld;
                }
                set
                {
                    // Equal text, or null replacing null, returns before the model is touched.
                    if (mConnection.LBranch_DC_TieRod_Weld == value)
                        return;
                    mConnection.LBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(319)]
            public bool IsVisibleLBranch_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.IsActive(319);
                }
            }

            /// <summary>
            /// Int setting numbered 320. Its label name LABEL_SER_00000079 is also used by property
            /// 327.
            /// </summary>
            [Property(320, nameof(AISCStrings.LABEL_SER_00000079), typeof(AISCStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            public int LBranch_DC_TieRod_WeldD
            {
                get
                {
                    return mConnection.LBranch_DC_TieRod_WeldD;
                }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_WeldD == value)
                        return;
                    mConnection.LBranch_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(320)]
            public bool IsVisibleLBranch_DC_TieRod_WeldD
            {
                get
                {
                    return mConnection.IsActive(320);
                }
            }

            /// <summary>
            /// Quantity property numbered 321 with an "8 in" specification string, shared by
            /// properties 324 and 325.
            /// </summary>
            [Property(321, nameof(AISCStrings.LABEL_SER_00000031), typeof(AISCStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LBranch_DC_TieRod_WeldLength
            {
                get
                {
                    return mConnection.LBranch_DC_TieRod_WeldLength;
                }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_WeldLength == value)
                        return;
                    mConnection.LBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(321)]
            public bool IsVisibleLBranch_DC_TieRod_WeldLength
            {
                get
                {
                    return mConnection.IsActive(321);
                }
            }

            /// <summary>
            /// Quantity property numbered 322. It shares its label name with property 302 but reads
            /// and writes a different model field.
            /// </summary>
            [Property(322, nameof(AISCStrings.LABEL_SER_00000032), typeof(AISCStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LBranch_DC_TieRod_WeldClearance
            {
                get
                {
                    return mConnection.LBranch_DC_TieRod_WeldClearance;
                }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_WeldClearance == value)
                        return;
                    mConnection.LBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(322)]
            public bool IsVisibleLBranch_DC_TieRod_WeldClearance
            {
                get
                {
                    return mConnection.IsActive(322);
                }
            }

            /// <summary>
            /// Quantity property numbered 323 with no Html key in its attribute, unlike most of the
            /// other properties in this zone.
            /// </summary>
            [Property(323, nameof(AISCStrings.LABEL_SER_00000033), typeof(AISCStrings), OrderIndex = 40, IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LBranch_FlattenedEndClearance
            {
                get
                {
                    return mConnection.LBranch_FlattenedEndClearance;
                }
                set
                {
                    if (mConnection.LBranch_FlattenedEndClearance == value)
                        return;
                    mConnection.LBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(323)]
            public bool IsVisibleLBranch_FlattenedEndClearance
            {
                get
                {
                    return mConnection.IsActive(323);
                }
            }

            /// <summary>
            /// Quantity property numbered 324 with the FilletWeld Html key and an "8 in"
            /// specification string.
            /// </summary>
            [Property(324, nameof(AISCStrings.LABEL_SER_0000007A), typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LBranch_DC_Toe_L
            {
                get
                {
                    return mConnection.LBranch_DC_Toe_L;
                }
                set
                {
                    if (mConnection.LBranch_DC_Toe_L == value)
                        return;
                    mConnection.LBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(324)]
            public bool IsVisibleLBranch_DC_Toe_L
            {
                get
                {
                    return mConnection.IsActive(324);
                }
            }

            /// <summary>
            /// Quantity property numbered 325, paired in layout and specification string with
            /// property 324.
            /// </summary>
            [Property(325, nameof(AISCStrings.LABEL_SER_0000007B), typeof(AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LBranch_DC_Heel_L
            {
                get
                {
                    return mConnection.LBranch_DC_Heel_L;
                }
                set
                {
                    if (mConnection.LBranch_DC_Heel_L == value)
                        return;
                    mConnection.LBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(325)]
            public bool IsVisibleLBranch_DC_Heel_L
            {
                get
                {
                    return mConnection.IsActive(325);
                }
            }

            /// <summary>
            /// String setting numbered 326, stored on the model unchanged.
            /// </summary>
            [Property(326, nameof(AISCStrings.LABEL_SER_0000007C), typeof(AISCStrings), OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]
            public string LBranch_DC_Weld
            {
                get
                {
                    return mConnection.LBranch_DC_Weld;
                }
                set
                {
                    // Content comparison means the model and notification are untouched unless the
                    // text changes.
                    if (mConnection.LBranch_DC_Weld == value)
                        return;
                    mConnection.LBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(326)]
            public bool IsVisibleLBranch_DC_Weld
            {
                get
                {
                    return mConnection.IsActive(326);
                }
            }

            /// <summary>
            /// Last property of the zone (number 327, OrderIndex 44), an int stored directly on the
            /// model.
            /// </summary>
            [Property(327, nameof(AISCStrings.LABEL_SER_00000079), typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public int LBranch_DC_Weld_D
            {
                get
                {
                    return mConnection.LBranch_DC_Weld_D;
                }
                set
                {
                    if (mConnection.LBranch_DC_Weld_D == value)
                        return;
                    mConnection.LBranch_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the final property follows mConnection.IsActive(327), matching the
            /// number in its Property attribute.
            /// </summary>
            [PropertyVisible(327)]
            public bool IsVisibleLBranch_DC_Weld_D
            {
                get
                {
                    return mConnection.IsActive(327);
                }
            }
        }
    }
}
