using System;

// connection specific name spaces
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

// conenction type specific name space
using AISCConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zones Nested classes

        /// <summary>
        /// First zone
        /// Includes check-boxes
        /// </summary>
        private partial class GPlateCBB_VM_Zone0 : RegionZoneViewModel
        { 
            #region "AgreeCorrosionExposed"

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(7)]
            public bool IsVisibleBracedFrameSystem
            {
                get
                {
                    // The number passed to IsActive must match the PropertyVisible attribute
                    // above, here 7. The value is read anew on every get, so it follows the
                    // connection's current state.
                    return mConnection.IsActive(7);
                }
            }

            /// <summary>
            /// Represents the property of the connection. Whether the connection is exposed to corrosion or not.
            /// </summary>
            [Property(8, "LABEL_SCR_0000006A", typeof(AISCStrings), OrderIndex = 7, Html = "CorrosiveInfluenceBS", IsLeading = false)]
            public bool IsCorrosionExposed
            {
                get
                {
                    return mConnection.IsCorrosionExposed;
                }
                set
                {
                    // Writing a value equal to the current one returns before
                    // NotifyPropertiesChanged, so reassigning the same value raises no change
                    // notification.
                    if (mConnection.IsCorrosionExposed == value)
                        return;

                    mConnection.IsCorrosionExposed = value;
                    // Notify only after the connection holds the new value, so anything reading
                    // back through the getter sees it. NotifyPropertiesChanged takes no property
                    // name, so the notice is not tied to this one property.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(8)]
            public bool IsVisibleIsCorrosionExposed
            {
                get
                {
                    // Property 8 has OrderIndex 7. Every option in this zone runs one below its
                    // ID, up to ID 15 with OrderIndex 14.
                    return mConnection.IsActive(8);
                }
            }

            #endregion

            #region "AgreeConsiderStaggeredBolts"

            /// <summary>
            /// Represents the property of the connection. Whether we consider staggered bolts for checking flange and web of brace or not because it influences the effective area of the brace.
            /// </summary>
            [Property(9, "LABEL_SCR_00000254", typeof(AISCStrings), OrderIndex = 8, Html = "ConsiderStaggeredBoltsBraceFlangeAndWeb", IsLeading = false)]
            public bool ConsiderStaggeredBoltsBraceFlangeAndWeb
            {
                get
                {
                    return mConnection.ConsiderStaggeredBoltsBraceFlangeAndWeb;
                }
                set
                {
                    // Same guard-then-notify order as IsCorrosionExposed. The connection is
                    // written first and the notice follows.
                    if (mConnection.ConsiderStaggeredBoltsBraceFlangeAndWeb == value)
                        return;

                    mConnection.ConsiderStaggeredBoltsBraceFlangeAndWeb = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(9)]
            public bool IsVisibleConsiderStaggeredBoltsBraceFlangeAndWeb
            {
                get
                {
                    return mConnection.IsActive(9);
                }
            }

            #endregion

            #region "AgreeUseMethodForBSDNotApplicable"

            /// <summary>
            /// Represents the property of the connection. Whether we agree to exclude the tension rupture strength in case of block shear failure as this is not applicable for this connection
            /// </summary>
            [Property(10, "LABEL_JOA_0000003C", typeof(AISCStrings), OrderIndex = 9, Html = "PlateStrengthDueToTransvLoad", IsLeading = false)]
            public bool PlateStrengthDueToTransvLoad
            {
                get
                {
                    return mConnection.PlateStrengthDueToTransvLoad;
                }
                set
                {
                    if (mConnection.PlateStrengthDueToTransvLoad == value)
                        return;

                    mConnection.PlateStrengthDueToTransvLoad = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(10)]
            public bool IsVisiblePlateStrengthDueToTransvLoad
            {
                get
                {
                    return mConnection.IsActive(10);
                }
            }

            #endregion

            #region "AgreeUnusedHole"

            /// <summary>
            /// Represents the property of the connection. Whether tension stress due to deformation of holes shall be taken into consideration or not.
            /// </summary>
            [Property(11, "LABEL_SCR_0000006B", typeof(AISCStrings), OrderIndex = 10, Html = "HoleDef", IsLeading = false)]
            public bool HoleDeformation
            {
                get
                {
                    return mConnection.HoleDeformation;
                }
                set
                {
                    if (mConnection.HoleDeformation == value)
                        return;

                    mConnection.HoleDeformation = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(11)]
            public bool IsVisibleHoleDeformation
            {
                get
                {
                    return mConnection.IsActive(11);
                }
            }

            #endregion

            #region "AgreeStrengthReductionFactorShearedEdges"

            /// <summary>
            /// Represents the property of the connection. Whether a reduction factor shall be applied at the calculation of holes in bearing due to the shape.
            /// </summary>
            [Property(12, "LABEL_SCR_0000006C", typeof(AISCStrings), OrderIndex = 11, Html = "ShearedEdgesAllCodes", IsLeading = false)]
            public bool ShearedEdges
            {
                get
                {
                    return mConnection.ShearedEdges;
                }
                set
                {
                    if (mConnection.ShearedEdges == value)
                        return;

                    mConnection.ShearedEdges = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(12)]
            public bool IsVisibleShearedEdges
            {
                get
                {
                    return mConnection.IsActive(12);
                }
            }

            #endregion

            #region "AgreeContinAngles"

            /// <summary>
            /// Represents the property of the connection. Whether Angle are continuous or not. If they are continuous (using the same piece of angle) the contract area will become zero. So we need to consider the friction instead of bearing
            /// </summary>
            [Property(13, "LABEL_SCR_0000019E", typeof(AISCStrings), OrderIndex = 12, Html = "ContAngles", IsLeading = false)]
            public bool Continuous
            {
                get
                {
                    return mConnection.Continuous;
                }
                set
                {
                    if (mConnection.Continuous == value)
                        return;

                    mConnection.Continuous = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(13)]
            public bool IsVisibleContinuous
            {
                get
                {
                    return mConnection.IsActive(13);
                }
            }

            #endregion

            #region "AgreeExposedToCorrosion_Right"

            /// <summary>
            /// Represents the property of the connection. Whether the full-endplate is located at its right side or not
            /// </summary>
            [Property(14, "LABEL_SER_0000003B", typeof(AISCStrings), OrderIndex = 13, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
            public bool HasFullEndPlateAtRightSide
            {
                // The right and left end-plate options share the BeamToColumnInterfaceConnector
                // help topic. Only their IDs (14 and 15), labels and order differ.
                get
                {
                    return mConnection.HasFullEndPlateAtRightSide;
                }
                set
                {
                    if (mConnection.HasFullEndPlateAtRightSide == value)
                        return;

                    mConnection.HasFullEndPlateAtRightSide = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(14)]
            public bool IsVisibleHasFullEndPlateAtRightSide
            {
                get
                {
                    return mConnection.IsActive(14);
                }
            }

            #endregion

            #region "AgreeExposedToCorrosion_Left"

            /// <summary>
            /// Represents the property of the connection. Whether the full-endplate is located at its left side or not
            /// </summary>
            [Property(15, "LABEL_SER_0000003C", typeof(AISCStrings), OrderIndex = 14, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
            public bool HasFullEndPlateAtLeftSide
            {
                get
                {
                    return mConnection.HasFullEndPlateAtLeftSide;
                }
                set
                {
                    if (mConnection.HasFullEndPlateAtLeftSide == value)
                        return;

                    mConnection.HasFullEndPlateAtLeftSide = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(15)]
            public bool IsVisibleHasFullEndPlateAtLeftSide
            {
                get
                {
                    return mConnection.IsActive(15);
                }
            }

            #endregion
        }

        /// <summary>
        ///Second zone
        /// </summary>
        [PropertyGroup("LABEL_MAR_00000055", typeof(AISCStrings), GroupOrderIndex = 0, PropertyOrderIndex = 6)]
        private class GPlateCBB_VM_Zone1 : RegionZoneViewModel
        {
            #region "member"

            private readonly IGPlateCBB mConnection;

            private readonly IConnectionDatabase mDatabase;

            #endregion

            /// <summary>
            /// The zone reports data while at least one of IDs 16 to 22 is active. A property added
            /// to this zone needs its ID in the array, or the zone reports no data when that
            /// property is the only active one.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Note that the properties must be in the order expected to be seen
                foreach (int lProperty in new int[] { 16, 17, 18, 19, 20, 21, 22 })
                {
                    // The loop returns at the first active ID. The result is the same whatever the
                    // order of the array, and it is false only when all seven IDs are inactive.
                    if (mConnection.IsActive(lProperty))
                    {
                        return true;
                    }
                }

                // Nothing is active.
                return false;
            }

            /// <summary>
            /// Every getter and setter in this zone reads or writes through mConnection, so the
            /// zone keeps no copy of any value.
            /// </summary>
            public GPlateCBB_VM_Zone1(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

            }


            /// <summary>
            /// Represents the property of the connection. Whether the Right beam is present or not
            /// </summary>
            [Property(16, "LABEL_SCR_0000000D", typeof(AISCStrings), OrderIndex = 0, Html = "GussetCBBMembers", IsLeading = true)]
            public bool HasRightBeam
            {
                get
                {
                    // IDs 16 to 21 share the GussetCBBMembers help topic, and their OrderIndex is
                    // the ID minus 16. For example, ID 18 (HasURBrace) has OrderIndex 2.
                    return mConnection.HasRightBeam;
                }
                set
                {
                    if (mConnection.HasRightBeam == value)
                        return;

                    mConnection.HasRightBeam = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(16)]
            public bool IsVisibleHasRightBeam
            {
                get
                {
                    return mConnection.IsActive(16);
                }
            }


            /// <summary>
            /// Represents the property of the connection. Whether the Left beam is present or not
            /// </summary>
            [Property(17, "LABEL_SCR_0000000E", typeof(AISCStrings), OrderIndex = 1, Html = "GussetCBBMembers", IsLeading = true)]
            public bool HasLeftBeam
            {
                get
                {
                    return mConnection.HasLeftBeam;
                }
                set
                {
                    if (mConnection.HasLeftBeam == value)
                        return;

                    mConnection.HasLeftBeam = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(17)]
            public bool IsVisibleHasLeftBeam
            {
                get
                {
                    return mConnection.IsActive(17);
                }
            }


            /// <summary>
            /// Represents the property of the connection. Whether the Upper Right Brace is present or not
            /// </summary>
            [Property(18, "LABEL_SCR_0000019F", typeof(AISCStrings), OrderIndex = 2, Html = "GussetCBBMembers", IsLeading = true)]
            public bool HasURBrace
            {
                get
                {
                    return mConnection.HasURBrace;
                }
                set
                {
                    if (mConnection.HasURBrace == value)
                        return;

                    mConnection.HasURBrace = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(18)]
            public bool IsVisibleHasURBrace
            {
                get
                {
                    return mConnection.IsActive(18);
                }
            }


            /// <summary>
            /// Represents the property of the connection. Whether the Upper Left Brace is present or not
            /// </summary>
            [Property(19, "LABEL_SCR_000001A0", typeof(AISCStrings), OrderIndex = 3, Html = "GussetCBBMembers", IsLeading = true)]
            public bool HasULBrace
            {
                get
                {
                    return mConnection.HasULBrace;
                }
                set
                {
                    if (mConnection.HasULBrace == value)
                        return;

                    mConnection.HasULBrace = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(19)]
            public bool IsVisibleHasULBrace
            {
                get
                {
                    return mConnection.IsActive(19);
                }
            }


            /// <summary>
            /// Represents the property of the connection. Whether the Lower Left Brace is present or not
            /// </summary>
            [Property(20, "LABEL_SCR_000001A1", typeof(AISCStrings), OrderIndex = 4, Html = "GussetCBBMembers", IsLeading = true)]
            public bool HasLLBrace
            {
                get
                {
                    return mConnection.HasLLBrace;
                }
                set
                {
                    if (mConnection.HasLLBrace == value)
                        return;

                    mConnection.HasLLBrace = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(20)]
            public bool IsVisibleHasLLBrace
            {
                get
                {
                    return mConnection.IsActive(20);
                }
            }

            /// <summary>
            /// Represents the property of the connection. Whether the Lower Right Brace is present or not
            /// </summary>
            [Property(21, "LABEL_SCR_000001A2", typeof(AISCStrings), OrderIndex = 5, Html = "GussetCBBMembers", IsLeading = true)]
            public bool HasLRBrace
            {
                get
                {
                    return mConnection.HasLRBrace;
                }
                set
                {
                    if (mConnection.HasLRBrace == value)
                        return;

                    mConnection.HasLRBrace = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(21)]
            public bool IsVisibleHasLRBrace
            {
                get
                {
                    return mConnection.IsActive(21);
                }
            }



            /// <summary>
            /// Represents the property of the connection. Whether the Right Beam is align or not
            /// </summary>
            [Property(22, "LABEL_SCR_000001A3", typeof(AISCStrings), OrderIndex = 6, Html = "AlignBeams", IsLeading = false)]
            public bool AlignBeams
            {
                get
                {
                    // AlignBeams is ID 22 with OrderIndex 6, just after the six member flags. It
                    // has its own help topic and IsLeading = false.
                    return mConnection.AlignBeams;
                }
                set
                {
                    if (mConnection.AlignBeams == value)
                        return;

                    mConnection.AlignBeams = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(22)]
            public bool IsVisibleAlignBeams
            {
                get
                {
                    return mConnection.IsActive(22);
                }
            }
        }
        /// <summary>
        /// three
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), GroupOrderIndex = 0, PropertyOrderIndex = 4)]
        private class GPlateCBB_VM_Zone2 : RegionZoneViewModel
        {
            #region "member"

            private readonly IGPlateCBB mConnection;

            private readonly IConnectionDatabase mDatabase;

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryColumn_Section;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumn_Material;

            #endregion

            /// <summary>
            /// mDatabase must be assigned before the factories are built. mDatabase.Sections and
            /// mDatabase.Materials are read right away as constructor arguments, and a null
            /// mDatabase would throw NullReferenceException there.
            /// </summary>
            public GPlateCBB_VM_Zone2(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The column pick list admits only I, H and Box shapes. The lambda looks the item
                // up in mDatabase.Sections each time the factory calls it, so it tests the entry
                // as stored at that moment.
                mArticleFactoryColumn_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular);
                // Only steel materials are offered for the column. The same test is used for the
                // beam material in Zone3.
                mArticleFactoryColumn_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            #region "Column_Section"

            /// <summary>
            /// IDs 23 to 27 are the five properties of this zone: section, material, orientation,
            /// flange position and column end.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Note that the properties must be in the order expected to be seen
                foreach (int lProperty in new int[] { 23, 24, 25, 26, 27 })
                {
                    if (mConnection.IsActive(lProperty))
                    {
                        return true;
                    }
                }

                // Nothing is active.
                return false;
            }

            /// <summary>
            /// The first attribute argument, 23, ties this pick list to Column_Section. The label
            /// is shared with RightBeam_SectionArticleContent.
            /// </summary>
            [PropertyArticleItemsValues(23, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] Column_SectionArticleContent(string[] Criteria)
            {
                // Null criteria give the unfiltered collection. One criterion or two are passed
                // through, and any beyond the second are ignored. An empty array is not null and
                // reaches Criteria[0], which throws IndexOutOfRangeException, so callers pass null
                // or at least one entry.
                if (Criteria == null)
                {
                    return mArticleFactoryColumn_Section.CreateCollection();
                }
                else
                {
                    return Criteria.Length > 1 ? mArticleFactoryColumn_Section.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryColumn_Section.CreateCollection(Criteria[0]);
                }
            }

            /// <summary>
            /// Represents the property of the connection. Represent the column section
            /// </summary>
            [Property(23, "LABEL_SCR_000000A4", typeof(AISCStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public string Column_Section
            {
                get
                {
                    return mConnection.Column_Section;
                }
                set
                {
                    // String == compares by value, so picking the same section name again raises
                    // no notification. Null compared with null also counts as equal.
                    if (mConnection.Column_Section == value)
                        return;

                    mConnection.Column_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(23)]
            public bool IsVisibleColumn_Section
            {
                get
                {
                    return mConnection.IsActive(23);
                }
            }

            #endregion

            #region "Column_Material"

            /// <summary>
            /// Same criteria rules as Column_SectionArticleContent, here for property 24. The
            /// filter admits only steel.
            /// </summary>
            [PropertyArticleItemsValues(24, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] Column_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryColumn_Material.CreateCollection();
                }
                else
                {
                    return Criteria.Length > 1 ? mArticleFactoryColumn_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryColumn_Material.CreateCollection(Criteria[0]);
                }
            }


            /// <summary>
            /// Represents the property of the connection. Represent the column material
            /// </summary>
            [Property(24, "LABEL_SCR_000000A5", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string Column_Material
            {
                get
                {
                    return mConnection.Column_Material;
                }
                set
                {
                    if (mConnection.Column_Material == value)
                        return;

                    mConnection.Column_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(24)]
            public bool IsVisibleColumn_Material
            {
                get
                {
                    return mConnection.IsActive(24);
                }
            }

            #endregion

            #region "Column.SupportOrientation"

            /// <summary>
            /// Represents the property of the connection. Represent the supporting element position
            /// </summary>
            [Property(25, "LABEL_SCR_000000D7", typeof(AISCStrings), OrderIndex = 2, Html = "WebPos", IsLeading = true)]
            public int ColumnOrientation
            {
                get
                {
                    // Exposed as an int so it can be matched against the keys of
                    // ColumnOrientationList. Both sides use the numeric value of the
                    // SupportOrientation member.
                    return Convert.ToInt32(mConnection.ColumnOrientation);
                }
                set
                {
                    // The comparison and the cast below use the same numeric value as the getter.
                    // Choosing the current entry again therefore returns without a notice.
                    if (((int)mConnection.ColumnOrientation) == value)
                        return;

                    // Values are expected to come from ColumnOrientationList, whose keys are the
                    // numeric values of the two SupportOrientation members listed there.
                    mConnection.ColumnOrientation = (SupportOrientation)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(25)]
            public DisplayedKeyValuePair<int>[] ColumnOrientationList
            {
                get
                {
                    // A new array is built on every read. Only two orientations are offered:
                    // column web perpendicular to the face and column flange perpendicular to the
                    // face.
                    return new DisplayedKeyValuePair<int>[]
                                    {
                                    new DisplayedKeyValuePair<int>((int) SupportOrientation.WebPerpendicularToFrontAxis,
                                            AISCStrings.DROPDOWN_JOA_00000082),
                                    new DisplayedKeyValuePair<int>((int) SupportOrientation.WebParallelToFrontAxis,
                                            AISCStrings.DROPDOWN_JOA_00000083)
                                    };
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(25)]
            public bool IsVisibleColumnOrientation
            {
                get
                {
                    return mConnection.IsActive(25);
                }
            }

            #endregion

            #region "ColumnFlangePosition"

            /// <summary>
            /// Represents the property of the connection. Represent the supporting element flange position
            /// </summary>
            [Property(26, "LABEL_SCR_000002A1", typeof(AISCStrings), OrderIndex = 3, Html = "FlangePosition", IsLeading = true)]
            public int SupportingMemberFlangePosition
            {
                get
                {
                    // Same int exposure as ColumnOrientation, here for BuiltUpIFlangePosition.
                    // Keys in SupportingMemberFlangePositionList use the same numeric values.
                    return Convert.ToInt32(mConnection.SupportingMemberFlangePosition);
                }
                set
                {
                    if (((int)mConnection.SupportingMemberFlangePosition) == value)
                        return;

                    // Values are expected to be one of the two keys in
                    // SupportingMemberFlangePositionList, OnLeft or OnRight.
                    mConnection.SupportingMemberFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(26)]
            public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList
            {
                get
                {
                    // The same two entries and strings appear in RightBeamFlangePositionList. Keep
                    // both lists in step if column and beam are to offer the same choices.
                    return new DisplayedKeyValuePair<int>[]
                                    {
                                    new DisplayedKeyValuePair<int>((int) BuiltUpIFlangePosition.Top,
                                            AISCStrings.DROPDOWN_JOA_00000076),
                                    new DisplayedKeyValuePair<int>((int) BuiltUpIFlangePosition.Bottom,
                                            AISCStrings.DROPDOWN_JOA_00000077)
                                    };
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(26)]
            public bool IsVisibleSupportingMemberFlangePosition
            {
                get
                {
                    return mConnection.IsActive(26);
                }
            }

            #endregion

            #region "AgreeColumEnd"

            /// <summary>
            /// Represents the property of the connection. Confirms whether the column is the column end
            /// </summary>
            [Property(27, "LABEL_SCR_000000E9", typeof(AISCStrings), OrderIndex = 4, Html = "columnEnd", IsLeading = true)]
            public bool IsColumnEnd
            {
                get
                {
                    return mConnection.IsColumnEnd;
                }
                set
                {
                    if (mConnection.IsColumnEnd == value)
                        return;

                    mConnection.IsColumnEnd = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(27)]
            public bool IsVisibleIsColumnEnd
            {
                get
                {
                    return mConnection.IsActive(27);
                }
            }

            #endregion
        }

        /// <summary>
        /// Four
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), GroupOrderIndex = 0, PropertyOrderIndex = 2)]
        [PropertyGroup("LABEL_SCR_00000097", typeof(AISCStrings), GroupOrderIndex = 3, PropertyOrderIndex = 6)]
        private partial class GPlateCBB_VM_Zone3 : RegionZoneViewModel
        {
            #region "member"

            /// <summary>
            /// This zone carries two PropertyGroup attributes. The first has the same
            /// LABEL_SCR_00000096 group and GroupOrderIndex 0 as Zone2, with PropertyOrderIndex 2
            /// against Zone2's 4. The second is LABEL_SCR_00000097 with GroupOrderIndex 3.
            /// </summary>
            private readonly IGPlateCBB mConnection;

            private readonly IConnectionDatabase mDatabase;

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRightBeam_Section;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeam_Material;

            #endregion

            /// <summary>
            /// As in Zone2, mDatabase is assigned before the factories, because the constructor
            /// arguments read mDatabase.Sections and mDatabase.Materials at once.
            /// </summary>
            public GPlateCBB_VM_Zone3(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                mArticleFactoryRightBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.IBeam);
                mArticleFactoryRightBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// The array runs from 28 to 34. Any ID in it that is active keeps the zone reporting
            /// data, and an ID left out of it cannot.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Note that the properties must be in the order expected to be seen
                foreach (int lProperty in new int[] { 28, 29, 30,31,32,33,34 })
                {
                    if (mConnection.IsActive(lProperty))
                    {
                        return true;
                    }
                }

                // Nothing is active.
                return false;
            }

            #region "RightBeam_Section"

            /// <summary>
            /// Property 28's pick list uses the same LABEL_SCR_00000275 label as the column section
            /// list. The criteria rules are those of Column_SectionArticleContent: null gives all,
            /// and an empty array throws.
            /// </summary>
            [PropertyArticleItemsValues(28, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] RightBeam_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryRightBeam_Section.CreateCollection();
                }
                else
                {
                    return Criteria.Length > 1 ? mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0]);
                }
            }

            /// <summary>
            /// Represents the property of the connection. Represent the supported element section 
            /// </summary>
            [Property(28, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BeamCBB", IsLeading = true)]
            public string RightBeam_Section
            {
                get
                {
                    return mConnection.RightBeam_Section;
                }
                set
                {
                    // The name is compared by value as for Column_Section. A repeated pick of the
                    // same section sends no notice.
                    if (mConnection.RightBeam_Section == value)
                        return;

                    mConnection.RightBeam_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(28)]
            public bool IsVisibleRightBeam_Section
            {
                get
                {
                    return mConnection.IsActive(28);
                }
            }

            #endregion

            #region "RightBeam_Material"

            /// <summary>
            /// Same criteria rules as the other article lists, for property 29 with steel materials
            /// only.
            /// </summary>
            [PropertyArticleItemsValues(29, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] RightBeam_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryRightBeam_Material.CreateCollection();
                }
                else
                {
                    return Criteria.Length > 1 ? mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0]);
                }
            }

            /// <summary>
            /// Represents the property of the connection. Represent the supported element material 
            /// </summary>
            [Property(29, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string RightBeam_Material
            {
                get
                {
                    return mConnection.RightBeam_Material;
                }
                set
                {
                    if (mConnection.RightBeam_Material == value)
                        return;

                    mConnection.RightBeam_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Represents the Is visible property
            /// </summary>
            [PropertyVisible(29)]
            public bool IsVisibleRightBeam_Material
            {
                get
                {
                    return mConnection.IsActive(29);
                }
            }

            #endregion

            #region "BeamFlangePosition"

            /// <summary>
            /// Represents the property of the connection. Represent the supporting element flange position
            /// </summary>
            [Property(30, "LABEL_SCR_0000029E", typeof(AISCStrings), OrderIndex = 2, Html = "BeamFlangePosition", IsLeading = true)]
            public int RightBeamFlangePosition
            {
                get
                {
                    // The value is the numeric value of the BuiltUpIFlangePosition member. It
                    // matches the keys of RightBeamFlangePositionList because both use the same
                    // conversion.
                    return Convert.ToInt32(mConnection.RightBeamFlangePosition);
                }
                set
                {
                    // The guard compares numeric values, so picking the current flange position
                    // again does not reach the write or the notice.
                    if (((int)mConnection.RightBeamFlangePosition) == value)
                        return;

                    // Values are expected to be one of the two keys offered in
                    // RightBeamFlangePositionList, OnLeft or OnRight.
                    mConnection.RightBeamFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(30)]
            public DisplayedKeyValuePair<int>[] RightBeamFlangePositionList
            {
                get
                {
                    // This list is built fresh on every read, with the same two entries and
                    // strings as SupportingMemberFlangePositionList in Zone2.
                    return new DisplayedKeyValuePair<int>[]
                                    {
                                    new DisplayedKeyValuePair<int>((int) BuiltUpIFlangePosition.Top,
                                            AISCStrings.DROPDOWN_JOA_00000076),
                                    new DisplayedKeyValuePair<int>((int) BuiltUpIFlangePosition.Bottom,
                                            AISCStrings.DROPDOWN_JOA_00000077)
                                    };
                }
            }

            #endregion
        }

        #endregion
    }
}
