/*
 * Presents the ULBranch settings of a gusset-plate connection as editable properties of the nested
 * Zone13 view model, reading and writing each value directly on mConnection. Enum-backed settings
 * are exposed as int: the getter converts the stored enum, and the setter casts the chosen key
 * back. Every setter compares first, writes only on change, and then calls
 * NotifyPropertiesChanged. Each editable property is tied to its dropdown list and visibility flag
 * by a shared integer in its attributes. Visibility is always asked of the connection through
 * IsActive. The ArticleContent methods pass search criteria to per-setting article factories.
 */
using System;
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using AISCConnectionDesign.LanguageStrings;
using HTML =AISCConnectionDesign.LanguageStrings.AISCStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM: IConnectionViewModel
    {
        #region Zone13 definition

        partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Number 191 appears again on the PropertyValues and PropertyVisible members below,
            /// which groups the three members as one editor row. OrderIndex 0 puts this row first
            /// among the rows of this zone; the later rows count up by one through 24.
            /// </summary>
            [PropertyAttribute(191, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000030), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "BoltedWelded", IsLeading = false)]
            public int ULBranch_DC_Welded
            {
                // Convert.ToInt32 turns the stored ConnectionTypes enum value into the int key
                // that the dropdown binds to. For example, a stored member whose underlying value
                // is 2 is read back as 2.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_Welded); }
                set
                {
                    // The stored enum is compared as an int. Picking the value that is already set
                    // therefore writes nothing and raises no notification.
                    if ((int)mConnection.ULBranch_DC_Welded != value)
                    {
                        // A C# cast from int to enum does not check the value. Any integer is
                        // stored as given, and only the list below limits what the editor offers.
                        mConnection.ULBranch_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                        // The notification is raised only after the new value is on mConnection.
                        // Anything it triggers, such as re-reading IsVisible flags, therefore sees
                        // the updated state.
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Offers only keys 1 and 2. Key 0 is never offered for this setting, even though the
            /// enum cast in the setter would accept it.
            /// </summary>
            [PropertyValues(191)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_WeldedList
            {
                get
                {
                    // Each read builds a new array, so callers never share or mutate one list
                    // instance.
                    return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>( (int)(1), AISCStrings.DROPDOWN_JOA_0000000E),
                    new DisplayedKeyValuePair<int>( (int)(2), AISCStrings.DROPDOWN_JOA_0000000F) };
                }
            }

            /// <summary>
            /// The visibility flag for row 191 is tied to the row through the matching attribute
            /// number.
            /// </summary>
            [PropertyVisible(191)]
            public bool IsVisibleULBranch_DC_Welded
            {
                get
                {
                    // The result is asked of the connection on every read and never cached. It can
                    // therefore change after any setter in this zone alters the connection state
                    // that IsActive looks at.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_Welded);
                }
            }

            /// <summary>
            /// JOA_0000001E	Type of End Tee Connector.
            /// </summary>
            [PropertyAttribute(192, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_JOA_0000001E), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "TeeSlottedAISC", IsLeading = false)]
            public int ULBranch_DC_EndConnectionType
            {
                // Same int round trip as ULBranch_DC_Welded, here over the
                // HollowSectionEndConnectionType enum.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_EndConnectionType); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_EndConnectionType != value)
                    {
                        // The int key from the dropdown becomes a HollowSectionEndConnectionType
                        // by a plain cast, with no range check.
                        mConnection.ULBranch_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Row 192's dropdown provides the choices for ULBranch_DC_EndConnectionType.
            /// </summary>
            [PropertyValues(192)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // Entries are listed in key order 0, 2, 4, 1, 3, 5, 6, not in numeric order.
                    // The setter receives the key of the chosen entry, not its position, so
                    // reordering these lines changes only the display order and never what gets
                    // stored.
                    return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>( (int)(0), AISCStrings.DROPDOWN_JOA_00000080),
                    new DisplayedKeyValuePair<int>( (int)(2), AISCStrings.DROPDOWN_SER_00000003),
                    new DisplayedKeyValuePair<int>( (int)(4), AISCStrings.DROPDOWN_SER_00000004),
                    new DisplayedKeyValuePair<int>( (int)(1), AISCStrings.DROPDOWN_JOA_000000B5),
                    new DisplayedKeyValuePair<int>( (int)(3), AISCStrings.DROPDOWN_SER_00000005),
                    new DisplayedKeyValuePair<int>( (int)(5), AISCStrings.DROPDOWN_SER_00000006),
                    new DisplayedKeyValuePair<int>( (int)(6), AISCStrings.DROPDOWN_SER_00000007) };
                }
            }

            [PropertyVisible(192)]
            public bool IsVisibleULBranch_DC_EndConnectionType
            {
                get
                {
                    // Visibility for row 192 comes from IsActive with the index member of the same
                    // name.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndConnectionType);
                }
            }

            /// <summary>
            /// SER_00000001	The gap between edge of brace and end of gusset and between end of angles and brace (ULBranch_s).
            /// </summary>
            [PropertyAttribute(193, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_00000001), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBranch_s
            {
                // The Quantity is returned exactly as the connection holds it, with no unit
                // conversion in this view model.
                get { return mConnection.ULBranch_s; }
                set
                {
                    // The change test uses the Quantity type's own inequality operator. Whether
                    // two equal lengths in different units count as equal is decided there.
                    if (mConnection.ULBranch_s != value)
                    {
                        mConnection.ULBranch_s = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(193)]
            public bool IsVisibleULBranch_s
            {
                get
                {
                    // Visibility for the setback row comes from IsActive with the index member
                    // ULBranch_s.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_s);
                }
            }

            /// <summary>
            /// SCR_0000016B	The Gusset Angles are welded to the plate, and the attached beam is welded to the angles.
            /// </summary>
            [PropertyAttribute(194, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000016B), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
            public bool ULBranch_WithAngles
            {
                // A plain bool pass-through to the connection, using the same compare-write-notify
                // steps as the enum rows.
                get { return mConnection.ULBranch_WithAngles; }
                set
                {
                    if (mConnection.ULBranch_WithAngles != value)
                    {
                        // Only a real flip of the flag reaches this write, so toggling to the
                        // current value causes no notification.
                        mConnection.ULBranch_WithAngles = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(194)]
            public bool IsVisibleULBranch_WithAngles
            {
                get
                {
                    // Visibility for row 194 is asked of the connection each time, like every
                    // other row here.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_WithAngles);
                }
            }

            /// <summary>
            /// SCR_0000016C	The Gusset plates are released and spliced on the sides with welded plates. This detail is used when additional beam is expected to be added or when early beam erection is necessary due to crane limitations or access considerations.
            /// </summary>
            [PropertyAttribute(195, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000016C), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
            public bool ULBranch_WithPlates
            {
                // This flag sits next to ULBranch_WithAngles but is stored separately. This view
                // model does not enforce any relation between the two flags.
                get { return mConnection.ULBranch_WithPlates; }
                set
                {
                    if (mConnection.ULBranch_WithPlates != value)
                    {
                        mConnection.ULBranch_WithPlates = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(195)]
            public bool IsVisibleULBranch_WithPlates
            {
                get
                {
                    // Visibility for row 195 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_WithPlates);
                }
            }

            /// <summary>
            /// JOA_0000001F	Type of End Tee Connector.
            /// </summary>
            [PropertyAttribute(196, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_JOA_0000001F), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "TeeSlottedAISC", IsLeading = false)]
            public int ULBranch_DC_EndTeeConnectorType
            {
                // Same int-to-enum round trip as the other enum rows, here over
                // EndTeeConnectorType.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_EndTeeConnectorType); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_EndTeeConnectorType != value)
                    {
                        // The dropdown key is cast to EndTeeConnectorType without validation.
                        mConnection.ULBranch_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(196)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Offers two keys, 0 and 1, each shown with its own localized text.
                    return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>( (int)(0), AISCStrings.DROPDOWN_JOA_000000B6),
                    new DisplayedKeyValuePair<int>( (int)(1), AISCStrings.DROPDOWN_JOA_000000B7) };
                }
            }

            [PropertyVisible(196)]
            public bool IsVisibleULBranch_DC_EndTeeConnectorType
            {
                get
                {
                    // Visibility for row 196 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndTeeConnectorType);
                }
            }

            /// <summary>
            /// SCR_0000002D	Enter material for tee connector.
            /// </summary>
            [PropertyAttribute(197, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000002D), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "Material", IsLeading = false)]
            public string ULBranch_DC_EndTeeConnectorMaterial
            {
                // A string pass-through. The C# string != operator compares by ordinal value, so
                // values that differ only in letter case count as a change. A null value and an
                // empty string also count as different.
                get { return mConnection.ULBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.ULBranch_DC_EndTeeConnectorMaterial != value)
                    {
                        // The string is stored as given. It is not trimmed or checked against any
                        // material list in this view model.
                        mConnection.ULBranch_DC_EndTeeConnectorMaterial = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(197)]
            public bool IsVisibleULBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
                    // Visibility for row 197 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndTeeConnectorMaterial);
                }
            }

            /// <summary>
            /// SCR_00000028	Enter manufacturing section.
            /// </summary>
            [PropertyAttribute(198, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000028), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
            public string ULBranch_DC_EndTeeSection
            {
                // The section is held as free text on the connection and uses the same ordinal
                // compare-before-write as the material row.
                get { return mConnection.ULBranch_DC_EndTeeSection; }
                set
                {
                    if (mConnection.ULBranch_DC_EndTeeSection != value)
                    {
                        mConnection.ULBranch_DC_EndTeeSection = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(198)]
            public bool IsVisibleULBranch_DC_EndTeeSection
            {
                get
                {
                    // Visibility for row 198 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndTeeSection);
                }
            }

            /// <summary>
            /// SER_0000006B	Enter thickness of connector web.
            /// </summary>
            [PropertyAttribute(199, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_0000006B), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBranch_DC_EndTeePlateThickness
            {
                // A Quantity row for a thickness in inches, written through only when the Quantity
                // inequality operator reports a change.
                get { return mConnection.ULBranch_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_EndTeePlateThickness != value)
                    {
                        mConnection.ULBranch_DC_EndTeePlateThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(199)]
            public bool IsVisibleULBranch_DC_EndTeePlateThickness
            {
                get
                {
                    // Visibility for row 199 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndTeePlateThickness);
                }
            }

            /// <summary>
            /// SER_0000006C	Enter thickness of tee flange.
            /// </summary>
            [PropertyAttribute(200, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_0000006C), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity ULBranch_DC_EndFlangePlateThickness
            {
                // Same Quantity pattern as the web thickness above, but stored on its own
                // connection member and controlled by its own visibility index.
                get { return mConnection.ULBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_EndFlangePlateThickness != value)
                    {
                        mConnection.ULBranch_DC_EndFlangePlateThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(200)]
            public bool IsVisibleULBranch_DC_EndFlangePlateThickness
            {
                get
                {
                    // Visibility for row 200 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndFlangePlateThickness);
                }
            }

            /// <summary>
            /// SCR_0000002D	Enter material for end gusset plate.
            /// </summary>
            [PropertyAttribute(201, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000002D), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "Material", IsLeading = false)]
            public string ULBranch_DC_EndPlateMaterial
            {
                // Uses the same label key as ULBranch_DC_EndTeeConnectorMaterial. The two rows are
                // told apart in code only by their attribute number, OrderIndex and backing
                // member.
                get { return mConnection.ULBranch_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.ULBranch_DC_EndPlateMaterial != value)
                    {
                        mConnection.ULBranch_DC_EndPlateMaterial = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(201)]
            public bool IsVisibleULBranch_DC_EndPlateMaterial
            {
                get
                {
                    // Visibility for row 201 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndPlateMaterial);
                }
            }

            /// <summary>
            /// SCR_0000007B	Enter thickness for the end gusset plate.
            /// </summary>
            [PropertyAttribute(202, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007B), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBranch_DC_EndPlateThickness
            {
                // A Quantity thickness row, stored on the connection's end-plate thickness member.
                get { return mConnection.ULBranch_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_EndPlateThickness != value)
                    {
                        mConnection.ULBranch_DC_EndPlateThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(202)]
            public bool IsVisibleULBranch_DC_EndPlateThickness
            {
                get
                {
                    // Visibility for row 202 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndPlateThickness);
                }
            }

            /// <summary>
            /// Row 203 has no summary of its own. Its label key and the Material Html tag are the
            /// only descriptions given here.
            /// </summary>
            [PropertyAttribute(203, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_00000035), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "Material", IsLeading = false)]
            public string ULBranch_DC_CoverPlatesMaterial
            {
                // A string pass-through that follows the same ordinal change test as the other
                // material rows.
                get { return mConnection.ULBranch_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesMaterial != value)
                    {
                        mConnection.ULBranch_DC_CoverPlatesMaterial = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(203)]
            public bool IsVisibleULBranch_DC_CoverPlatesMaterial
            {
                get
                {
                    // Visibility for row 203 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_CoverPlatesMaterial);
                }
            }

            /// <summary>
            /// SER_0000006D	Enter the gap between two connector web.
            /// </summary>
            [PropertyAttribute(204, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_0000006D), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 13, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBranch_DC_CoverPlatesSpliceGap
            {
                // A Quantity row for the gap between connector webs, written through only on
                // change.
                get { return mConnection.ULBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesSpliceGap != value)
                    {
                        mConnection.ULBranch_DC_CoverPlatesSpliceGap = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(204)]
            public bool IsVisibleULBranch_DC_CoverPlatesSpliceGap
            {
                get
                {
                    // Visibility for row 204 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_CoverPlatesSpliceGap);
                }
            }

            /// <summary>
            /// SER_0000006E	Enter thickness of the cover plates.
            /// </summary>
            [PropertyAttribute(205, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_0000006E), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 14, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBranch_DC_CoverPlatesThickness
            {
                // A Quantity row for the cover plate thickness, which uses the same
                // compare-write-notify steps.
                get { return mConnection.ULBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesThickness != value)
                    {
                        mConnection.ULBranch_DC_CoverPlatesThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(205)]
            public bool IsVisibleULBranch_DC_CoverPlatesThickness
            {
                get
                {
                    // Visibility for row 205 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_CoverPlatesThickness);
                }
            }

            /// <summary>
            /// SCR_00000153	Enter weld material.
            /// </summary>
            [PropertyAttribute(206, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000153), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public string ULBranch_DC_EndWeld
            {
                // The weld material is held as a string name and stored exactly as entered.
                get { return mConnection.ULBranch_DC_EndWeld; }
                set
                {
                    if (mConnection.ULBranch_DC_EndWeld != value)
                    {
                        mConnection.ULBranch_DC_EndWeld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(206)]
            public bool IsVisibleULBranch_DC_EndWeld
            {
                get
                {
                    // Visibility for row 206 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndWeld);
                }
            }

            /// <summary>
            /// SER_0000006F	Enter fillet weld size of end tee connector.
            /// </summary>
            [PropertyAttribute(207, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_0000006F), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
            public int ULBranch_DC_EndWeldD
            {
                // The weld size is a plain int on the connection, so unlike the enum rows it needs
                // no Convert or cast in either direction.
                get { return mConnection.ULBranch_DC_EndWeldD; }
                set
                {
                    if (mConnection.ULBranch_DC_EndWeldD != value)
                    {
                        // The int is stored unchanged. Zero or negative sizes are not filtered out
                        // here.
                        mConnection.ULBranch_DC_EndWeldD = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(207)]
            public bool IsVisibleULBranch_DC_EndWeldD
            {
                get
                {
                    // Visibility for row 207 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndWeldD);
                }
            }

            /// <summary>
            /// SER_00000039	Select type of end weld.
            /// </summary>
            [PropertyAttribute(208, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_00000039), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 17, IsLeading = false)]
            public int ULBranch_DC_EndWeldType
            {
                // The stored WeldTypeDraw enum is read back as its int key for the dropdown.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_EndWeldType); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_EndWeldType != value)
                    {
                        // The cast to WeldTypeDraw accepts any int. The two-entry list below is
                        // what keeps the choice to 0 or 1 in the editor.
                        mConnection.ULBranch_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(208)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_EndWeldTypeList
            {
                get
                {
                    // Offers two keys, 0 and 1.
                    return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>( (int)(0), AISCStrings.DROPDOWN_JOA_00000033),
                    new DisplayedKeyValuePair<int>( (int)(1), AISCStrings.DROPDOWN_JOA_00000034) };
                }
            }

            [PropertyVisible(208)]
            public bool IsVisibleULBranch_DC_EndWeldType
            {
                get
                {
                    // Visibility for row 208 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndWeldType);
                }
            }

            /// <summary>
            /// SER_00000070	Enter single fillet weld size for the fillet welded tees.
            /// </summary>
            [PropertyAttribute(209, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_00000070), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int ULBranch_DC_EndTeeStemFlangeWeldD
            {
                // An int weld size for the fillet-welded tees, stored as a separate member from
                // ULBranch_DC_EndWeldD.
                get { return mConnection.ULBranch_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.ULBranch_DC_EndTeeStemFlangeWeldD != value)
                    {
                        mConnection.ULBranch_DC_EndTeeStemFlangeWeldD = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(209)]
            public bool IsVisibleULBranch_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    // Visibility for row 209 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndTeeStemFlangeWeldD);
                }
            }

            /// <summary>
            /// SER_00000032	Enter end plate to beam web clearance during welding.
            /// </summary>
            [PropertyAttribute(210, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_00000032), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity ULBranch_DC_EndPlateBraceWeldClearance
            {
                // A Quantity clearance in inches, passed straight through to the connection.
                get { return mConnection.ULBranch_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.ULBranch_DC_EndPlateBraceWeldClearance != value)
                    {
                        mConnection.ULBranch_DC_EndPlateBraceWeldClearance = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(210)]
            public bool IsVisibleULBranch_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    // Visibility for row 210 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_EndPlateBraceWeldClearance);
                }
            }

            /// <summary>
            /// SER_00000071	Check if weld return at the end plate to beam connection is permitted.
            /// </summary>
            [PropertyAttribute(211, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_00000071), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 20, Html = "WeldReturn", IsLeading = false)]
            public bool ULBranchDirectlyWeldReturn
            {
                // A bool flag for the weld return, set only when it actually flips.
                get { return mConnection.ULBranchDirectlyWeldReturn; }
                set
                {
                    if (mConnection.ULBranchDirectlyWeldReturn != value)
                    {
                        mConnection.ULBranchDirectlyWeldReturn = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(211)]
            public bool IsVisibleULBranchDirectlyWeldReturn
            {
                get
                {
                    // Visibility for row 211 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranchDirectlyWeldReturn);
                }
            }

            /// <summary>
            /// SER_00000072	Enter weld length of the slotted end plate.
            /// </summary>
            [PropertyAttribute(212, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_00000072), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 21, IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity ULBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                // A Quantity weld length in inches. Row 212 has no Html tag in its attribute,
                // unlike most rows here.
                get { return mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength != value)
                    {
                        mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(212)]
            public bool IsVisibleULBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    // Visibility for row 212 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranchDirectlyBoltedEndPlateSlottedWeldLength);
                }
            }

            /// <summary>
            /// SCR_0000007F	The Bolt.
            /// </summary>
            [PropertyAttribute(213, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 22, Html = "Bolt", IsLeading = false)]
            public string ULBranch_DC_Bolts_bolt
            {
                // The bolt is held as a string name. Number 213 is shared with
                // ULBranch_DC_Bolts_boltArticleContent below, which supplies the items for this
                // row.
                get { return mConnection.ULBranch_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBranch_DC_Bolts_bolt != value)
                    {
                        // The chosen bolt name is stored exactly as given. Picking the same name
                        // again does not re-notify.
                        mConnection.ULBranch_DC_Bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(213)]
            public bool IsVisibleULBranch_DC_Bolts_bolt
            {
                get
                {
                    // Visibility for row 213 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_Bolts_bolt);
                }
            }

            /// <summary>
            /// SCR_0000016D	Enter type of bolt holes to be supplied when bolting tee connector to the gusset plate.
            /// </summary>
            [PropertyAttribute(214, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000016D), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBranch_DC_Bolts_bolt_HT
            {
                // The HoleTypes enum is exposed as its int key.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_Bolts_bolt_HT != value)
                    {
                        // The chosen key is cast to HoleTypes with no range check, so the stored
                        // value is whatever int the editor sends.
                        mConnection.ULBranch_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(214)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Offers four keys, 0 through 3, in numeric order.
                    return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>( (int)(0), AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>( (int)(1), AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>( (int)(2), AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>( (int)(3), AISCStrings.DROPDOWN_JOA_0000009F) };
                }
            }

            [PropertyVisible(214)]
            public bool IsVisibleULBranch_DC_Bolts_bolt_HT
            {
                get
                {
                    // Visibility for row 214 comes from IsActive with the matching index member.
                    return (mConnection as IConnection).IsActive(IGussetPlateTGBIndex.ULBranch_DC_Bolts_bolt_HT);
                }
            }

            /// <summary>
            /// SCR_0000016E	Enter direction of bolt holes/slots to be supplied when bolting tee connector to the gusset plate.
            /// </summary>
            [PropertyAttribute(215, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000016E), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 24, Html = "HoleSlottAllCodes", IsLeading = false)]
            public int ULBranch_DC_Bolts_bolt_VertSlot
            {
                // The SlotDirection enum is exposed as its int key, using the same round trip as
                // the other enum rows.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_Bolts_bolt_VertSlot != value)
                    {
                        // The key is cast to SlotDirection unchecked, like the other enum setters.
                        mConnection.ULBranch_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(215)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Offers keys 0 and 1, listed in numeric order.
                    return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>( (int)(0), AISCStrings.DROPDOWN_JOA_00000083),
                    new DisplayedKeyValuePair<int>( (int)(1), AISCStrings.DROPDOWN_JOA_00000082) };
                }
            }

            /// <summary>
            /// SCR_0000007F	The Bolt.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(213, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // Chooses the factory overload by how many criteria arrive. A null array asks for
                // the unfiltered collection, and a one-element array passes its only item. Two or
                // more elements pass just the first two, so extra elements are ignored. For
                // example, criteria of three strings call CreateCollection with elements 0 and 1
                // only, and the third string has no effect.
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// SCR_00000276	Select tie rod plate material.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(224, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000276), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                // Same dispatch as the bolt article method, here against the tie rod plate
                // material factory.
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// SCR_00000277	Select weld type
            /// </summary>
            [PropertyArticleItemsValuesAttribute(227, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000277), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                // Same null, one-element and two-or-more dispatch, against the tie rod weld
                // factory.
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// SCR_00000277	Select weld type
            /// </summary>
            [PropertyArticleItemsValuesAttribute(234, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000277), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBranch_DC_WeldArticleContent(string[] Criteria)
            {
                // Same dispatch again, against the weld factory. Attribute number 234 ties this
                // method to its row, just as 213 ties the bolt method to the bolt row.
                if (Criteria == null)
                    return mArticleFactoryULBranch_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBranch_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
        #endregion
    }
}
