/*
 * Exposes connection-design values to a property editor through two nested zone view models, both
 * reading and writing straight through to the shared connection object in mConnection. Each
 * editable value is tagged with an index number, and a matching IsVisible property passes that
 * same number to mConnection.IsActive so the editor can show or hide the row. Setters write only
 * when the incoming value differs and then call NotifyPropertiesChanged. The second zone also
 * builds one article collection factory per picklist from the connection database in its
 * constructor, and its ArticleContent methods pass the editor's criteria strings to those
 * factories to produce the choices.
 */
using System;

using LanguageStrings = CSAConnectionDesign.LanguageStrings.CSAStrings;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_DEP_0000004A", typeof(LanguageStrings), 0, 47)]
        private partial class GPlateCBB_VM_Zone20 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The number 578 in this attribute is the key that PropertyVisibleAttribute(578) and
            /// IsActive(578) below also use, so changing it in one place and not the others
            /// detaches the row from its visibility rule. OrderIndex values in this zone rise from
            /// 36 to 47 in declaration order, one per property.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(578,
                "LABEL_DEP_00000150", typeof(LanguageStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_PlateThickness
            {
                // Reads live from the connection on every get, so the view model keeps no copy
                // that could drift from the model.
                get { return mConnection.LLBrace_DC_TieRod_PlateThickness; }
                set
                {
                    // Returning early on an equal value means assigning the same thickness again
                    // writes nothing and raises no change notification.
                    if (mConnection.LLBrace_DC_TieRod_PlateThickness == value)
                        return;

                    // The model is updated before notifying, so any listener that re-reads the
                    // getter during the notification sees the new value.
                    mConnection.LLBrace_DC_TieRod_PlateThickness = value;
                    // Raised without a property name, so the notification is not tied to this one
                    // property.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Pairs with PropertyAttribute(578) above through the shared index, telling the editor
            /// which boolean governs that row.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(578)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateThickness
            {
                // Visibility is not stored here; it is asked of the connection each time, so it
                // follows whatever IsActive(578) currently reports.
                get { return mConnection.IsActive(578); }
            }

            /// <summary>
            /// Index 579 links this setback row to IsVisibleLLBrace_DC_TieRod_Setback below; it
            /// sits at OrderIndex 37, directly after the plate thickness.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(579,
                "LABEL_DEP_0000001E", typeof(LanguageStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("20 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_Setback
            {
                // Same pass-through pattern as the thickness: the value lives only on the
                // connection.
                get { return mConnection.LLBrace_DC_TieRod_Setback; }
                set
                {
                    // Equal values short-circuit here, so no write and no notification happen for
                    // a repeated assignment.
                    if (mConnection.LLBrace_DC_TieRod_Setback == value)
                        return;

                    mConnection.LLBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(579)]
            public bool IsVisibleLLBrace_DC_TieRod_Setback
            {
                // Shown only while the connection reports index 579 as active.
                get { return mConnection.IsActive(579); }
            }

            /// <summary>
            /// Unlike the Quantity rows, this weld value is a plain string and carries no
            /// QuantitySpecificationsAttribute.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(580,
                "LABEL_DEP_00000089", typeof(LanguageStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            public string LLBrace_DC_TieRod_Weld
            {
                get { return mConnection.LLBrace_DC_TieRod_Weld; }
                set
                {
                    // For strings, C# == compares contents, and two nulls compare equal, so
                    // setting null over null returns without notifying.
                    if (mConnection.LLBrace_DC_TieRod_Weld == value)
                        return;

                    mConnection.LLBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(580)]
            public bool IsVisibleLLBrace_DC_TieRod_Weld
            {
                // Visibility for the tie-rod weld string is governed by index 580.
                get { return mConnection.IsActive(580); }
            }

            /// <summary>
            /// Index 581 and label LABEL_DEP_000000C9; the same label is used again by
            /// LLBrace_DC_Weld_Size at index 588, so the two rows share a caption while having
            /// separate values and visibility.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(581,
                "LABEL_DEP_000000C9", typeof(LanguageStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("6 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_WeldSize
            {
                get { return mConnection.LLBrace_DC_TieRod_WeldSize; }
                set
                {
                    // A repeated weld size returns here without touching the connection.
                    if (mConnection.LLBrace_DC_TieRod_WeldSize == value)
                        return;

                    mConnection.LLBrace_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(581)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldSize
            {
                // Row 581 is visible only while IsActive(581) is true.
                get { return mConnection.IsActive(581); }
            }

            /// <summary>
            /// Index 582 at OrderIndex 40 is the weld length for the tie-rod group, the last but
            /// one row sharing Html "TieRodBrace".
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(582,
                "LABEL_SER_00000082", typeof(LanguageStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("200 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.LLBrace_DC_TieRod_WeldLength; }
                set
                {
                    // Early return keeps an unchanged weld length from triggering
                    // NotifyPropertiesChanged.
                    if (mConnection.LLBrace_DC_TieRod_WeldLength == value)
                        return;

                    mConnection.LLBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(582)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive(582); }
            }

            /// <summary>
            /// Index 583 at OrderIndex 41 is the last row whose Html is "TieRodBrace"; the next row
            /// switches to "FlattenedClearance".
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(583,
                "LABEL_SER_00000053", typeof(LanguageStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("5 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.LLBrace_DC_TieRod_WeldClearance; }
                set
                {
                    // Same guard as the other Quantity setters: compare, and leave when equal.
                    if (mConnection.LLBrace_DC_TieRod_WeldClearance == value)
                        return;

                    mConnection.LLBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(583)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.IsActive(583); }
            }

            /// <summary>
            /// Index 584 stands alone under Html "FlattenedClearance" at OrderIndex 42, between the
            /// tie-rod rows and the fillet-weld rows.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(584,
                "LABEL_SER_00000083", typeof(LanguageStrings), OrderIndex = 42, Html = "FlattenedClearance", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("20 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_FlattenedEndClearance
            {
                get { return mConnection.LLBrace_FlattenedEndClearance; }
                set
                {
                    // An unchanged clearance returns without writing to the connection.
                    if (mConnection.LLBrace_FlattenedEndClearance == value)
                        return;

                    mConnection.LLBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(584)]
            public bool IsVisibleLLBrace_FlattenedEndClearance
            {
                // Visibility of the flattened-end clearance follows IsActive(584).
                get { return mConnection.IsActive(584); }
            }

            /// <summary>
            /// Indices 585 through 588 form the run whose Html is "FilletWeldsCSA", at OrderIndex
            /// 43 to 46.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(585,
                "LABEL_SER_0000005C", typeof(LanguageStrings), OrderIndex = 43, Html = "FilletWeldsCSA", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("200 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Toe_L
            {
                get { return mConnection.LLBrace_DC_Toe_L; }
                set
                {
                    // Setting the same toe length again writes nothing.
                    if (mConnection.LLBrace_DC_Toe_L == value)
                        return;

                    mConnection.LLBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(585)]
            public bool IsVisibleLLBrace_DC_Toe_L
            {
                get { return mConnection.IsActive(585); }
            }

            /// <summary>
            /// Heel length uses index 586, one after the toe length, and follows the same compare,
            /// assign, notify sequence.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(586,
                "LABEL_SER_0000005D", typeof(LanguageStrings), OrderIndex = 44, Html = "FilletWeldsCSA", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("200 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Heel_L
            {
                get { return mConnection.LLBrace_DC_Heel_L; }
                set
                {
                    // Equal heel lengths return here with no notification.
                    if (mConnection.LLBrace_DC_Heel_L == value)
                        return;

                    mConnection.LLBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(586)]
            public bool IsVisibleLLBrace_DC_Heel_L
            {
                get { return mConnection.IsActive(586); }
            }

            /// <summary>
            /// A second string-valued weld in this zone, at index 587, without a
            /// QuantitySpecificationsAttribute.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(587,
                "LABEL_SER_0000005E", typeof(LanguageStrings), OrderIndex = 45, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LLBrace_DC_Weld
            {
                get { return mConnection.LLBrace_DC_Weld; }
                set
                {
                    // String comparison is by contents, so re-entering identical text returns
                    // here.
                    if (mConnection.LLBrace_DC_Weld == value)
                        return;

                    mConnection.LLBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(587)]
            public bool IsVisibleLLBrace_DC_Weld
            {
                get { return mConnection.IsActive(587); }
            }

            /// <summary>
            /// Index 588 is the size paired with the fillet weld above and reuses the caption of
            /// index 581.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(588,
                "LABEL_DEP_000000C9", typeof(LanguageStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("6 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Weld_Size
            {
                get { return mConnection.LLBrace_DC_Weld_Size; }
                set
                {
                    // An unchanged size returns without writing or notifying.
                    if (mConnection.LLBrace_DC_Weld_Size == value)
                        return;

                    mConnection.LLBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(588)]
            public bool IsVisibleLLBrace_DC_Weld_Size
            {
                get { return mConnection.IsActive(588); }
            }

            /// <summary>
            /// Index 589 at OrderIndex 47 is the last row of this zone; the next zone's indices
            /// begin at 590.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(589,
                "LABEL_SER_0000005F", typeof(LanguageStrings), OrderIndex = 47, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("25 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_s
            {
                get { return mConnection.LLBrace_DC_s; }
                set
                {
                    // Equal values return early, as in every setter of this zone.
                    if (mConnection.LLBrace_DC_s == value)
                        return;

                    mConnection.LLBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(589)]
            public bool IsVisibleLLBrace_DC_s
            {
                // Row 589 is shown only while the connection reports it active.
                get { return mConnection.IsActive(589); }
            }
        }

        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_DEP_0000004A", typeof(LanguageStrings), 0, 1)]
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_MAR_00000001", typeof(LanguageStrings), 2, 16)]
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_SER_0000006F", typeof(LanguageStrings), 17, 18)]
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_SER_00000070", typeof(LanguageStrings), 19, 22)]
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_SER_00000069", typeof(LanguageStrings), 23, 35)]
        [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_SER_00000071", typeof(LanguageStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone21 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Readonly and assigned once in the constructor, so every property and the
            /// IsAnyDataActive check in this zone always talk to the same connection object.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Kept so the filter lambdas built in the constructor can look up materials and
            /// sections by key each time they run.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
            /// <summary>
            /// One factory per picklist, created in the constructor and reused on every
            /// ArticleContent call; the name suffix matches the ArticleContent method that uses it.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLColCnx_SP_Material;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLLColCnx_SP_BP_bolts_bolt;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLColCnx_SP_SP_welds_Weld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLColCnx_DW_BP_welds_Weld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLLColCnx_CA_Angle;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLColCnx_CA_Material;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLLColCnx_CA_SP_bolts_bolt;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLColCnx_CA_SP_welds_Weld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLLColCnx_CA_BP_bolts_bolt;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLColCnx_CA_BP_welds_Weld;

            /// <summary>
            /// Builds all ten article factories eagerly, so each ArticleContent method can call its
            /// factory without a null check.
            /// </summary>
            public GPlateCBB_VM_Zone21(CSAConnectionDesign.Connections.IGPlateCBB Connection,
                ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The predicate receives an item key and looks it up in mDatabase.Materials on
                // every call, accepting only materials whose MaterialType is Steel.
                mArticleFactoryLLColCnx_SP_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
                // Passes null in place of a predicate, unlike the material and angle factories,
                // which pass lambdas.
                mArticleFactoryLLColCnx_SP_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                // Separate weld factories are built for each weld picklist even though they share
                // mDatabase.Welds and all pass null.
                mArticleFactoryLLColCnx_SP_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLColCnx_DW_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                // Looks up each candidate key in mDatabase.Sections and accepts it only when its
                // Shape is Angle.
                mArticleFactoryLLColCnx_CA_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (string Item) => { return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Angle || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Angle; });
                // Same Steel-only predicate as the first material factory, built as its own
                // instance for the second material picklist.
                mArticleFactoryLLColCnx_CA_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
                mArticleFactoryLLColCnx_CA_SP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLColCnx_CA_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLColCnx_CA_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLColCnx_CA_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Tells the caller whether any value in this zone is active, by checking each index of
            /// the zone against the connection until one answers true.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Indices 590 through 638 inclusive, 49 values; an index added to this zone must
                // also be added here, or this check will not count it as active data.
                int[] lDataIndices = { 
                    590, 591, 592, 593, 594, 595, 596, 597, 598, 599, 
                    600, 601, 602, 603, 604, 605, 606, 607, 608, 609, 
                    610, 611, 612, 613, 614, 615, 616, 617, 618, 619, 
                    620, 621, 622, 623, 624, 625, 626, 627, 628, 629, 
                    630, 631, 632, 633, 634, 635, 636, 637, 638
                };

                // Stops at the first active index: if 590 is inactive and 591 is active, the loop
                // makes two IsActive calls and returns true.
                foreach (int lIndex in lDataIndices)
                    if (mConnection.IsActive(lIndex))
                        return true;
                // Reached only when all 49 indices report inactive.
                return false;
            }

            /// <summary>
            /// The editor sees the connector type as an int, while the connection stores a
            /// GussetConnectorType enum.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(590,
                "LABEL_MAR_00000024", typeof(LanguageStrings), OrderIndex = 0, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
            public int LLColCnx_ClipType
            {
                // Convert.ToInt32 on the enum returns its underlying numeric value, so the editor
                // reads the member's number.
                get { return Convert.ToInt32(mConnection.LLColCnx_ClipType); }
                set
                {
                    // Casting the stored enum to int lets it be compared with the incoming number;
                    // an equal number returns without writing.
                    if ((int)mConnection.LLColCnx_ClipType == value)
                        return;

                    // A C# cast from int to an enum does not check range, so any int the editor
                    // sends is stored as given, even one that matches no named member.
                    mConnection.LLColCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the picklist for index 593 from the steel-only material factory.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(593,
                "LABEL_DEP_0000004D", typeof(LanguageStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Null criteria ask for the whole collection; two or more strings pass only the
                // first two, so with Criteria {"A","B","C"} the third is ignored; exactly one
                // string passes that one. An empty array reaches Criteria[0] and throws
                // IndexOutOfRangeException, so callers pass either null or at least one element.
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bolt choices for index 594, drawn from mDatabase.Bolts with no predicate.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(594,
                "LABEL_DEP_00000030", typeof(LanguageStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Weld choices for index 604; the criteria branching matches the material method
            /// above.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(604,
                "LABEL_DEP_00000051", typeof(LanguageStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Weld choices for index 607 come from their own factory instance, separate from the
            /// one used for index 604.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(607,
                "LABEL_DEP_00000051", typeof(LanguageStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Picklist for index 609, limited to angle sections by the predicate built in the
            /// constructor.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(609,
                "LABEL_DEP_0000004C", typeof(LanguageStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Material choices for index 610, also limited to steel.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(610,
                "LABEL_DEP_0000004D", typeof(LanguageStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bolt choices for index 615, from their own bolt factory.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(615,
                "LABEL_DEP_00000030", typeof(LanguageStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Weld choices for index 624 follow the same null, one-string and two-string handling.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(624,
                "LABEL_DEP_00000051", typeof(LanguageStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bolt choices for index 627; the third of the three bolt factories.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(627,
                "LABEL_DEP_00000030", typeof(LanguageStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Weld choices for index 636, the highest index served by an ArticleContent method in
            /// this zone.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValuesAttribute(636,
                "LABEL_DEP_00000051", typeof(LanguageStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] LLColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // A single-element criteria array reaches this branch and is passed as the only
                // filter string.
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length > 1)
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                else
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
            }
        }
    }
}
