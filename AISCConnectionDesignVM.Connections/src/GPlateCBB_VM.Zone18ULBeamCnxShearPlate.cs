/*
 * Exposes one zone of a steel gusset plate connection to a property editor: the clip type choice,
 * the setback, and the single plate's thickness, material, bolt, hole and slot settings, bolt
 * rows, columns and spacing. Every property reads and writes straight through to the IGPlateCBB
 * connection passed to the constructor. Each setter calls NotifyPropertiesChanged only when the
 * value actually changes. Visibility getters and IsAnyDataActive pass the connection's IsActive
 * the same integer ids used in the Property attributes, so that id ties a value to its dropdown
 * list, its visibility and its article list. Article lists for materials, bolts, welds and angle
 * sections come from ArticleCollectionFactory instances built once in the constructor over the
 * database's collections.
 */
using System;
using Bentley.Structural.Units;

using General.Core;

using Bentley.LorneRia.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{

#pragma warning disable
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {


            #region Fields

            /// <summary>
            /// Source of the Materials, Bolts, Welds and Sections collections that the factories
            /// read; it is kept so the filter lambdas can look items up by key.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
            /// <summary>
            /// The connection model that holds all values; every getter, setter and IsActive check
            /// goes through it, and this class keeps no copy of the values.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// One factory per article list property; the single plate and clip angle material
            /// lists each get their own factory even though both use the same steel filter.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBeamCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_SP_SP_welds_Weld;
            /// <summary>
            /// The four weld factories are separate instances, though all of them read
            /// mDatabase.Welds.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// Section list for the clip angle choice; unlike the bolt and weld factories, it
            /// carries a shape filter.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBeamCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBeamCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_CA_BP_welds_Weld;

            #endregion

            #region Constructors

            /// <summary>
            /// Stores the connection and database, then builds every article factory. Database must
            /// not be null, because its collections are read right here. Connection is only stored,
            /// so a null one throws NullReferenceException on the first property access instead.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Database is validated by db calling expression.")]
            public GPlateCBB_VM_Zone18(IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                // mDatabase must be set before the factories below, because their collection
                // arguments and filter lambdas read it.
                mDatabase = Database;

                // The lambda receives an item key and indexes mDatabase.Materials with it; only
                // materials whose MaterialType is Steel pass.
                mArticleFactoryULBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Bolt and weld factories take no filter, so their lists offer every bolt or weld
                // in the database.
                mArticleFactoryULBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryULBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // The clip angle list accepts only sections whose shape is Angle. Every
                // other shape is filtered out.
                mArticleFactoryULBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle);
                // Same steel-only rule as the single plate material list, kept as its own factory
                // for the clip angle material property.
                mArticleFactoryULBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryULBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryULBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryULBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryULBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }

            #endregion

            #region GetterAndSetters

            #region DataVisibilityControl

            /// <summary>
            /// Scans ids 569 to 617 in order and stops at the first one the connection reports
            /// active. If only 600 is active, the loop checks 569 through 600 and returns true
            /// there.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                // The 49 consecutive ids 569 to 617 line up with the 49 order slots 0 to 48 that
                // the PropertyGroup ranges on the class cover without gaps. An id added to this
                // zone must also be added here, or its activity is not counted.
                Int32[] rIndices = new Int32[] { 569, 570, 571, 572, 573, 574, 575, 576, 577, 578,
                                                 579, 580, 581, 582, 583, 584, 585, 586, 587, 588,
                                                 589, 590, 591, 592, 593, 594, 595, 596, 597, 598,
                                                 599, 600, 601, 602, 603, 604, 605, 606, 607, 608,
                                                 609, 610, 611, 612, 613, 614, 615, 616, 617 };

                foreach (Int32 i in rIndices)
                {
                    // The order of the ids only affects how soon the loop stops, not the result.
                    if (mConnection.IsActive(i))
                        return true;
                }
                // Reached only when none of the 49 ids is active.
                return false;
            }

            #endregion

            #region GPlates

            /// <summary>
            /// The editor works with Int32 keys, so the GussetConnectorType enum is converted on
            /// read and cast on write. OrderIndex equals the id minus 569 for each property here;
            /// for example, 572 has index 3.
            /// </summary>
            [Property(569, "LABEL_SCR_000001AC", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public Int32 ULBeamCnx_ClipType
            {
                get
                {
                    // Convert.ToInt32 on the enum gives its numeric value, which is the same
                    // number used as the key in ULBeamCnx_ClipTypeList.
                    return Convert.ToInt32(mConnection.ULBeamCnx_ClipType);
                }
                set
                {
                    // The value is cast to the enum before the comparison, so re-selecting the
                    // current entry stores nothing and raises no notification.
                    if (mConnection.ULBeamCnx_ClipType == (GussetConnectorType)value)
                        return;

                    mConnection.ULBeamCnx_ClipType = (GussetConnectorType)value;
                    // Notification runs after the store, so listeners that re-read properties,
                    // including the IsVisible getters that call IsActive, see the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new array is built on every read. Each key is the enum cast to Int32, which
            /// matches what the ULBeamCnx_ClipType getter returns, so the editor can find the
            /// selected entry among the three.
            /// </summary>
            [PropertyValues(569)]
            public DisplayedKeyValuePair<Int32>[] ULBeamCnx_ClipTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>((Int32)GussetConnectorType.TWO_PLATES, AISCStrings.DROPDOWN_JOA_00000002),
                        new DisplayedKeyValuePair<Int32>((Int32)GussetConnectorType.SINGLE_PLATE, AISCStrings.DROPDOWN_JOA_00000003),
                        new DisplayedKeyValuePair<Int32>((Int32)GussetConnectorType.CLIP_ANGLE, AISCStrings.DROPDOWN_JOA_00000004),
                    };
                }
            }

            /// <summary>
            /// Visibility is not cached; each read asks the connection, so it follows whatever the
            /// connection reports after other values change.
            /// </summary>
            [PropertyVisible(569)]
            public Boolean IsVisibleULBeamCnx_ClipType
            {
                get
                {
                    return mConnection.IsActive(569);
                }
            }

            /// <summary>
            /// Setback quantity of the gusset plate, passed to and from the connection as a
            /// Quantity with no conversion in this class.
            /// </summary>
            [Property(570, "LABEL_SCR_000001AD", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false), QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_GussetPlate_sB
            {
                get
                {
                    return mConnection.ULBrace_GussetPlate_sB;
                }
                set
                {
                    // Equal quantities skip both the store and the notification.
                    if (mConnection.ULBrace_GussetPlate_sB == value)
                        return;

                    mConnection.ULBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(570)]
            public Boolean IsVisibleULBrace_GussetPlate_sB
            {
                get
                {
                    return mConnection.IsActive(570);
                }
            }

            #endregion

            #region SP

            /// <summary>
            /// Single plate thickness, with the same store-then-notify pattern as the setback.
            /// </summary>
            [Property(571, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false), QuantitySpecifications("0.25 in")]
            public Quantity ULBeamCnx_SP_tp
            {
                get
                {
                    return mConnection.ULBeamCnx_SP_tp;
                }
                set
                {
                    if (mConnection.ULBeamCnx_SP_tp == value)
                        return;

                    mConnection.ULBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(571)]
            public Boolean IsVisibleULBeamCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(571);
                }
            }

            /// <summary>
            /// The material is held as a key string; its choices come from
            /// ULBeamCnx_SP_MaterialArticleContent, which is tied to this property by id 572.
            /// </summary>
            [Property(572, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public String ULBeamCnx_SP_Material
            {
                get
                {
                    return mConnection.ULBeamCnx_SP_Material;
                }
                set
                {
                    if (mConnection.ULBeamCnx_SP_Material == value)
                        return;

                    mConnection.ULBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(572)]
            public Boolean IsVisibleULBeamCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(572);
                }
            }

            /// <summary>
            /// Builds the selectable material list for id 572 from the steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(572, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_SP_MaterialArticleContent(String[] Criteria)
            {
                // Criteria picks the factory overload. Null gives the call with no arguments, a
                // one-element array passes Criteria[0], and two or more elements pass the first
                // two. For { "A", "B", "C" } the call is CreateCollection("A", "B"), and "C" is
                // ignored.
                return Criteria == null ? mArticleFactoryULBeamCnx_SP_Material.CreateCollection() :
                       Criteria.Length <= 1 ? mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0]) :
                       mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt key string for the single plate; its list comes from the unfiltered bolt
            /// factory through id 573.
            /// </summary>
            [Property(573, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public String ULBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.ULBeamCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_bolt == value)
                        return;

                    mConnection.ULBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(573)]
            public Boolean IsVisibleULBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(573);
                }
            }

            /// <summary>
            /// Same Criteria dispatch as the material list, over every bolt in the database.
            /// </summary>
            [PropertyArticleItemsValues(573, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_SP_BP_bolts_boltArticleContent(String[] Criteria)
            {
                return Criteria == null ? mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection() :
                       Criteria.Length <= 1 ? mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]) :
                       mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Hole type exposed as an Int32 key over HoleTypes, with four dropdown choices.
            /// </summary>
            [Property(574, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 ULBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    // The incoming Int32 is cast to HoleTypes first, so the comparison is against
                    // the stored enum value.
                    if (mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(574)]
            public DisplayedKeyValuePair<Int32>[] ULBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Four entries in this order: standard, oversize, short slot, long slot. The
                    // keys are the enum values, not the positions in the array.
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }

            [PropertyVisible(574)]
            public Boolean IsVisibleULBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(574);
                }
            }

            /// <summary>
            /// Slot direction exposed as an Int32 key over SlotDirection, with two choices,
            /// vertical and horizontal.
            /// </summary>
            [Property(575, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 ULBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // Converting the stored enum gives the same number as the keys in
                    // ULBeamCnx_SP_BP_bolts_bolt_VertSlotList, so the dropdown shows the current
                    // direction.
                    return Convert.ToInt32(mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(575)]
            public DisplayedKeyValuePair<Int32>[] ULBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }

            [PropertyVisible(575)]
            public Boolean IsVisibleULBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(575);
                }
            }

            /// <summary>
            /// Number of bolt rows, passed to the connection unchanged.
            /// </summary>
            [Property(576, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public Int32 ULBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.ULBeamCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_nrow == value)
                        return;

                    mConnection.ULBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(576)]
            public Boolean IsVisibleULBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(576);
                }
            }

            /// <summary>
            /// Number of bolt columns, passed through unchanged like the row count.
            /// </summary>
            [Property(577, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public Int32 ULBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.ULBeamCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_ncol == value)
                        return;

                    mConnection.ULBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(577)]
            public Boolean IsVisibleULBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(577);
                }
            }

            /// <summary>
            /// Horizontal bolt spacing quantity.
            /// </summary>
            [Property(578, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false), 
             QuantitySpecifications("3.0 in")]
            public Quantity ULBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.ULBeamCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_spaH == value)
                        return;

                    mConnection.ULBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(578)]
            public Boolean IsVisibleULBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(578);
                }
            }

            /// <summary>
            /// Vertical bolt spacing quantity, stored on the connection only when it differs from
            /// the current value.
            /// </summary>
            [Property(579, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false), 
             QuantitySpecifications("3.0 in")]
            public Quantity ULBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.ULBeamCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_spaV == value)
                        return;

                    mConnection.ULBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion

            #region ArticleContents

            /// <summary>
            /// Each method here feeds the article list for the id in its attribute, using its own
            /// factory and the same Criteria dispatch as the material list. For id 583, this uses
            /// the single plate weld factory.
            /// </summary>
            [PropertyArticleItemsValues(583, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_SP_SP_welds_WeldArticleContent(String[] Criteria)
            {
                return Criteria == null ? mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection() :
                       Criteria.Length <= 1 ? mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]) :
                       mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld list for id 586, drawn from a separate factory over the same Welds collection.
            /// </summary>
            [PropertyArticleItemsValues(586, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(String[] Criteria)
            {
                return Criteria == null ? mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection() :
                       Criteria.Length <= 1 ? mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]) :
                       mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Offers angle sections only, through the shape-filtered factory.
            /// </summary>
            [PropertyArticleItemsValues(588, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_CA_AngleArticleContent(String[] Criteria)
            {
                return Criteria == null ? mArticleFactoryULBeamCnx_CA_Angle.CreateCollection() :
                       Criteria.Length <= 1 ? mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0]) :
                       mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Offers steel materials only, with the same rule as the single plate material list.
            /// </summary>
            [PropertyArticleItemsValues(589, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_CA_MaterialArticleContent(String[] Criteria)
            {
                return Criteria == null ? mArticleFactoryULBeamCnx_CA_Material.CreateCollection() :
                       Criteria.Length <= 1 ? mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0]) :
                       mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Unfiltered bolt list for id 594.
            /// </summary>
            [PropertyArticleItemsValues(594, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_bolts_boltArticleContent(String[] Criteria)
            {
                return Criteria == null ? mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection() :
                       Criteria.Length <= 1 ? mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]) :
                       mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Unfiltered weld list for id 603.
            /// </summary>
            [PropertyArticleItemsValues(603, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_welds_WeldArticleContent(String[] Criteria)
            {
                return Criteria == null ? mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection() :
                       Criteria.Length <= 1 ? mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]) :
                       mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Unfiltered bolt list for id 606, from its own factory instance.
            /// </summary>
            [PropertyArticleItemsValues(606, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_bolts_boltArticleContent(String[] Criteria)
            {
                return Criteria == null ? mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection() :
                       Criteria.Length <= 1 ? mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]) :
                       mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Unfiltered weld list for id 615, which is the last article list in this zone.
            /// </summary>
            [PropertyArticleItemsValues(615, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_welds_WeldArticleContent(String[] Criteria)
            {
                return Criteria == null ? mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection() :
                       Criteria.Length <= 1 ? mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]) :
                       mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #endregion
        }
    }
}
