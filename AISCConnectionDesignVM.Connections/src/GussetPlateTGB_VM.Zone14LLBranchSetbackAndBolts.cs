/*
 * Exposes one zone of the gusset-plate connection's inputs to a property editor, with each member
 * tagged by a numeric input id that links a value, its visibility and its choice list. Each value
 * property reads from and writes to the shared mConnection object. Each setter returns early when
 * the new value equals the stored one, and otherwise stores it and calls NotifyPropertiesChanged.
 * Each IsVisible property asks mConnection.IsActive about the same id as its value property, and
 * IsAnyDataActive asks that question across the whole id range 237 to 282. Enum-backed inputs
 * appear as ints with a companion array of key and label pairs, and material, section, weld and
 * bolt inputs get pick lists from article factories filtered by up to two criteria strings.
 */
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using System;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {

        private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// Reports whether mConnection treats any input of this zone as active, so the zone as
            /// a whole can be judged. It stops at the first active id. For example, if only id 250
            /// is active, the loop checks 237 through 250, returns true on the fourteenth id and
            /// never queries the rest.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The literal array holds the 46 consecutive ids 237 to 282. These cover the value
                // ids 237 to 258 used by the properties below and the article ids 259, 270, 273
                // and 280. An id outside this list is never consulted, so a new input of this zone
                // has to appear here for the zone to report it.
                foreach (int input in new int[] { 237, 238, 239, 240, 241, 242, 243, 244, 245, 246, 247, 248, 249, 250, 251, 252, 253, 254, 255, 256, 257, 258, 259, 260, 261, 262, 263, 264, 265, 266, 267, 268, 269, 270, 271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 281, 282 })
                    if (mConnection.IsActive(input))
                        return true;
                // Reached only when every id in the list is inactive, including the case where
                // mConnection reports none of them active.
                return false;
            }

            #region Articles
            #region Articles filling

            #region LLBranch_DC_EndTeeConnectorMaterialArticleFactory

            /// <summary>
            /// Supplies the pick list for input 243, the end tee connector material, from its own
            /// article factory. The attribute ties this list to the same id as the
            /// LLBranch_DC_EndTeeConnectorMaterial property.
            /// </summary>
            [PropertyArticleItemsValues(243, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // A null Criteria asks for the unfiltered collection, and a single-entry array
                // passes that entry alone. An array with two or more entries passes only the first
                // two, so for {"A", "B", "C"} the call is CreateCollection("A", "B") and "C" is
                // ignored.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region LLBranch_DC_EndTeeSectionArticleFactory

            /// <summary>
            /// Pick list for input 244, the end tee section, sharing its id with
            /// LLBranch_DC_EndTeeSection and using the same criteria dispatch as the method for id
            /// 243.
            /// </summary>
            [PropertyArticleItemsValues(244, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LLBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // Same three-way split on Criteria: none, one entry, or the first two entries
                // passed to mArticleFactoryLLBranch_DC_EndTeeSection.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region LLBranch_DC_EndPlateMaterialArticleFactory

            /// <summary>
            /// Pick list for input 247, matching the LLBranch_DC_EndPlateMaterial property. It
            /// draws from its own factory rather than the end tee material factory, although both
            /// attributes use the same label key.
            /// </summary>
            [PropertyArticleItemsValues(247, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region LLBranch_DC_CoverPlatesMaterialArticleFactory

            /// <summary>
            /// Pick list for input 249, the cover plate material, paired by id with
            /// LLBranch_DC_CoverPlatesMaterial.
            /// </summary>
            [PropertyArticleItemsValues(249, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region LLBranch_DC_EndWeldArticleFactory

            /// <summary>
            /// Pick list for input 252, paired with the end weld property LLBranch_DC_EndWeld,
            /// whose value is held on mConnection as a string rather than an enum.
            /// </summary>
            [PropertyArticleItemsValues(252, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region LLBranch_DC_Bolts_boltArticleFactory

            /// <summary>
            /// Pick list for id 259, the bolt article, which lies inside the range IsAnyDataActive
            /// checks, just past the last value id 258 used below.
            /// </summary>
            [PropertyArticleItemsValues(259, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region LLBranch_DC_TieRod_PlateMaterialArticleFactory

            /// <summary>
            /// Pick list for id 270, fed by the tie rod plate material factory with the same
            /// criteria handling as the other article methods.
            /// </summary>
            [PropertyArticleItemsValues(270, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region LLBranch_DC_TieRod_WeldArticleFactory

            /// <summary>
            /// Pick list for id 273 from the tie rod weld factory, sharing its weld label key with
            /// the end weld list for id 252.
            /// </summary>
            [PropertyArticleItemsValues(273, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region LLBranch_DC_WeldArticleFactory

            /// <summary>
            /// Pick list for id 280, the highest article id in this zone and still inside the 237
            /// to 282 range that IsAnyDataActive scans.
            /// </summary>
            [PropertyArticleItemsValues(280, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBranch_DC_WeldArticleContent(string[] Criteria)
            {
                // Criteria entries beyond the second are dropped here, as in every article method
                // of this zone.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #endregion
            #endregion

            #region Users input
            #region LLBranch_DC_Welded
            /// <summary>
            /// Exposes the bolted or welded choice as an int so it can match the keys in
            /// LLBranch_DC_WeldedList. It carries OrderIndex 0, the lowest of this zone's inputs,
            /// whose indices run from 0 to 21 without gaps.
            /// </summary>
            [Property(237, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 0, Html = "BoltedWelded", IsLeading = false)]
            public int LLBranch_DC_Welded
            {
                // Convert.ToInt32 on the enum yields its underlying numeric value, which matches
                // the keys built with (int) casts in LLBranch_DC_WeldedList.
                get { return Convert.ToInt32(mConnection.LLBranch_DC_Welded); }
                set
                {
                    // The incoming int is cast to ConnectionTypes before comparing, so an
                    // unchanged selection returns here and raises no change notification.
                    if (mConnection.LLBranch_DC_Welded == (ConnectionTypes)(value))
                        return;
                    // mConnection is the only store for this value; the view model keeps no field
                    // of its own, and the getter always reads back what was written here.
                    mConnection.LLBranch_DC_Welded = (ConnectionTypes)(value);
                    // Raised after the write, so anything that re-reads properties sees the
                    // updated connection, including the IsVisible properties that query
                    // mConnection.IsActive.
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region LLBranch_DC_WeldedList
            /// <summary>
            /// Choice list for input 237. Each key is the int value of a ConnectionTypes member and
            /// each label comes from AISCStrings, so a selected key round-trips through the int
            /// setter above.
            /// </summary>
            [PropertyValues(237)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_WeldedList
            {
                get
                {
                    // A new array is built on every read, so no caller shares a cached list or can
                    // alter one.
                    var data = new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)(ConnectionTypes.Bolted), AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>((int)(ConnectionTypes.Welded), AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                    return data;
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_Welded
            /// <summary>
            /// Visibility of input 237 rests entirely on mConnection.IsActive, using the same id as
            /// the Property and PropertyValues attributes.
            /// </summary>
            [PropertyVisible(237)]
            public bool IsVisibleLLBranch_DC_Welded
            {
                get
                {
                    return mConnection.IsActive(237);
                }
            }
            #endregion

            #region LLBranch_DC_EndConnectionType
            /// <summary>
            /// End connection type for the branch, stored on mConnection as a
            /// HollowSectionEndConnectionType and exposed as an int. It follows the same compare,
            /// store and notify pattern as LLBranch_DC_Welded.
            /// </summary>
            [Property(238, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 1, Html = "TeeSlottedAISC", IsLeading = false)]
            public int LLBranch_DC_EndConnectionType
            {
                get { return Convert.ToInt32(mConnection.LLBranch_DC_EndConnectionType); }
                set
                {
                    // The comparison happens after the cast to the enum, so an equal int means no
                    // write and no notification.
                    if (mConnection.LLBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)(value))
                        return;
                    mConnection.LLBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)(value);
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region LLBranch_DC_EndConnectionTypeList
            /// <summary>
            /// Seven choices for input 238, from EndWelded through the slotted and flattened forms.
            /// Keys are the int values of the enum members and labels come from AISCStrings.
            /// </summary>
            [PropertyValues(238)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndConnectionTypeList
            {
                get
                {
                    var data = new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.EndWelded), AISCStrings.DROPDOWN_JOA_00000080),
                        new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.Slotted1Side), AISCStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.FlattenedSqueezed1Side), AISCStrings.DROPDOWN_SER_00000004),
                        new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.Slotted2Sides), AISCStrings.DROPDOWN_JOA_000000B5),
                        new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.Slotted2SidesflangesPinned), AISCStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.FlattenedSqueezed2Sides), AISCStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.FlattenedSqueezedOnFlange), AISCStrings.DROPDOWN_SER_00000007)
                    };
                    return data;
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndConnectionType
            /// <summary>
            /// Visible only while mConnection reports id 238 active.
            /// </summary>
            [PropertyVisible(238)]
            public bool IsVisibleLLBranch_DC_EndConnectionType
            {
                get
                {
                    return mConnection.IsActive(238);
                }
            }
            #endregion

            #region LLBranch_s
            /// <summary>
            /// Setback input 239 as a Quantity. It is the only property in this zone flagged
            /// IsLeading = true.
            /// </summary>
            [Property(239, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBranch_s
            {
                // Read straight from mConnection on every get, so the editor reflects the stored
                // setback even if mConnection changed it elsewhere.
                get { return mConnection.LLBranch_s; }
                set
                {
                    // Quantity values are compared with ==, so setting the same setback again
                    // returns without touching mConnection or notifying.
                    if (mConnection.LLBranch_s == value)
                        return;
                    mConnection.LLBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_s
            [PropertyVisible(239)]
            public bool IsVisibleLLBranch_s
            {
                get
                {
                    return mConnection.IsActive(239);
                }
            }
            #endregion

            #region LLBranch_WithAngles
            /// <summary>
            /// Boolean input 240 for angles on the branch. Assigning the current flag again is
            /// ignored, and only a real toggle notifies listeners.
            /// </summary>
            [Property(240, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
            public bool LLBranch_WithAngles
            {
                get { return mConnection.LLBranch_WithAngles; }
                set
                {
                    if (mConnection.LLBranch_WithAngles == value)
                        return;
                    mConnection.LLBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_WithAngles
            [PropertyVisible(240)]
            public bool IsVisibleLLBranch_WithAngles
            {
                get
                {
                    return mConnection.IsActive(240);
                }
            }
            #endregion

            #region LLBranch_WithPlates
            /// <summary>
            /// Boolean input 241 for plates. Its setter never touches LLBranch_WithAngles; each
            /// flag is stored exactly as given.
            /// </summary>
            [Property(241, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
            public bool LLBranch_WithPlates
            {
                get { return mConnection.LLBranch_WithPlates; }
                set
                {
                    if (mConnection.LLBranch_WithPlates == value)
                        return;
                    mConnection.LLBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_WithPlates
            [PropertyVisible(241)]
            public bool IsVisibleLLBranch_WithPlates
            {
                get
                {
                    return mConnection.IsActive(241);
                }
            }
            #endregion

            #region LLBranch_DC_EndTeeConnectorType
            /// <summary>
            /// End tee connector type, input 242, stored as EndTeeConnectorType and offered through
            /// the two choices in LLBranch_DC_EndTeeConnectorTypeList.
            /// </summary>
            [Property(242, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 5, Html = "TeeSlottedAISC", IsLeading = false)]
            public int LLBranch_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.LLBranch_DC_EndTeeConnectorType); }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)(value))
                        return;
                    mConnection.LLBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)(value);
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region LLBranch_DC_EndTeeConnectorTypeList
            /// <summary>
            /// Keys are the int values of StubTeeInFrontAndBehind and StubTeeInSlot, the only two
            /// choices this list offers for input 242.
            /// </summary>
            [PropertyValues(242)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    var data = new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)(EndTeeConnectorType.StubTeeInFrontAndBehind), AISCStrings.DROPDOWN_JOA_000000B6),
                        new DisplayedKeyValuePair<int>((int)(EndTeeConnectorType.StubTeeInSlot), AISCStrings.DROPDOWN_JOA_000000B7)
                    };
                    return data;
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndTeeConnectorType
            [PropertyVisible(242)]
            public bool IsVisibleLLBranch_DC_EndTeeConnectorType
            {
                get
                {
                    return mConnection.IsActive(242);
                }
            }
            #endregion

            #region LLBranch_DC_EndTeeConnectorMaterial
            /// <summary>
            /// Material name for the end tee connector, input 243. Its pick list is
            /// LLBranch_DC_EndTeeConnectorMaterialArticleContent, which carries the same id.
            /// </summary>
            [Property(243, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 6, Html = "Material", IsLeading = false)]
            public string LLBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LLBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    // String == compares by value, so re-selecting the same material name changes
                    // nothing and raises no notification.
                    if (mConnection.LLBranch_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LLBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndTeeConnectorMaterial
            [PropertyVisible(243)]
            public bool IsVisibleLLBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(243);
                }
            }
            #endregion

            #region LLBranch_DC_EndTeeSection
            /// <summary>
            /// Tee section name, input 244, paired by id with
            /// LLBranch_DC_EndTeeSectionArticleContent.
            /// </summary>
            [Property(244, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
            public string LLBranch_DC_EndTeeSection
            {
                get { return mConnection.LLBranch_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeeSection == value)
                        return;
                    mConnection.LLBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndTeeSection
            [PropertyVisible(244)]
            public bool IsVisibleLLBranch_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(244);
                }
            }
            #endregion

            #region LLBranch_DC_EndTeePlateThickness
            /// <summary>
            /// Plate thickness for the end tee, input 245, a Quantity with the same early return on
            /// an equal value.
            /// </summary>
            [Property(245, "LABEL_SER_0000006B", typeof(AISCStrings), OrderIndex = 8, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LLBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.LLBranch_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.LLBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndTeePlateThickness
            [PropertyVisible(245)]
            public bool IsVisibleLLBranch_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(245);
                }
            }
            #endregion

            #region LLBranch_DC_EndFlangePlateThickness
            /// <summary>
            /// Flange plate thickness, input 246, stored on mConnection and read back the same way
            /// as the other thickness inputs.
            /// </summary>
            [Property(246, "LABEL_SER_0000006C", typeof(AISCStrings), OrderIndex = 9, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LLBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.LLBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.LLBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndFlangePlateThickness
            [PropertyVisible(246)]
            public bool IsVisibleLLBranch_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.IsActive(246);
                }
            }
            #endregion

            #region LLBranch_DC_EndPlateMaterial
            /// <summary>
            /// End plate material, input 247, paired by id with
            /// LLBranch_DC_EndPlateMaterialArticleContent.
            /// </summary>
            [Property(247, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 10, Html = "Material", IsLeading = false)]
            public string LLBranch_DC_EndPlateMaterial
            {
                get { return mConnection.LLBranch_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.LLBranch_DC_EndPlateMaterial == value)
                        return;
                    mConnection.LLBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndPlateMaterial
            [PropertyVisible(247)]
            public bool IsVisibleLLBranch_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(247);
                }
            }
            #endregion

            #region LLBranch_DC_EndPlateThickness
            /// <summary>
            /// End plate thickness, input 248; the view model passes the Quantity to mConnection
            /// unchanged.
            /// </summary>
            [Property(248, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 11, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LLBranch_DC_EndPlateThickness
            {
                get { return mConnection.LLBranch_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_EndPlateThickness == value)
                        return;
                    mConnection.LLBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndPlateThickness
            [PropertyVisible(248)]
            public bool IsVisibleLLBranch_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.IsActive(248);
                }
            }
            #endregion

            #region LLBranch_DC_CoverPlatesMaterial
            /// <summary>
            /// Cover plate material, input 249, paired by id with
            /// LLBranch_DC_CoverPlatesMaterialArticleContent.
            /// </summary>
            [Property(249, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 12, Html = "Material", IsLeading = false)]
            public string LLBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.LLBranch_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.LLBranch_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.LLBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_CoverPlatesMaterial
            [PropertyVisible(249)]
            public bool IsVisibleLLBranch_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.IsActive(249);
                }
            }
            #endregion

            #region LLBranch_DC_CoverPlatesSpliceGap
            /// <summary>
            /// Gap between cover plates at the splice, input 250. As the IsAnyDataActive example
            /// shows, this id being active is enough on its own for the zone to report active data.
            /// </summary>
            [Property(250, "LABEL_SER_0000006D", typeof(AISCStrings), OrderIndex = 13, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LLBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LLBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.LLBranch_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.LLBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_CoverPlatesSpliceGap
            [PropertyVisible(250)]
            public bool IsVisibleLLBranch_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.IsActive(250);
                }
            }
            #endregion

            #region LLBranch_DC_CoverPlatesThickness
            /// <summary>
            /// Cover plate thickness, input 251, handled like the other Quantity inputs.
            /// </summary>
            [Property(251, "LABEL_SER_0000006E", typeof(AISCStrings), OrderIndex = 14, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LLBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.LLBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.LLBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_CoverPlatesThickness
            [PropertyVisible(251)]
            public bool IsVisibleLLBranch_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.IsActive(251);
                }
            }
            #endregion

            #region LLBranch_DC_EndWeld
            /// <summary>
            /// End weld name, input 252, a string paired with LLBranch_DC_EndWeldArticleContent. It
            /// shares the FilletWeld Html setting with inputs 253, 255 and 256.
            /// </summary>
            [Property(252, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public string LLBranch_DC_EndWeld
            {
                get { return mConnection.LLBranch_DC_EndWeld; }
                set
                {
                    if (mConnection.LLBranch_DC_EndWeld == value)
                        return;
                    mConnection.LLBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndWeld
            [PropertyVisible(252)]
            public bool IsVisibleLLBranch_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(252);
                }
            }
            #endregion

            #region LLBranch_DC_EndWeldD
            /// <summary>
            /// Weld size for the end weld, input 253, held as a plain int. Unlike the enum-backed
            /// inputs it needs no cast or conversion, so the value is compared and stored as given.
            /// </summary>
            [Property(253, "LABEL_SER_0000006F", typeof(AISCStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
            public int LLBranch_DC_EndWeldD
            {
                get { return mConnection.LLBranch_DC_EndWeldD; }
                set
                {
                    if (mConnection.LLBranch_DC_EndWeldD == value)
                        return;
                    mConnection.LLBranch_DC_EndWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndWeldD
            [PropertyVisible(253)]
            public bool IsVisibleLLBranch_DC_EndWeldD
            {
                get
                {
                    return mConnection.IsActive(253);
                }
            }
            #endregion

            #region LLBranch_DC_EndWeldType
            /// <summary>
            /// End weld type, input 254, stored as WeldTypeDraw. Among the inputs here, only this
            /// one and input 258 have no Html setting in their Property attribute.
            /// </summary>
            [Property(254, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 17, IsLeading = false)]
            public int LLBranch_DC_EndWeldType
            {
                get { return Convert.ToInt32(mConnection.LLBranch_DC_EndWeldType); }
                set
                {
                    // The int is cast to WeldTypeDraw before both the comparison and the store,
                    // mirroring the other enum-backed setters.
                    if (mConnection.LLBranch_DC_EndWeldType == (WeldTypeDraw)(value))
                        return;
                    mConnection.LLBranch_DC_EndWeldType = (WeldTypeDraw)(value);
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region LLBranch_DC_EndWeldTypeList
            /// <summary>
            /// Two choices, Fillet and Groove, keyed by their WeldTypeDraw int values so the int
            /// getter above matches one of them.
            /// </summary>
            [PropertyValues(254)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndWeldTypeList
            {
                get
                {
                    var data = new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)(WeldTypeDraw.Fillet), AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>((int)(WeldTypeDraw.Groove), AISCStrings.DROPDOWN_JOA_00000034)
                    };
                    return data;
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndWeldType
            [PropertyVisible(254)]
            public bool IsVisibleLLBranch_DC_EndWeldType
            {
                get
                {
                    return mConnection.IsActive(254);
                }
            }
            #endregion

            #region LLBranch_DC_EndTeeStemFlangeWeldD
            /// <summary>
            /// Weld size between the tee stem and flange, input 255, handled like
            /// LLBranch_DC_EndWeldD as a plain int.
            /// </summary>
            [Property(255, "LABEL_SER_00000070", typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int LLBranch_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.LLBranch_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeeStemFlangeWeldD == value)
                        return;
                    mConnection.LLBranch_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndTeeStemFlangeWeldD
            [PropertyVisible(255)]
            public bool IsVisibleLLBranch_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    return mConnection.IsActive(255);
                }
            }
            #endregion

            #region LLBranch_DC_EndPlateBraceWeldClearance
            /// <summary>
            /// Clearance between the end plate and the brace weld, input 256, a Quantity.
            /// </summary>
            [Property(256, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LLBranch_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LLBranch_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LLBranch_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.LLBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranch_DC_EndPlateBraceWeldClearance
            [PropertyVisible(256)]
            public bool IsVisibleLLBranch_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.IsActive(256);
                }
            }
            #endregion

            #region LLBranchDirectlyWeldReturn
            /// <summary>
            /// Weld return flag for a directly connected branch, input 257. Its getter and setter
            /// follow the same pattern as the other value properties.
            /// </summary>
            [Property(257, "LABEL_SER_00000071", typeof(AISCStrings), OrderIndex = 20, Html = "WeldReturn", IsLeading = false)]
            public bool LLBranchDirectlyWeldReturn
            {
                get
                {
                    return mConnection.LLBranchDirectlyWeldReturn;
                }
                set
                {
                    // An equal flag returns early, so assigning false over false does not fire
                    // NotifyPropertiesChanged.
                    if (mConnection.LLBranchDirectlyWeldReturn == value)
                        return;

                    mConnection.LLBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #region IsVisibleLLBranchDirectlyWeldReturn
            [PropertyVisible(257)]
            public bool IsVisibleLLBranchDirectlyWeldReturn
            {
                get
                {
                    return mConnection.IsActive(257);
                }
            }
            #endregion

            #region LLBranchDirectlyBoltedEndPlateSlottedWeldLength
            /// <summary>
            /// Slotted weld length for a directly bolted end plate, input 258. It is the highest
            /// value id in this zone and carries the last OrderIndex, 21.
            /// </summary>
            [Property(258, "LABEL_SER_00000072", typeof(AISCStrings), OrderIndex = 21, IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity LLBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    // Early return on an equal Quantity, then store and notify, matching every
                    // other setter in the zone.
                    if (mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;

                    mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

            #endregion
        }
    }
}
