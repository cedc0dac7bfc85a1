/*
 * Presents the settings of a gusset-plate connection held in an IGPlateCBB as property-editor view
 * models, split into four zones: member presence toggles, the column, the right beam and the left
 * beam. Each property carries a numeric identifier that is repeated on its Property,
 * PropertyVisible, PropertyValues or PropertyArticleItemsValues attributes and passed to
 * mConnection.IsActive, so one number ties a value to its visibility, choices and pick list.
 * Setters write straight through to the connection and raise NotifyPropertiesChanged only when the
 * value really changes. Zones 2 to 4 build filtered section and material factories in their
 * constructors that later fill pick lists. Each of those zones reports through IsAnyDataActive
 * whether any of its identifiers (17–21, 22–24, 25–27) is active.
 */
namespace CSAConnectionDesignVM.Connections
{
    using System;
    using General.Core;
    using Bentley.LorneRia.DesktopControls.PropertyEditor;
    using ConnectionDesignFworkVM = ConnectionDesignFrameworkVM;
    using ConnectionDesignFwork = ConnectionDesignFramework;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFrameworkVM.Database;
    using ConnectionDesignFramework.Framework;
    using SteelFrameConnectionElements;
    using CSAConnectionDesign.LanguageStrings;

    public partial class GPlateCBB_VM : ConnectionDesignFworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone1 : ConnectionDesignFworkVM.RegionZoneViewModel
        {
            #region IDP Implementation - Beams

            /// <summary>
            /// Identifier 9 links this toggle to IsVisibleHasRightBeam via PropertyVisible(9) and
            /// to mConnection.IsActive(9); a new property in this zone needs an unused number
            /// placed on every one of its attributes. OrderIndex runs 0 to 7 across this zone's
            /// properties.
            /// </summary>
            [Property(9, "LABEL_DEP_00000012", typeof(CSAStrings), OrderIndex = 0, IsLeading = true, Html = "GussetCBBMembers")]
            public bool HasRightBeam
            {
                // Reads come straight from mConnection, the connection this zone edits, so the
                // editor always shows the connection's current state rather than a cached copy.
                get { return mConnection.HasRightBeam; }
                set
                {
                    // The early return keeps repeated writes of the same value from raising change
                    // notifications; the notification comes after the write so anything it
                    // refreshes sees the new value.
                    if (mConnection.HasRightBeam == value) return;
                    mConnection.HasRightBeam = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility follows only the connection's activity flag for identifier 9, not the
            /// toggle's own value, so a hidden toggle can still be true.
            /// </summary>
            [PropertyVisible(9)]
            public bool IsVisibleHasRightBeam
            {
                get { return mConnection.IsActive(9); }
            }

            /// <summary>
            /// Same pattern as HasRightBeam under identifier 10; OrderIndex 1 places it directly
            /// after the right-beam toggle.
            /// </summary>
            [Property(10, "LABEL_DEP_00000013", typeof(CSAStrings), OrderIndex = 1, IsLeading = true, Html = "GussetCBBMembers")]
            public bool HasLeftBeam
            {
                get { return mConnection.HasLeftBeam; }
                set
                {
                    // Unchanged values return without notifying, as in every setter in this
                    // document.
                    if (mConnection.HasLeftBeam == value) return;
                    mConnection.HasLeftBeam = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(10)]
            public bool IsVisibleHasLeftBeam
            {
                // Activity for identifier 10 is decided by the connection, so showing or hiding
                // this toggle needs no change here.
                get { return mConnection.IsActive(10); }
            }

            #endregion

            #region IDP Implementation - Braces

            /// <summary>
            /// The four brace toggles use identifiers 11 to 14 and OrderIndex 2 to 5, continuing
            /// the sequence after the two beam toggles.
            /// </summary>
            [Property(11, "LABEL_SER_0000000A", typeof(CSAStrings), OrderIndex = 2, IsLeading = true, Html = "GussetCBBMembers")]
            public bool HasURBrace
            {
                get { return mConnection.HasURBrace; }
                set
                {
                    // Writing the flag and then notifying is the only side effect; any rules about
                    // which braces may coexist live in the connection, not here.
                    if (mConnection.HasURBrace == value) return;
                    mConnection.HasURBrace = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(11)]
            public bool IsVisibleHasURBrace
            {
                // Shown only while the connection reports identifier 11 active.
                get { return mConnection.IsActive(11); }
            }

            /// <summary>
            /// Identifier 12 and OrderIndex 3; same write-then-notify setter as the other brace
            /// toggles.
            /// </summary>
            [Property(12, "LABEL_SER_0000000B", typeof(CSAStrings), OrderIndex = 3, IsLeading = true, Html = "GussetCBBMembers")]
            public bool HasULBrace
            {
                get { return mConnection.HasULBrace; }
                set
                {
                    if (mConnection.HasULBrace == value) return;
                    mConnection.HasULBrace = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(12)]
            public bool IsVisibleHasULBrace
            {
                // Shown only while the connection reports identifier 12 active.
                get { return mConnection.IsActive(12); }
            }

            /// <summary>
            /// Identifier 13 and OrderIndex 4.
            /// </summary>
            [Property(13, "LABEL_SER_0000000C", typeof(CSAStrings), OrderIndex = 4, IsLeading = true, Html = "GussetCBBMembers")]
            public bool HasLLBrace
            {
                get { return mConnection.HasLLBrace; }
                set
                {
                    if (mConnection.HasLLBrace == value) return;
                    mConnection.HasLLBrace = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(13)]
            public bool IsVisibleHasLLBrace
            {
                // Shown only while the connection reports identifier 13 active.
                get { return mConnection.IsActive(13); }
            }

            /// <summary>
            /// Identifier 14 and OrderIndex 5, the last of the six member toggles that share the
            /// GussetCBBMembers help page.
            /// </summary>
            [Property(14, "LABEL_SER_0000000D", typeof(CSAStrings), OrderIndex = 5, IsLeading = true, Html = "GussetCBBMembers")]
            public bool HasLRBrace
            {
                get { return mConnection.HasLRBrace; }
                set
                {
                    if (mConnection.HasLRBrace == value) return;
                    mConnection.HasLRBrace = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(14)]
            public bool IsVisibleHasLRBrace
            {
                // Shown only while the connection reports identifier 14 active.
                get { return mConnection.IsActive(14); }
            }

            #endregion


            /// <summary>
            /// Unlike the six member toggles above, this property and the next have IsLeading set
            /// to false and identifiers 15 and 16.
            /// </summary>
            [Property(15, "LABEL_SER_0000000E", typeof(CSAStrings), OrderIndex = 6, IsLeading = false, Html = "AlignBeamsEN")]
            public bool AlignBeams
            {
                get { return mConnection.AlignBeams; }
                set
                {
                    // Skips the write and the notification when the checkbox is set to its current
                    // value.
                    if (mConnection.AlignBeams == value) return;
                    mConnection.AlignBeams = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(15)]
            public bool IsVisibleAlignBeams
            {
                // Shown only while the connection reports identifier 15 active.
                get { return mConnection.IsActive(15); }
            }

            /// <summary>
            /// Identifier 16 and OrderIndex 7, the last property of this zone; it has no Html help
            /// key.
            /// </summary>
            [Property(16, "LABEL_SER_0000000F", typeof(CSAStrings), OrderIndex = 7, IsLeading = false)]
            public bool GussetCleatAssembly
            {
                get { return mConnection.GussetCleatAssembly; }
                set
                {
                    // Skips the write and the notification when the checkbox is set to its current
                    // value.
                    if (mConnection.GussetCleatAssembly == value) return;
                    mConnection.GussetCleatAssembly = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(16)]
            public bool IsVisibleGussetCleatAssembly
            {
                // Shown only while the connection reports identifier 16 active.
                get { return mConnection.IsActive(16); }
            }
        }

        /// <summary>
        /// Column zone with identifiers 17 to 21; it keeps its own connection and database
        /// references, set once in the constructor.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 4)]
        private class GPlateCBB_VM_Zone2 : ConnectionDesignFworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The connection whose column values this zone reads and writes; readonly, so the zone
            /// stays bound to one connection for its lifetime.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Kept because the filter delegates built in the constructor index the database by
            /// name each time they run, not only during construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region Column Article Factory Fields

            /// <summary>
            /// Built once in the constructor and reused by every Column_SectionArticleContent call.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryColumn_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumn_Material;

            #endregion

            /// <summary>
            /// Both factories must be created here, before any ArticleContent method runs, since
            /// those methods call them without null checks.
            /// </summary>
            public GPlateCBB_VM_Zone2(CSAConnectionDesign.Connections.IGPlateCBB Connection,
                IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Create Infrastructure for Column
                mArticleFactoryColumn_Section = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections, 
                    delegate(string Item) 
                    {
                        // A section name passes only when the database entry with that name has
                        // the IBeam shape; the lookup happens on every call, so later database
                        // changes are reflected.
                        return mDatabase.Sections[Item].Shape == SectionShapes.IBeam||
                               mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
                               mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
                    });
                // Column materials are limited to entries whose MaterialType is Steel.
                mArticleFactoryColumn_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

            }

            /// <summary>
            /// Scans identifiers 17 to 21 in order and returns true at the first one the connection
            /// reports active; false only when all five are inactive. For example, with only 20
            /// active the loop checks 17, 18 and 19, then returns true at 20.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int identifier in new int[] 
                { 17, 18, 19, 20, 21 })
                {
                    if (mConnection.IsActive(identifier)) return true;
                }

                return false;
            }

            #region Column IDP Implementation

            /// <summary>
            /// Identifier 17 pairs this pick-list provider with Column_Section below, so the list
            /// it returns supplies that property's choices.
            /// </summary>
            [PropertyArticleItemsValues(17, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] Column_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria asks for the unfiltered collection; a one-element array passes
                // its single criterion; a longer array passes only its first two, so {"a", "b",
                // "c"} becomes CreateCollection("a", "b").
                if (Criteria == null) return mArticleFactoryColumn_Section.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryColumn_Section.CreateCollection(Criteria[0]);
                return mArticleFactoryColumn_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The stored value is a section name string, matched against names offered by
            /// Column_SectionArticleContent.
            /// </summary>
            [Property(17, "LABEL_SER_00000010", typeof(CSAStrings), OrderIndex = 0, 
                IsLeading = true, Html = "ColumnCBB")]
            public string Column_Section
            {
                get { return mConnection.Column_Section; }
                set
                {
                    // String equality is by value, so choosing the same section name again causes
                    // no write or notification.
                    if (mConnection.Column_Section == value) return;
                    mConnection.Column_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(17)]
            public bool IsVisibleColumn_Section
            {
                // Shown only while the connection reports identifier 17 active.
                get { return mConnection.IsActive(17); }
            }

            /// <summary>
            /// Same Criteria handling as the section list, but over the steel-only material factory
            /// and tied to identifier 18.
            /// </summary>
            [PropertyArticleItemsValues(18, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] Column_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryColumn_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryColumn_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryColumn_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The stored value is a material name string chosen from
            /// Column_MaterialArticleContent.
            /// </summary>
            [Property(18, "LABEL_SER_00000011", typeof(CSAStrings), OrderIndex = 1, 
                IsLeading = true, Html = "MaterialCSA")]
            public string Column_Material
            {
                get { return mConnection.Column_Material; }
                set
                {
                    // Choosing the material already set returns without writing or notifying.
                    if (mConnection.Column_Material == value) return;
                    mConnection.Column_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(18)]
            public bool IsVisibleColumn_Material
            {
                // Shown only while the connection reports identifier 18 active.
                get { return mConnection.IsActive(18); }
            }


            /// <summary>
            /// The editor handles this enum as an int whose valid keys come from
            /// ColumnOrientationList under the same identifier 19.
            /// </summary>
            [Property(19, "LABEL_SER_00000012", typeof(CSAStrings), OrderIndex = 2, 
                IsLeading = true, Html = "WebPosEN")]
            public int ColumnOrientation
            {
                // Converting the SupportOrientation value to int lets the editor match it against
                // the integer keys of the dropdown.
                get { return Convert.ToInt32(mConnection.ColumnOrientation); }
                set
                {
                    // The comparison is made on the int form; only a differing key is cast back to
                    // SupportOrientation and stored.
                    if ((int)mConnection.ColumnOrientation == value) return;
                    mConnection.ColumnOrientation = (SupportOrientation)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(19)]
            public DisplayedKeyValuePair<int>[] ColumnOrientationList
            {
                get
                {
                    // A new array is built on each read; its keys 0 and 1 are cast directly to
                    // SupportOrientation by the setter, so picking the second entry stores
                    // (SupportOrientation)1.
                    return new DisplayedKeyValuePair<int>[]
                    {                        
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }

            [PropertyVisible(19)]
            public bool IsVisibleColumnOrientation
            {
                // Shown only while the connection reports identifier 19 active.
                get { return mConnection.IsActive(19); }
            }

            /// <summary>
            /// Plain boolean with identifier 20, written straight to the connection.
            /// </summary>
            [Property(20, "LABEL_DEP_00000026", typeof(CSAStrings), OrderIndex = 3, 
                IsLeading = true, Html = "ColumnEndCSA")]
            public bool IsColumnEnd
            {
                get { return mConnection.IsColumnEnd; }
                set
                {
                    // Skips the write and the notification when the checkbox is set to its current
                    // value.
                    if (mConnection.IsColumnEnd == value) return;
                    mConnection.IsColumnEnd = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(20)]
            public bool IsVisibleIsColumnEnd
            {
                // Shown only while the connection reports identifier 20 active.
                get { return mConnection.IsActive(20); }
            }

            /// <summary>
            /// Stored as BuiltUpIFlangePosition and exposed as int, with choices from
            /// SupportingMemberFlangePositionList under identifier 21.
            /// </summary>
            [Property(21, "LABEL_SER_00000013", typeof(CSAStrings), OrderIndex = 4, 
                IsLeading = true, Html = "FlangePosition")]
            public int SupportingMemberFlangePosition
            {
                get { return Convert.ToInt32(mConnection.SupportingMemberFlangePosition); }
                set
                {
                    // Only a key differing from the current one is cast to BuiltUpIFlangePosition
                    // and written.
                    if ((int)mConnection.SupportingMemberFlangePosition == value) return;
                    mConnection.SupportingMemberFlangePosition = (BuiltUpIFlangePosition)value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(21)]
            public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList
            {
                get
                {
                    // The keys start at 1, not 0; selecting the second entry passes 2, which the
                    // setter stores as (BuiltUpIFlangePosition)2.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000007),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_00000008)
                        
                    };
                }
            }

            [PropertyVisible(21)]
            public bool IsVisibleSupportingMemberFlangePosition
            {
                // Shown only while the connection reports identifier 21 active.
                get { return mConnection.IsActive(21); }
            }
            #endregion
        }


        /// <summary>
        /// Right-beam zone with identifiers 22 to 24; it mirrors the column zone but with a
        /// single-shape section filter and a flange-position choice.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 2)]
        private class GPlateCBB_VM_Zone3 : ConnectionDesignFworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The connection whose right-beam values this zone edits; fixed at construction.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Read by the filter delegates on each call, not copied at construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region Right Beam Article Factory Fields

            /// <summary>
            /// Created once in the constructor and used by RightBeam_SectionArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRightBeam_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeam_Material;

            #endregion

            public GPlateCBB_VM_Zone3(CSAConnectionDesign.Connections.IGPlateCBB Connection,
                IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Create Infrastructure for Right Beam
                mArticleFactoryRightBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections,
                    delegate(string Item)
                    {
                        // Only database sections whose shape is IBeam are offered for the right
                        // beam.
                        return mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
                    });
                mArticleFactoryRightBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            }

            /// <summary>
            /// Returns true as soon as any of identifiers 22, 23 or 24 is active, otherwise false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int identifier in new int[] 
                { 22, 23, 24 })
                {
                    if (mConnection.IsActive(identifier)) return true;
                }

                return false;
            }

            #region Right Beam IDP Implementation

            /// <summary>
            /// Identifier 22 ties this pick list to RightBeam_Section.
            /// </summary>
            [PropertyArticleItemsValues(22, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] RightBeam_SectionArticleContent(string[] Criteria)
            {
                // Null gives the unfiltered list, one element one criterion, and two or more
                // elements only the first two criteria.
                if (Criteria == null) return mArticleFactoryRightBeam_Section.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0]);
                return mArticleFactoryRightBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Holds the chosen section name from the IBeam-only list.
            /// </summary>
            [Property(22, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, 
                IsLeading = true, Html = "BeamCBB")]
            public string RightBeam_Section
            {
                get { return mConnection.RightBeam_Section; }
                set
                {
                    // Unchanged names return early without notifying.
                    if (mConnection.RightBeam_Section == value) return;
                    mConnection.RightBeam_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(22)]
            public bool IsVisibleRightBeam_Section
            {
                // Shown only while the connection reports identifier 22 active.
                get { return mConnection.IsActive(22); }
            }

            /// <summary>
            /// Identifier 23 ties this steel-only material list to RightBeam_Material.
            /// </summary>
            [PropertyArticleItemsValues(23, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] RightBeam_MaterialArticleContent(string[] Criteria)
            {
                // Same null, single and two-criterion dispatch as the section list.
                if (Criteria == null) return mArticleFactoryRightBeam_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryRightBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [Property(23, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, 
                IsLeading = true, Html = "MaterialCSA")]
            public string RightBeam_Material
            {
                get { return mConnection.RightBeam_Material; }
                set
                {
                    // Unchanged material names return early without notifying.
                    if (mConnection.RightBeam_Material == value) return;
                    mConnection.RightBeam_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(23)]
            public bool IsVisibleRightBeam_Material
            {
                // Shown only while the connection reports identifier 23 active.
                get { return mConnection.IsActive(23); }
            }

            /// <summary>
            /// Exposes the right beam's BuiltUpIFlangePosition as int, with choices 1 and 2 from
            /// RightBeamFlangePositionList under identifier 24.
            /// </summary>
            [Property(24, "LABEL_SER_00000014", typeof(CSAStrings), OrderIndex = 2, 
                IsLeading = true, Html = "FlangeRotation")]
            public int RightBeamFlangePosition
            {
                get { return Convert.ToInt32(mConnection.RightBeamFlangePosition); }
                set
                {
                    // The int key is compared first and cast to BuiltUpIFlangePosition only when
                    // it differs.
                    if ((int)mConnection.RightBeamFlangePosition == value) return;
                    mConnection.RightBeamFlangePosition = (BuiltUpIFlangePosition)value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(24)]
            public DisplayedKeyValuePair<int>[] RightBeamFlangePositionList
            {
                get
                {
                    // Uses the same two keys and labels as the column's flange list, so key 2
                    // stores (BuiltUpIFlangePosition)2 for the right beam.
                    return new DisplayedKeyValuePair<int>[]
                    {new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000007),
                       new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_00000008)
                        
                    };
                }
            }

            [PropertyVisible(24)]
            public bool IsVisibleRightBeamFlangePosition
            {
                // Shown only while the connection reports identifier 24 active.
                get { return mConnection.IsActive(24); }
            }

            #endregion IDP Implementation


        }


        /// <summary>
        /// Left-beam zone with identifiers 25 to 27, matching the right-beam zone member for member
        /// with the left-side connection values.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 2)]
        private class GPlateCBB_VM_Zone4 : ConnectionDesignFworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The connection whose left-beam values this zone edits; fixed at construction.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Read by the filter delegates on each call, not copied at construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            #region Left Beam Article Factory Fields

            /// <summary>
            /// Created once in the constructor and used by LeftBeam_SectionArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeam_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeam_Material;

            #endregion

            public GPlateCBB_VM_Zone4(CSAConnectionDesign.Connections.IGPlateCBB Connection,
                IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Create Infrastructure for Left Beam
                mArticleFactoryLeftBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections,
                    delegate(string Item)
                    {
                        // Only database sections whose shape is IBeam are offered for the left
                        // beam.
                        return mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
                    });
                mArticleFactoryLeftBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            }

            /// <summary>
            /// Returns true as soon as any of identifiers 25, 26 or 27 is active, otherwise false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int identifier in new int[] 
                { 25,26,27})
                {
                    if (mConnection.IsActive(identifier)) return true;
                }

                return false;
            }

            #region Left Beam IDP Implementation

            /// <summary>
            /// Identifier 25 ties this pick list to LeftBeam_Section.
            /// </summary>
            [PropertyArticleItemsValues(25, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] LeftBeam_SectionArticleContent(string[] Criteria)
            {
                // Null gives the unfiltered list, one element one criterion, and two or more
                // elements only the first two criteria.
                if (Criteria == null) return mArticleFactoryLeftBeam_Section.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0]);
                return mArticleFactoryLeftBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            [Property(25, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, 
                IsLeading = true, Html = "BeamCBB")]
            public string LeftBeam_Section
            {
                get { return mConnection.LeftBeam_Section; }
                set
                {
                    // Unchanged names return early without notifying.
                    if (mConnection.LeftBeam_Section == value) return;
                    mConnection.LeftBeam_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(25)]
            public bool IsVisibleLeftBeam_Section
            {
                // Shown only while the connection reports identifier 25 active.
                get { return mConnection.IsActive(25); }
            }

            /// <summary>
            /// Identifier 26 ties this steel-only material list to LeftBeam_Material.
            /// </summary>
            [PropertyArticleItemsValues(26, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LeftBeam_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLeftBeam_Material.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [Property(26, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, 
                IsLeading = true, Html = "MaterialCSA")]
            public string LeftBeam_Material
            {
                get { return mConnection.LeftBeam_Material; }
                set
                {
                    // Unchanged material names return early without notifying.
                    if (mConnection.LeftBeam_Material == value) return;
                    mConnection.LeftBeam_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(26)]
            public bool IsVisibleLeftBeam_Material
            {
                // Shown only while the connection reports identifier 26 active.
                get { return mConnection.IsActive(26); }
            }

            /// <summary>
            /// Exposes the left beam's BuiltUpIFlangePosition as int, with choices from
            /// LeftBeamFlangePositionList under identifier 27.
            /// </summary>
            [Property(27, "LABEL_SER_00000014", typeof(CSAStrings), OrderIndex = 2, 
                IsLeading = true, Html = "FlangeRotation")]
            public int LeftBeamFlangePosition
            {
                get { return Convert.ToInt32(mConnection.LeftBeamFlangePosition); }
                set
                {
                    // The int key is compared first and cast to BuiltUpIFlangePosition only when
                    // it differs.
                    if ((int)mConnection.LeftBeamFlangePosition == value) return;
                    mConnection.LeftBeamFlangePosition = (BuiltUpIFlangePosition)value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(27)]
            public DisplayedKeyValuePair<int>[] LeftBeamFlangePositionList
            {
                get
                {
                    // Keys 1 and 2 with the same labels as the other flange lists; a new array is
                    // returned on every read.
                    return new DisplayedKeyValuePair<int>[]
                    {new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000007),
                       new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_00000008)
                        
                    };
                }
            }

            [PropertyVisible(27)]
            public bool IsVisibleLeftBeamFlangePosition
            {
                // Shown only while the connection reports identifier 27 active.
                get { return mConnection.IsActive(27); }
            }

            #endregion IDP Implementation
        }


    }
}
