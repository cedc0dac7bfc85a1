/*
 * Binds the bolt, weld, tie-rod, end-connector and cover-plate inputs of the connection in
 * mConnection to a property editor through a nested zone view model. Each input is a read/write
 * property tagged with a numeric id, a label key, a display order and a help-page key. Each also
 * has an IsVisible flag that passes that same id to mConnection.IsActive. Getters read straight
 * from mConnection and setters write straight back, so the view model keeps no copy of the data.
 * The two enum-backed inputs are exposed as int and come with PropertyValues lists whose keys are
 * the enum values cast to int.
 */
using AISCConnectionDesign.Connections;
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
        private partial class GPlateCVR_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 433 in the Property attribute is the key that links this input to its
            /// PropertyVisible partner below. The ids then run 434 to 462 and OrderIndex runs 17 to
            /// 45, one step per input, so a new input placed in the middle must shift both
            /// sequences.
            /// </summary>
            [Property(433, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings), OrderIndex = 16, Html = nameof(HtmlFiles.BoltsGroup))]
            public int LRBrace_DC_Bolts_ncol
            {
                // Reads through to mConnection on every get, so an edit made on the connection
                // object directly shows up here without any copying.
                get => mConnection.LRBrace_DC_Bolts_ncol;
                set
                {
                    // Returns early when the value is unchanged, so rebinding the same number,
                    // such as setting 3 columns while 3 are already stored, neither writes nor
                    // raises a change notification.
                    if (mConnection.LRBrace_DC_Bolts_ncol == value) return;
                    mConnection.LRBrace_DC_Bolts_ncol = value;
                    // Called only after the new value is stored, so anything that reacts to the
                    // notification, including the IsActive checks, already sees the updated
                    // connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Passes the same id, 433, as the Property attribute above; if the two numbers drift
            /// apart, the flag would report the active state of a different input.
            /// </summary>
            [PropertyVisible(433)]
            public bool IsVisibleLRBrace_DC_Bolts_ncol => mConnection.IsActive(433);

            /// <summary>
            /// Same pattern as the column count: an int read from and written to mConnection, with
            /// id 434 shared by its visibility flag.
            /// </summary>
            [Property(434, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings), OrderIndex = 17, Html = nameof(HtmlFiles.BoltsGroup))]
            public int LRBrace_DC_Bolts_nrow
            {
                get => mConnection.LRBrace_DC_Bolts_nrow;
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_nrow == value) return;
                    mConnection.LRBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(434)]
            public bool IsVisibleLRBrace_DC_Bolts_nrow => mConnection.IsActive(434);

            /// <summary>
            /// Quantity-typed input carrying the specification string "3.0 in". Whether the setter
            /// skips a value depends on the == operator that Quantity defines.
            /// </summary>
            [Property(435, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), OrderIndex = 18, Html = nameof(HtmlFiles.BoltsGroup))]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_DC_Bolts_spaH
            {
                get => mConnection.LRBrace_DC_Bolts_spaH;
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaH == value) return;
                    mConnection.LRBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(435)]
            public bool IsVisibleLRBrace_DC_Bolts_spaH => mConnection.IsActive(435);

            /// <summary>
            /// Uses the same "3.0 in" specification as the horizontal spacing but a different label
            /// key, so the two spacings are told apart by id and label, not by unit.
            /// </summary>
            [Property(436, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings), OrderIndex = 19, Html = nameof(HtmlFiles.BoltsGroup))]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_DC_Bolts_spaV
            {
                get => mConnection.LRBrace_DC_Bolts_spaV;
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaV == value) return;
                    mConnection.LRBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(436)]
            public bool IsVisibleLRBrace_DC_Bolts_spaV => mConnection.IsActive(436);

            /// <summary>
            /// Edge-distance style input tagged "1.5 in"; like every Quantity setter here, it
            /// stores whatever value arrives once it differs from the current one.
            /// </summary>
            [Property(437, nameof(AISCStrings.LABEL_SCR_000000DA), typeof(AISCStrings), OrderIndex = 20, Html = nameof(HtmlFiles.BoltsGroup))]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_DC_Leh
            {
                get => mConnection.LRBrace_DC_Leh;
                set
                {
                    if (mConnection.LRBrace_DC_Leh == value) return;
                    mConnection.LRBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(437)]
            public bool IsVisibleLRBrace_DC_Leh => mConnection.IsActive(437);

            /// <summary>
            /// Counterpart of the input above with the same "1.5 in" specification; id 438 is what
            /// keeps it separate when visibility is asked for.
            /// </summary>
            [Property(438, nameof(AISCStrings.LABEL_SCR_000000D9), typeof(AISCStrings), OrderIndex = 21, Html = nameof(HtmlFiles.BoltsGroup))]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_DC_Lev
            {
                get => mConnection.LRBrace_DC_Lev;
                set
                {
                    if (mConnection.LRBrace_DC_Lev == value) return;
                    mConnection.LRBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(438)]
            public bool IsVisibleLRBrace_DC_Lev => mConnection.IsActive(438);

            /// <summary>
            /// String input, so the equality check is an ordinal text comparison: a repeat of the
            /// same text is ignored, but null and an empty string count as different values.
            /// </summary>
            [Property(439, nameof(AISCStrings.LABEL_SCR_000000A6), typeof(AISCStrings), OrderIndex = 22, Html = nameof(HtmlFiles.TieRodBrace))]
            public string LRBrace_DC_TieRod_PlateMaterial
            {
                get => mConnection.LRBrace_DC_TieRod_PlateMaterial;
                set
                {
                    // Only exactly equal text is skipped; a value that differs only in case or in
                    // spacing is written and triggers a notification.
                    if (mConnection.LRBrace_DC_TieRod_PlateMaterial == value) return;
                    mConnection.LRBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(439)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateMaterial => mConnection.IsActive(439);

            /// <summary>
            /// From here the Html key switches to TieRodBrace, grouping the tie-rod plate inputs
            /// under one help page.
            /// </summary>
            [Property(440, nameof(AISCStrings.LABEL_SCR_00000037), typeof(AISCStrings), OrderIndex = 23, Html = nameof(HtmlFiles.TieRodBrace))]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_TieRod_PlateThickness
            {
                get => mConnection.LRBrace_DC_TieRod_PlateThickness;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_PlateThickness == value) return;
                    mConnection.LRBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(440)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateThickness => mConnection.IsActive(440);

            /// <summary>
            /// Tie-rod setback, tagged "0.75 in"; it uses label LABEL_SER_00000001 rather than an
            /// SCR label, but it is wired exactly like the other Quantity inputs.
            /// </summary>
            [Property(441, nameof(AISCStrings.LABEL_SER_00000001), typeof(AISCStrings), OrderIndex = 24, Html = nameof(HtmlFiles.TieRodBrace))]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_TieRod_Setback
            {
                get => mConnection.LRBrace_DC_TieRod_Setback;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_Setback == value) return;
                    mConnection.LRBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(441)]
            public bool IsVisibleLRBrace_DC_TieRod_Setback => mConnection.IsActive(441);

            /// <summary>
            /// String weld input for the tie rod; it follows the same skip-if-equal, store, then
            /// notify order as the other setters.
            /// </summary>
            [Property(442, nameof(AISCStrings.LABEL_SCR_00000153), typeof(AISCStrings), OrderIndex = 25, Html = nameof(HtmlFiles.TieRodBrace))]
            public string LRBrace_DC_TieRod_Weld
            {
                get => mConnection.LRBrace_DC_TieRod_Weld;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_Weld == value) return;
                    mConnection.LRBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(442)]
            public bool IsVisibleLRBrace_DC_TieRod_Weld => mConnection.IsActive(442);

            /// <summary>
            /// Plain int, so any whole number, including zero or a negative one, reaches
            /// mConnection unchanged.
            /// </summary>
            [Property(443, nameof(AISCStrings.LABEL_SER_00000030), typeof(AISCStrings), OrderIndex = 26, Html = nameof(HtmlFiles.TieRodBrace))]
            public int LRBrace_DC_TieRod_WeldD
            {
                get => mConnection.LRBrace_DC_TieRod_WeldD;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldD == value) return;
                    mConnection.LRBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(443)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldD => mConnection.IsActive(443);

            /// <summary>
            /// Weld length tagged "8 in"; it sits between the int weld input above and the
            /// clearance below in display order 27.
            /// </summary>
            [Property(444, nameof(AISCStrings.LABEL_SER_00000031), typeof(AISCStrings), OrderIndex = 27, Html = nameof(HtmlFiles.TieRodBrace))]
            [QuantitySpecifications("8 in")]
            public Quantity LRBrace_DC_TieRod_WeldLength
            {
                get => mConnection.LRBrace_DC_TieRod_WeldLength;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldLength == value) return;
                    mConnection.LRBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(444)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldLength => mConnection.IsActive(444);

            /// <summary>
            /// Clearance tagged "0.25 in"; it is the last input that shares the TieRodBrace help
            /// page.
            /// </summary>
            [Property(445, nameof(AISCStrings.LABEL_SER_00000032), typeof(AISCStrings), OrderIndex = 28, Html = nameof(HtmlFiles.TieRodBrace))]
            [QuantitySpecifications("0.25 in")]
            public Quantity LRBrace_DC_TieRod_WeldClearance
            {
                get => mConnection.LRBrace_DC_TieRod_WeldClearance;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldClearance == value) return;
                    mConnection.LRBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(445)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldClearance => mConnection.IsActive(445);

            /// <summary>
            /// Starts the FilletWeld help group; the toe and heel lengths both carry "10.0 in" and
            /// differ only in id, label and order.
            /// </summary>
            [Property(446, nameof(AISCStrings.LABEL_SCR_0000016F), typeof(AISCStrings), OrderIndex = 29, Html = nameof(HtmlFiles.FilletWeld))]
            [QuantitySpecifications("10.0 in")]
            public Quantity LRBrace_DC_Toe_L
            {
                get => mConnection.LRBrace_DC_Toe_L;
                set
                {
                    if (mConnection.LRBrace_DC_Toe_L == value) return;
                    mConnection.LRBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(446)]
            public bool IsVisibleLRBrace_DC_Toe_L => mConnection.IsActive(446);

            /// <summary>
            /// Heel length, the partner of the toe length above; changing one does not touch the
            /// other from this class.
            /// </summary>
            [Property(447, nameof(AISCStrings.LABEL_SCR_00000170), typeof(AISCStrings), OrderIndex = 30, Html = nameof(HtmlFiles.FilletWeld))]
            [QuantitySpecifications("10.0 in")]
            public Quantity LRBrace_DC_Heel_L
            {
                get => mConnection.LRBrace_DC_Heel_L;
                set
                {
                    if (mConnection.LRBrace_DC_Heel_L == value) return;
                    mConnection.LRBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(447)]
            public bool IsVisibleLRBrace_DC_Heel_L => mConnection.IsActive(447);

            /// <summary>
            /// String weld input in the FilletWeld group, compared by text value like the other
            /// string inputs.
            /// </summary>
            [Property(448, nameof(AISCStrings.LABEL_SCR_00000171), typeof(AISCStrings), OrderIndex = 31, Html = nameof(HtmlFiles.FilletWeld))]
            public string LRBrace_DC_Weld
            {
                get => mConnection.LRBrace_DC_Weld;
                set
                {
                    if (mConnection.LRBrace_DC_Weld == value) return;
                    mConnection.LRBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(448)]
            public bool IsVisibleLRBrace_DC_Weld => mConnection.IsActive(448);

            /// <summary>
            /// Int input in the FilletWeld group; it is stored as given, with no range check here.
            /// </summary>
            [Property(449, nameof(AISCStrings.LABEL_SCR_00000172), typeof(AISCStrings), OrderIndex = 32, Html = nameof(HtmlFiles.FilletWeld))]
            public int LRBrace_DC_Weld_D
            {
                get => mConnection.LRBrace_DC_Weld_D;
                set
                {
                    if (mConnection.LRBrace_DC_Weld_D == value) return;
                    mConnection.LRBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(449)]
            public bool IsVisibleLRBrace_DC_Weld_D => mConnection.IsActive(449);

            /// <summary>
            /// Quantity tagged "1.0 in"; it is the only input that uses the
            /// GussetDistBetweenWeldAndPlateEnd help page.
            /// </summary>
            [Property(450, nameof(AISCStrings.LABEL_SCR_00000173), typeof(AISCStrings), OrderIndex = 33, Html = nameof(HtmlFiles.GussetDistBetweenWeldAndPlateEnd))]
            [QuantitySpecifications("1.0 in")]
            public Quantity LRBrace_DC_s
            {
                get => mConnection.LRBrace_DC_s;
                set
                {
                    if (mConnection.LRBrace_DC_s == value) return;
                    mConnection.LRBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(450)]
            public bool IsVisibleLRBrace_DC_s => mConnection.IsActive(450);

            /// <summary>
            /// Exposes the enum HollowSectionEndConnectionType as an int, so the editor can bind it
            /// to the int keys of the PropertyValues list with the same id, 451.
            /// </summary>
            [Property(451, nameof(AISCStrings.LABEL_JOA_0000001E), typeof(AISCStrings), OrderIndex = 34, Html = nameof(HtmlFiles.TeeSlottedAISC))]
            public int LRBrace_DC_EndConnectionType
            {
                // Convert.ToInt32 turns the stored enum into its underlying number; for example, a
                // stored EndWelded comes back as (int)HollowSectionEndConnectionType.EndWelded,
                // which matches the first list key.
                get => Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType);
                set
                {
                    // Compares in int form, so choosing the entry that is already selected returns
                    // before the cast and write below.
                    if ((int)mConnection.LRBrace_DC_EndConnectionType == value) return;
                    // The incoming int is cast directly to the enum and stored; the list below
                    // only supplies which numbers the editor offers.
                    mConnection.LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new seven-entry array on each read. Each key is an enum member cast to int,
            /// which lines up with the int property, and each display text comes from AISCStrings.
            /// The order of the entries is the order the choices are listed.
            /// </summary>
            [PropertyValues(451)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndConnectionTypeList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndWelded, AISCStrings.DROPDOWN_JOA_00000080),
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Slotted1Side, AISCStrings.DROPDOWN_SER_00000003),
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlattenedSqueezed1Side, AISCStrings.DROPDOWN_SER_00000004),
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Slotted2Sides, AISCStrings.DROPDOWN_JOA_000000B5),
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Slotted2SidesflangesPinned, AISCStrings.DROPDOWN_SER_00000005),
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlattenedSqueezed2Sides, AISCStrings.DROPDOWN_SER_00000006),
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlattenedSqueezedOnFlange, AISCStrings.DROPDOWN_SER_00000007)
            };

            /// <summary>
            /// Visibility of the end-connection-type choice follows IsActive(451), so it can change
            /// after any setter notifies.
            /// </summary>
            [PropertyVisible(451)]
            public bool IsVisibleLRBrace_DC_EndConnectionType => mConnection.IsActive(451);

            /// <summary>
            /// Second enum-backed input, EndTeeConnectorType, which works the same way as the
            /// end-connection type: int out through Convert.ToInt32 and int in through a cast.
            /// </summary>
            [Property(452, nameof(AISCStrings.LABEL_JOA_0000001F), typeof(AISCStrings), OrderIndex = 35, Html = nameof(HtmlFiles.TeeSlottedAISC))]
            public int LRBrace_DC_EndTeeConnectorType
            {
                get => Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType);
                set
                {
                    if ((int)mConnection.LRBrace_DC_EndTeeConnectorType == value) return;
                    mConnection.LRBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only two choices are offered, stub tee in front and behind and stub tee in slot,
            /// each keyed by its enum value cast to int.
            /// </summary>
            [PropertyValues(452)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndTeeConnectorTypeList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.StubTeeInFrontAndBehind, AISCStrings.DROPDOWN_JOA_000000B6),
                new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.StubTeeInSlot, AISCStrings.DROPDOWN_JOA_000000B7),
            };

            [PropertyVisible(452)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorType => mConnection.IsActive(452);

            /// <summary>
            /// Reuses LABEL_SCR_0000002D, which the end-plate material input also uses; ids 453 and
            /// 458 are what keep the two apart.
            /// </summary>
            [Property(453, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 36, Html = nameof(HtmlFiles.Material))]
            public string LRBrace_DC_EndTeeConnectorMaterial
            {
                get => mConnection.LRBrace_DC_EndTeeConnectorMaterial;
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(453)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(453);

            /// <summary>
            /// Tee section given as a string and stored as is; it uses the SectionT help page.
            /// </summary>
            [Property(454, nameof(AISCStrings.LABEL_SCR_00000028), typeof(AISCStrings), OrderIndex = 37, Html = nameof(HtmlFiles.SectionT))]
            public string LRBrace_DC_EndTeeSection
            {
                get => mConnection.LRBrace_DC_EndTeeSection;
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeSection == value) return;
                    mConnection.LRBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(454)]
            public bool IsVisibleLRBrace_DC_EndTeeSection => mConnection.IsActive(454);

            /// <summary>
            /// Its label, LABEL_JOA_00000020, is shared with the end-plate thickness input (id
            /// 459), and both use the "0.75 in" specification and the TeeSlottedAISC page.
            /// </summary>
            [Property(455, nameof(AISCStrings.LABEL_JOA_00000020), typeof(AISCStrings), OrderIndex = 38, Html = nameof(HtmlFiles.TeeSlottedAISC))]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_EndTeePlateThickness
            {
                get => mConnection.LRBrace_DC_EndTeePlateThickness;
                set
                {
                    if (mConnection.LRBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.LRBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(455)]
            public bool IsVisibleLRBrace_DC_EndTeePlateThickness => mConnection.IsActive(455);

            /// <summary>
            /// Flange plate thickness uses the TeeSlottedAS help page rather than TeeSlottedAISC,
            /// though it is otherwise wired like its neighbours.
            /// </summary>
            [Property(456, nameof(AISCStrings.LABEL_SER_00000034), typeof(AISCStrings), OrderIndex = 39, Html = nameof(HtmlFiles.TeeSlottedAS))]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_EndFlangePlateThickness
            {
                get => mConnection.LRBrace_DC_EndFlangePlateThickness;
                set
                {
                    if (mConnection.LRBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.LRBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(456)]
            public bool IsVisibleLRBrace_DC_EndFlangePlateThickness => mConnection.IsActive(456);

            /// <summary>
            /// Although named without the _DC_ part, it is wired exactly like the others: read and
            /// written on mConnection, with id 457 tying it to its visibility flag.
            /// </summary>
            [Property(457, nameof(AISCStrings.LABEL_SER_00000033), typeof(AISCStrings), OrderIndex = 40, Html = nameof(HtmlFiles.FlattenedClearance))]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_FlattenedEndClearance
            {
                get => mConnection.LRBrace_FlattenedEndClearance;
                set
                {
                    if (mConnection.LRBrace_FlattenedEndClearance == value) return;
                    mConnection.LRBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(457)]
            public bool IsVisibleLRBrace_FlattenedEndClearance => mConnection.IsActive(457);

            /// <summary>
            /// Second input with the Material label and help page; see the tee connector material
            /// above for how the two are told apart.
            /// </summary>
            [Property(458, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 41, Html = nameof(HtmlFiles.Material))]
            public string LRBrace_DC_EndPlateMaterial
            {
                get => mConnection.LRBrace_DC_EndPlateMaterial;
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateMaterial == value) return;
                    mConnection.LRBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(458)]
            public bool IsVisibleLRBrace_DC_EndPlateMaterial => mConnection.IsActive(458);

            /// <summary>
            /// End plate thickness; its id 459, order 42 and getter or setter are its only
            /// differences from the tee plate thickness input.
            /// </summary>
            [Property(459, nameof(AISCStrings.LABEL_JOA_00000020), typeof(AISCStrings), OrderIndex = 42, Html = nameof(HtmlFiles.TeeSlottedAISC))]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_EndPlateThickness
            {
                get => mConnection.LRBrace_DC_EndPlateThickness;
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateThickness == value) return;
                    mConnection.LRBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(459)]
            public bool IsVisibleLRBrace_DC_EndPlateThickness => mConnection.IsActive(459);

            /// <summary>
            /// Cover plate material as a string; from here to the end of the class, the inputs
            /// cover the brace cover plates.
            /// </summary>
            [Property(460, nameof(AISCStrings.LABEL_SER_00000035), typeof(AISCStrings), OrderIndex = 43, Html = nameof(HtmlFiles.Material))]
            public string LRBrace_DC_CoverPlatesMaterial
            {
                get => mConnection.LRBrace_DC_CoverPlatesMaterial;
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.LRBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(460)]
            public bool IsVisibleLRBrace_DC_CoverPlatesMaterial => mConnection.IsActive(460);

            /// <summary>
            /// Splice gap tagged "0.5 in"; it shares the BraceCoverPlates help page with the
            /// thickness input below.
            /// </summary>
            [Property(461, nameof(AISCStrings.LABEL_SER_00000036), typeof(AISCStrings), OrderIndex = 44, Html = nameof(HtmlFiles.BraceCoverPlates))]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_CoverPlatesSpliceGap
            {
                get => mConnection.LRBrace_DC_CoverPlatesSpliceGap;
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LRBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(461)]
            public bool IsVisibleLRBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(461);

            /// <summary>
            /// Last input of the zone (id 462, order 45); its setter follows the same equal-check,
            /// store and notify order as every other input.
            /// </summary>
            [Property(462, nameof(AISCStrings.LABEL_SER_00000037), typeof(AISCStrings), OrderIndex = 45, Html = nameof(HtmlFiles.BraceCoverPlates))]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_CoverPlatesThickness
            {
                get => mConnection.LRBrace_DC_CoverPlatesThickness;
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.LRBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }

}
