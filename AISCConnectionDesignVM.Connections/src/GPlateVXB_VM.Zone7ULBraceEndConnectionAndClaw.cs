/*
 * Exposes the ULBrace heel, end-connection and claw inputs of one editor zone as bindable
 * properties. Each property reads and writes the matching member of the shared mConnection object,
 * so the zone keeps no values of its own. Every value carries a Property attribute with a numeric
 * id. Members tagged with the same id through PropertyVisible or PropertyValues supply that
 * value's visibility, taken from mConnection.IsActive, and, for enum-backed values, its dropdown
 * choices. Setters store a value only when it differs from the current one and then call
 * NotifyPropertiesChanged, so the editor is told about each real change.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        #region Zones

#region Zone7
        private partial class GPlateVXB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Property ids in this zone run from 148 to 175 and stay in step with OrderIndex 24 to
            /// 51, so OrderIndex is always the id minus 124 (148 gives 24). Keep that pairing if a
            /// property is inserted or moved. The QuantitySpecifications string is passed to the
            /// attribute exactly as written, here 10.0 in.
            /// </summary>
            [Property(148, "LABEL_SCR_00000170", typeof(AISCStrings),
                OrderIndex = 24, Html="FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity ULBrace_DC_Heel_L
            {
                get
                {
                    return mConnection.ULBrace_DC_Heel_L;
                }
                set
                {
                    // The early return means a write of an equal value changes nothing and raises
                    // no notification. Only an actual change reaches the store and
                    // NotifyPropertiesChanged, in that order, so listeners always see the new
                    // value when they are notified.
                    if (mConnection.ULBrace_DC_Heel_L == value) return;
                    mConnection.ULBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The PropertyVisible id (148) matches the Property id above, which is what ties this
            /// flag to ULBrace_DC_Heel_L. The flag has no backing field and is asked of
            /// mConnection.IsActive on every read, so it follows the connection's current state.
            /// </summary>
            [PropertyVisible(148)]
            public bool IsVisibleULBrace_DC_Heel_L { get { return mConnection.IsActive(148); } }

            /// <summary>
            /// The weld is held as a string. C# string == compares contents ordinally, so an equal
            /// string from a different instance still takes the early return in the setter, while a
            /// value differing only in letter case counts as a change.
            /// </summary>
            [Property(149, "LABEL_SCR_00000171", typeof(AISCStrings),
                OrderIndex = 25, Html="FilletWeld", IsLeading = false)]
            public string ULBrace_DC_Weld
            {
                get
                {
                    return mConnection.ULBrace_DC_Weld;
                }
                set
                {
                    if (mConnection.ULBrace_DC_Weld == value) return;
                    mConnection.ULBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(149)]
            public bool IsVisibleULBrace_DC_Weld { get { return mConnection.IsActive(149); } }

            /// <summary>
            /// The label key LABEL_SCR_00000172 is also used by ULBrace_DC_EndWeld_D (id 165). The
            /// visible label alone does not tell the two apart; their ids and OrderIndex values do.
            /// </summary>
            [Property(150, "LABEL_SCR_00000172", typeof(AISCStrings),
                OrderIndex = 26, Html="FilletWeld", IsLeading = false)]
            public int ULBrace_DC_Weld_D
            {
                get
                {
                    return mConnection.ULBrace_DC_Weld_D;
                }
                set
                {
                    if (mConnection.ULBrace_DC_Weld_D == value) return;
                    mConnection.ULBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(150)]
            public bool IsVisibleULBrace_DC_Weld_D { get { return mConnection.IsActive(150); } }

            /// <summary>
            /// The attribute quantity here is 1.0 in, and the Html name differs from the weld
            /// entries around it. Apart from that, the get, compare, store and notify pattern is
            /// the same as for the other Quantity members.
            /// </summary>
            [Property(151, "LABEL_SCR_00000173", typeof(AISCStrings),
                OrderIndex = 27, Html="GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity ULBrace_DC_s
            {
                get
                {
                    return mConnection.ULBrace_DC_s;
                }
                set
                {
                    if (mConnection.ULBrace_DC_s == value) return;
                    mConnection.ULBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(151)]
            public bool IsVisibleULBrace_DC_s { get { return mConnection.IsActive(151); } }

            /// <summary>
            /// The connection stores this as the enum HollowSectionEndConnectionType, but the
            /// editor sees a plain int. The getter converts to int, and the setter casts the int
            /// back, so the dropdown keys below are the enum's numeric values.
            /// </summary>
            [Property(152, "LABEL_JOA_0000001E", typeof(AISCStrings),
                OrderIndex = 28, Html="TeeSlottedAISC", IsLeading = false)]
            public int ULBrace_DC_EndConnectionType
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number. For example, a
                    // stored member whose value is 4 is returned as 4, which the editor then
                    // matches against the key 4 in the list below.
                    return Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType);
                }
                set
                {
                    // The comparison uses the int form of the stored enum, so it matches the
                    // getter's result. The cast back to the enum does not check the number against
                    // the listed keys, because a C# enum cast accepts any int.
                    if ((int)mConnection.ULBrace_DC_EndConnectionType == value) return;
                    mConnection.ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The PropertyValues id 152 links this list to ULBrace_DC_EndConnectionType. Each
            /// entry pairs a key with a localized string from AISCStrings. The keys are listed in
            /// the order 0, 2, 4, 1, 3, 5, 6, so an entry's place in the array is not its key.
            /// Picking the second entry stores 2, not 1.
            /// </summary>
            [PropertyValues(152)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // A new array is built on every read, so callers cannot change a shared list,
                    // and comparing two reads by reference never finds them equal.
                    return new[]
                    {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000080),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_00000004),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B5),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SER_00000007)
                };
                }
            }
            [PropertyVisible(152)]
            public bool IsVisibleULBrace_DC_EndConnectionType { get { return mConnection.IsActive(152); } }

            /// <summary>
            /// Same int-to-enum exposure as id 152, with EndTeeConnectorType as the stored type.
            /// Its list holds just the keys 0 and 1, in ascending order, so here array position and
            /// key coincide.
            /// </summary>
            [Property(153, "LABEL_JOA_0000001F", typeof(AISCStrings),
                OrderIndex = 29, Html="TeeSlottedAISC", IsLeading = false)]
            public int ULBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType);
                }
                set
                {
                    // Compared in int form and cast back unchecked, as for the end connection type
                    // above.
                    if ((int)mConnection.ULBrace_DC_EndTeeConnectorType == value) return;
                    mConnection.ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(153)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new[]
                    {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_000000B6),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B7)
                };
                }
            }
            [PropertyVisible(153)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorType { get { return mConnection.IsActive(153); } }

            /// <summary>
            /// LABEL_SCR_0000002D is the label key for three material strings in this zone (ids
            /// 154, 159 and 171). Each is still a separate value stored on its own mConnection
            /// member.
            /// </summary>
            [Property(154, "LABEL_SCR_0000002D", typeof(AISCStrings),
                OrderIndex = 30, Html="Material", IsLeading = false)]
            public string ULBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.ULBrace_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(154)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(154); } }

            /// <summary>
            /// The tee section is a free string passed straight through. The only check in this
            /// zone is the equality test that skips redundant writes.
            /// </summary>
            [Property(155, "LABEL_SCR_00000028", typeof(AISCStrings),
                OrderIndex = 31, Html="SectionT", IsLeading = false)]
            public string ULBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.ULBrace_DC_EndTeeSection;
                }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeSection == value) return;
                    mConnection.ULBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(155)]
            public bool IsVisibleULBrace_DC_EndTeeSection { get { return mConnection.IsActive(155); } }

            /// <summary>
            /// Ids 156 and 160 share both the label LABEL_JOA_00000020 and the quantity text 8 in,
            /// yet they read and write different mConnection members (EndTeePlateThickness and
            /// EndPlateThickness).
            /// </summary>
            [Property(156, "LABEL_JOA_00000020", typeof(AISCStrings),
                OrderIndex = 32, Html="TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity ULBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.ULBrace_DC_EndTeePlateThickness;
                }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.ULBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(156)]
            public bool IsVisibleULBrace_DC_EndTeePlateThickness { get { return mConnection.IsActive(156); } }

            /// <summary>
            /// The flange plate thickness carries 0.75 in as its attribute quantity, the same text
            /// as the flattened-end clearance that follows.
            /// </summary>
            [Property(157, "LABEL_SER_00000034", typeof(AISCStrings),
                OrderIndex = 33, Html="TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.ULBrace_DC_EndFlangePlateThickness;
                }
                set
                {
                    if (mConnection.ULBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.ULBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(157)]
            public bool IsVisibleULBrace_DC_EndFlangePlateThickness { get { return mConnection.IsActive(157); } }

            /// <summary>
            /// This member's name has no DC segment, unlike its neighbours. The code still binds it
            /// by the id 158 and OrderIndex 34 like the rest.
            /// </summary>
            [Property(158, "LABEL_SER_00000033", typeof(AISCStrings),
                OrderIndex = 34, Html="FlattenedClearance", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_FlattenedEndClearance
            {
                get
                {
                    return mConnection.ULBrace_FlattenedEndClearance;
                }
                set
                {
                    if (mConnection.ULBrace_FlattenedEndClearance == value) return;
                    mConnection.ULBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(158)]
            public bool IsVisibleULBrace_FlattenedEndClearance { get { return mConnection.IsActive(158); } }

            /// <summary>
            /// Material entry for the end plate. It shares its label key with ids 154 and 171 and
            /// uses the same string store-and-notify pattern.
            /// </summary>
            [Property(159, "LABEL_SCR_0000002D", typeof(AISCStrings),
                OrderIndex = 35, Html="Material", IsLeading = false)]
            public string ULBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.ULBrace_DC_EndPlateMaterial;
                }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateMaterial == value) return;
                    mConnection.ULBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(159)]
            public bool IsVisibleULBrace_DC_EndPlateMaterial { get { return mConnection.IsActive(159); } }

            [Property(160, "LABEL_JOA_00000020", typeof(AISCStrings),
                OrderIndex = 36, Html="TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity ULBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.ULBrace_DC_EndPlateThickness;
                }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateThickness == value) return;
                    mConnection.ULBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(160)]
            public bool IsVisibleULBrace_DC_EndPlateThickness { get { return mConnection.IsActive(160); } }

            /// <summary>
            /// The cover-plate material takes its own label key, LABEL_SER_00000035, unlike the
            /// three material entries that share LABEL_SCR_0000002D.
            /// </summary>
            [Property(161, "LABEL_SER_00000035", typeof(AISCStrings),
                OrderIndex = 37, Html="Material", IsLeading = false)]
            public string ULBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.ULBrace_DC_CoverPlatesMaterial;
                }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.ULBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(161)]
            public bool IsVisibleULBrace_DC_CoverPlatesMaterial { get { return mConnection.IsActive(161); } }

            /// <summary>
            /// The splice gap and the cover plate thickness (ids 162 and 163) both carry 0.5 in as
            /// their attribute quantity and the BraceCoverPlates Html name.
            /// </summary>
            [Property(162, "LABEL_SER_00000036", typeof(AISCStrings),
                OrderIndex = 38, Html="BraceCoverPlates", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.ULBrace_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.ULBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(162)]
            public bool IsVisibleULBrace_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(162); } }

            [Property(163, "LABEL_SER_00000037", typeof(AISCStrings),
                OrderIndex = 39, Html="BraceCoverPlates", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.ULBrace_DC_CoverPlatesThickness;
                }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.ULBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(163)]
            public bool IsVisibleULBrace_DC_CoverPlatesThickness { get { return mConnection.IsActive(163); } }

            /// <summary>
            /// The end weld is a string, like ULBrace_DC_Weld. Its size partner
            /// ULBrace_DC_EndWeld_D at id 165 is a separate int.
            /// </summary>
            [Property(164, "LABEL_SCR_00000153", typeof(AISCStrings),
                OrderIndex = 40, Html="FilletWeld", IsLeading = false)]
            public string ULBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.ULBrace_DC_EndWeld;
                }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld == value) return;
                    mConnection.ULBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(164)]
            public bool IsVisibleULBrace_DC_EndWeld { get { return mConnection.IsActive(164); } }

            /// <summary>
            /// Weld size values stay as plain ints with no enum or list, so the editor receives no
            /// PropertyValues entry for id 165 and any int reaches mConnection unchanged unless
            /// equal.
            /// </summary>
            [Property(165, "LABEL_SCR_00000172", typeof(AISCStrings),
                OrderIndex = 41, Html="FilletWeld", IsLeading = false)]
            public int ULBrace_DC_EndWeld_D
            {
                get
                {
                    return mConnection.ULBrace_DC_EndWeld_D;
                }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld_D == value) return;
                    mConnection.ULBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(165)]
            public bool IsVisibleULBrace_DC_EndWeld_D { get { return mConnection.IsActive(165); } }

            /// <summary>
            /// This is the one Property attribute in the zone with no Html argument. The rest of
            /// its wiring, including its id, label and OrderIndex, follows the same pattern as the
            /// others.
            /// </summary>
            [Property(166, "LABEL_SER_00000039", typeof(AISCStrings),
                OrderIndex = 42, IsLeading = false)]
            public int ULBrace_DC_EndWeldType
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULBrace_DC_EndWeldType);
                }
                set
                {
                    // Compared in int form and cast to WeldTypeDraw without a range check. A value
                    // other than 0 or 1 is stored as that number.
                    if ((int)mConnection.ULBrace_DC_EndWeldType == value) return;
                    mConnection.ULBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two choices keyed 0 and 1 in ascending order, so the dropdown index and the stored
            /// key agree.
            /// </summary>
            [PropertyValues(166)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new[]
                    {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
                };
                }
            }
            [PropertyVisible(166)]
            public bool IsVisibleULBrace_DC_EndWeldType { get { return mConnection.IsActive(166); } }

            /// <summary>
            /// An int size with no list. Its name ends in D without the underscore used by the
            /// other weld size members, so search by id 167 when tracing it.
            /// </summary>
            [Property(167, "LABEL_SER_0000003A", typeof(AISCStrings),
                OrderIndex = 43, Html="FilletWeld", IsLeading = false)]
            public int ULBrace_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    return mConnection.ULBrace_DC_EndTeeStemFlangeWeldD;
                }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeStemFlangeWeldD == value) return;
                    mConnection.ULBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(167)]
            public bool IsVisibleULBrace_DC_EndTeeStemFlangeWeldD { get { return mConnection.IsActive(167); } }

            /// <summary>
            /// The attribute quantity 0.3125 in is written in decimal form. Like every
            /// QuantitySpecifications string here, it is passed through as text.
            /// </summary>
            [Property(168, "LABEL_SER_00000032", typeof(AISCStrings),
                OrderIndex = 44, Html="FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.3125 in")]
            public Quantity ULBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.ULBrace_DC_EndPlateBraceWeldClearance;
                }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.ULBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(168)]
            public bool IsVisibleULBrace_DC_EndPlateBraceWeldClearance { get { return mConnection.IsActive(168); } }

            /// <summary>
            /// This member drops the ULBrace_DC_ prefix pattern but still maps one-to-one onto the
            /// mConnection member of the same name.
            /// </summary>
            [Property(169, "LABEL_JOA_00000021", typeof(AISCStrings),
                OrderIndex = 45, Html="SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    if (mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(169)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(169); } }

            /// <summary>
            /// The claw angle is selected by a string. From here to the end of the zone, ids 170 to
            /// 175 cover the claw, its material and its bolts.
            /// </summary>
            [Property(170, "LABEL_SCR_000000EA", typeof(AISCStrings),
                OrderIndex = 46, Html="ClawAngles", IsLeading = false)]
            public string ULBrace_Claw_Angle
            {
                get
                {
                    return mConnection.ULBrace_Claw_Angle;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Angle == value) return;
                    mConnection.ULBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(170)]
            public bool IsVisibleULBrace_Claw_Angle { get { return mConnection.IsActive(170); } }

            [Property(171, "LABEL_SCR_0000002D", typeof(AISCStrings),
                OrderIndex = 47, Html="Material", IsLeading = false)]
            public string ULBrace_Claw_Material
            {
                get
                {
                    return mConnection.ULBrace_Claw_Material;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Material == value) return;
                    mConnection.ULBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(171)]
            public bool IsVisibleULBrace_Claw_Material { get { return mConnection.IsActive(171); } }

            /// <summary>
            /// The only bool value in the zone. Equality on bool makes the setter a toggle that
            /// notifies only when the flag actually flips.
            /// </summary>
            [Property(172, "LABEL_SCR_00000174", typeof(AISCStrings),
                OrderIndex = 48, Html="ClawAngles", IsLeading = false)]
            public bool ULBrace_Claw_LSOGus
            {
                get
                {
                    return mConnection.ULBrace_Claw_LSOGus;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_LSOGus == value) return;
                    mConnection.ULBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(172)]
            public bool IsVisibleULBrace_Claw_LSOGus { get { return mConnection.IsActive(172); } }

            /// <summary>
            /// The bolt is held as a string. Its hole type and slot direction follow as separate
            /// enum-backed ints with their own lists.
            /// </summary>
            [Property(173, "LABEL_SCR_0000007F", typeof(AISCStrings),
                OrderIndex = 49, Html="BoltsGroup", IsLeading = false)]
            public string ULBrace_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.ULBrace_Claw_Bolts_bolt;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_bolt == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(173)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt { get { return mConnection.IsActive(173); } }

            /// <summary>
            /// The stored type is HoleTypes. It is exposed as an int through Convert.ToInt32 and
            /// cast back in the setter, matching the other enum members.
            /// </summary>
            [Property(174, "LABEL_SCR_0000016D", typeof(AISCStrings),
                OrderIndex = 50, Html="HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_HT == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four keys, 0 to 3, in ascending order, so unlike the list for id 152 each entry's
            /// array index equals its key. Reordering the entries would change what the editor
            /// shows but not what each key stores.
            /// </summary>
            [PropertyValues(174)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                };
                }
            }
            [PropertyVisible(174)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(174); } }

            /// <summary>
            /// The stored type is SlotDirection. The int passes through unchecked, so the editor's
            /// list is what keeps the choices to 0 and 1.
            /// </summary>
            [Property(175, "LABEL_SCR_0000016E", typeof(AISCStrings),
                OrderIndex = 51, Html="HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The keys go 0 then 1, each paired with a DROPDOWN_JOA string. Their text keys are in
            /// the order 83 then 82, so the resource key order does not follow the numeric key
            /// order.
            /// </summary>
            [PropertyValues(175)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                };
                }
            }
            /// <summary>
            /// Last entry of the zone, id 175 with OrderIndex 51, keeping the id minus 124 pairing
            /// that runs through every property above.
            /// </summary>
            [PropertyVisible(175)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(175); } }

        }
#endregion

        #endregion
    }
}
