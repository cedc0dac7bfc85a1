/*
 * Presents one zone of a connection's input data as property-editor entries: setbacks, the
 * angle-or-plate choice, the bolted-or-welded choice, and the bolt, hole type and slot direction
 * of the directly connected part. It also supplies pick lists of bolts, steel materials, welds,
 * tee sections and angle or channel sections. Each value property reads from and writes to the
 * IGPlateCBB connection in mConnection, and each IsVisible property and IsAnyDataActive ask
 * mConnection.IsActive by property number, so visibility is decided by the connection. The
 * constructor builds every article factory from mDatabase, so it must finish before any
 * ArticleContent method runs.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database, then builds one ArticleCollectionFactory per
            /// pick list. The bolt and weld factories take the whole database collection, while the
            /// material and section factories also pass a predicate that keeps only matching items.
            /// </summary>
            public GPlateCBB_VM_Zone20(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // The connection is stored here because every property getter and setter and every
                // visibility check dereferences it.
                mConnection = Connection;
                // mDatabase has to be assigned before the factories below, since each factory
                // reads its collection from mDatabase and the filter delegates look items up
                // through it.
                mDatabase = Database;
                // Bolt lists are built without a predicate, so every bolt in the database
                // collection is offered.
                mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // The predicate receives an item key, looks it up in mDatabase.Materials and keeps
                // the item only when its material type is steel; the same steel-only test is
                // repeated for each material factory below.
                mArticleFactoryLLBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                {
                    // The delegate reads the mDatabase field each time it runs rather than
                    // capturing the collection, so it uses whatever database the field holds when
                    // filtering happens.
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // Weld lists, like bolt lists, have no predicate; the tie-rod, general and end
                // weld factories are three separate instances over the same weld collection.
                mArticleFactoryLLBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // Only sections whose shape is a tee pass this filter, so the end tee pick list
                // leaves out angles, channels and every other shape.
                mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.Tee;
                });
                mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                mArticleFactoryLLBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
                {
                    // A section passes when its shape is an angle or a channel, and any other
                    // shape, tees included, is left out. The key is looked up a second time only
                    // when the first comparison fails, because || stops at the first true operand.
                    return mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Channel;
                });
                mArticleFactoryLLBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // The claw and splice bolt factories are separate instances over the same bolt
                // collection, so each pick list is built independently of the directly connected
                // bolt list.
                mArticleFactoryLLBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                mArticleFactoryLLBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }

            /// <summary>
            /// Reports whether at least one property number of this zone is active on the
            /// connection, testing the numbers in order and stopping at the first active one.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The list holds every number from 628 to 698 inclusive, 71 values, which covers
                // the numbers used by the property attributes below.
                int[] PropertyNumbers = new int[]
                {
                    628, 629, 630, 631, 632, 633, 634, 635, 636, 637,
                    638, 639, 640, 641, 642, 643, 644, 645, 646, 647,
                    648, 649, 650, 651, 652, 653, 654, 655, 656, 657,
                    658, 659, 660, 661, 662, 663, 664, 665, 666, 667,
                    668, 669, 670, 671, 672, 673, 674, 675, 676, 677,
                    678, 679, 680, 681, 682, 683, 684, 685, 686, 687,
                    688, 689, 690, 691, 692, 693, 694, 695, 696, 697, 698
                };
                // For example, if only 650 is active, 628 through 649 are each checked and found
                // inactive, and the loop returns true on the 23rd number without testing the rest.
                foreach (int bs in PropertyNumbers)
                {
                    if (mConnection.IsActive(bs))
                        return true;
                }
                // Reached only after all 71 numbers have been tested and none is active.
                return false;
            }

            /// <summary>
            /// Setback value for property number 628. The getter passes the connection's value
            /// straight through, so the editor shows exactly what the connection holds.
            /// </summary>
            [PropertyAttribute(628, "LABEL_SCR_0000016A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "Setback", IsLeading = true), QuantitySpecifications("1.0 in")]
            public Quantity LLBrace_s
            {
                get
                {
                    return mConnection.LLBrace_s;
                }

                set
                {
                    // Comparing first means that assigning the same setback again leaves the
                    // connection untouched and raises no notification.
                    if (mConnection.LLBrace_s != value)
                    {
                        mConnection.LLBrace_s = value;
                        // The notification is raised after the connection is updated, so anything
                        // reacting to it reads the new value.
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Visibility of the setback entry comes from the connection's activity test for 628,
            /// the same number as the value property, so the two numbers must be changed together.
            /// </summary>
            [PropertyVisible(628)]
            public bool IsVisibleLLBrace_s
            {
                get
                {
                    return mConnection.IsActive(628);
                }
            }

            /// <summary>
            /// Brace setback for the directly bolted end plate, number 629. Like the setback above,
            /// it is a Quantity passed straight through to the connection with the same
            /// compare-then-notify setter.
            /// </summary>
            [PropertyAttribute(629, "LABEL_SER_0000002E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "BraceSetback"), QuantitySpecifications("0.75 in")]
            public Quantity LLBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback;
                }

                set
                {
                    if (mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback != value)
                    {
                        mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(629)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.IsActive(629);
                }
            }
            /// <summary>
            /// Numbers 630 and 631 are two separate bool properties sharing the Html key CnxType.
            /// Each setter writes only its own flag on the connection, so this class does not tie
            /// the two flags together.
            /// </summary>
            [PropertyAttribute(630, "LABEL_SCR_0000016B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "CnxType")]
            public bool LLBrace_WithAngles
            {
                get
                {
                    return mConnection.LLBrace_WithAngles;
                }

                set
                {
                    if (mConnection.LLBrace_WithAngles != value)
                    {
                        mConnection.LLBrace_WithAngles = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(630)]
            public bool IsVisibleLLBrace_WithAngles
            {
                get
                {
                    return mConnection.IsActive(630);
                }
            }
            /// <summary>
            /// Same pattern as 630: a changed value is written to the connection and then notified,
            /// and an unchanged value is ignored.
            /// </summary>
            [PropertyAttribute(631, "LABEL_SCR_0000016C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "CnxType")]
            public bool LLBrace_WithPlates
            {
                get
                {
                    return mConnection.LLBrace_WithPlates;
                }

                set
                {
                    if (mConnection.LLBrace_WithPlates != value)
                    {
                        mConnection.LLBrace_WithPlates = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(631)]
            public bool IsVisibleLLBrace_WithPlates
            {
                get
                {
                    return mConnection.IsActive(631);
                }
            }
            /// <summary>
            /// The editor works with an int, while the connection stores a ConnectionTypes value;
            /// the getter casts out to int and the setter casts back.
            /// </summary>
            [PropertyAttribute(632, "LABEL_SCR_00000030", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "boltedWeldedDC")]
            public int LLBrace_DC_Welded
            {
                get
                {
                    return ((int)mConnection.LLBrace_DC_Welded);
                }

                set
                {
                    // The comparison uses the int form. If the connection holds 1 and key 2 is
                    // chosen, 2 is cast to ConnectionTypes, stored and notified, while choosing 1
                    // again does nothing.
                    if (((int)mConnection.LLBrace_DC_Welded) != value)
                    {
                        mConnection.LLBrace_DC_Welded = (ConnectionTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Dropdown choices for 632 are keys 1 and 2, each with a localized label; these keys
            /// are the int values the setter casts to ConnectionTypes. A new array is built on
            /// every read.
            /// </summary>
            [PropertyValues(632)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_WeldedList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }

            [PropertyVisible(632)]
            public bool IsVisibleLLBrace_DC_Welded
            {
                get
                {
                    return mConnection.IsActive(632);
                }
            }
            /// <summary>
            /// Bolt name stored as a string on the connection; its choices come from
            /// LLBrace_DC_Bolts_boltArticleContent, which is tagged with the same number, 633.
            /// </summary>
            [PropertyAttribute(633, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "Bolt")]
            public string LLBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.LLBrace_DC_Bolts_bolt;
                }

                set
                {
                    if (mConnection.LLBrace_DC_Bolts_bolt != value)
                    {
                        mConnection.LLBrace_DC_Bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Builds the bolt pick list from the factory made in the constructor, choosing the
            /// CreateCollection overload by how many criteria the editor passes.
            /// </summary>
            [PropertyArticleItemsValues(633, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // A null criteria array asks for the collection without any narrowing.
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // With a single criterion, only the first element is passed on.
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    // With two or more criteria, only the first two are used and any further
                    // elements are ignored.
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            [PropertyVisible(633)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(633);
                }
            }
            /// <summary>
            /// Hole type exposed as an int for the editor and cast to and from HoleTypes on the
            /// connection.
            /// </summary>
            [PropertyAttribute(634, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes")]
            public int LLBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return ((int)mConnection.LLBrace_DC_Bolts_bolt_HT);
                }

                set
                {
                    if (((int)mConnection.LLBrace_DC_Bolts_bolt_HT) != value)
                    {
                        mConnection.LLBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Four hole-type choices keyed 0 to 3; these keys are the values the setter casts to
            /// HoleTypes.
            /// </summary>
            [PropertyValues(634)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(634)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(634);
                }
            }
            /// <summary>
            /// Slot direction for the directly connected bolts, held as SlotDirection on the
            /// connection and exposed as an int.
            /// </summary>
            [PropertyAttribute(635, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes")]
            public int LLBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return ((int)mConnection.LLBrace_DC_Bolts_bolt_VertSlot);
                }

                set
                {
                    if (((int)mConnection.LLBrace_DC_Bolts_bolt_VertSlot) != value)
                    {
                        mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Two slot-direction choices, keys 0 and 1, listed with key 0 first; the setter casts
            /// the chosen key to SlotDirection.
            /// </summary>
            [PropertyValues(635)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            [PropertyVisible(635)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(635);
                }
            }
            /// <summary>
            /// Steel-only material pick list for property 644, built from its filtered factory; the
            /// criteria branching is the same as for the bolt list.
            /// </summary>
            [PropertyArticleItemsValues(644, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Weld pick list for 647; the tie-rod weld factory is its own instance, though it
            /// draws on the same weld collection as 653 and 668.
            /// </summary>
            [PropertyArticleItemsValues(647, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Weld pick list for 653, served by mArticleFactoryLLBrace_DC_Weld without any filter.
            /// </summary>
            [PropertyArticleItemsValues(653, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Steel materials for the end tee connector, property 658, using the steel-only
            /// predicate from the constructor.
            /// </summary>
            [PropertyArticleItemsValues(658, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Tee sections only for property 659, because its factory was built with the tee-shape
            /// predicate.
            /// </summary>
            [PropertyArticleItemsValues(659, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Steel materials for the end plate, property 663.
            /// </summary>
            [PropertyArticleItemsValues(663, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Steel materials for the cover plates, property 665.
            /// </summary>
            [PropertyArticleItemsValues(665, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Welds for property 668 from the end weld factory, with no type filter applied.
            /// </summary>
            [PropertyArticleItemsValues(668, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Property 674 draws from the factory whose filter admits both angles and channels, so
            /// channel sections appear in this list alongside angles.
            /// </summary>
            [PropertyArticleItemsValues(674, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Steel materials for the claw, property 675.
            /// </summary>
            [PropertyArticleItemsValues(675, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Bolts for the claw, property 677, from the claw's own unfiltered bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(677, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Steel materials for the splice, property 686.
            /// </summary>
            [PropertyArticleItemsValues(686, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Splice bolts for property 687. With two criteria, the call passes Criteria[0] and
            /// then Criteria[1] in that order, as every pick-list method here does.
            /// </summary>
            [PropertyArticleItemsValues(687, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LLBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
        }
    }
}
