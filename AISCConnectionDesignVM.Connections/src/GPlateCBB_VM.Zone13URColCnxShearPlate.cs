/*
 * Exposes the properties of an IGPlateCBB connection to a property editor as one zone. Each
 * property reads from and writes directly to mConnection. A write that changes nothing returns
 * early, and a real change calls NotifyPropertiesChanged. Attributes tie every member to a numeric
 * index: PropertyVisible getters pass that index to mConnection.IsActive, PropertyValues getters
 * build dropdown lists for enum-backed ints, and PropertyArticleItemsValues methods return
 * database lists from factories built in the constructor. IsAnyDataActive reports whether any
 * index in the zone's range is active. The factories hold mDatabase collections, so the database
 * must be supplied before any list is requested.
 */
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone13 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database, then builds one factory per database-backed
            /// list. The assignments come first because the factory arguments read
            /// mDatabase.Materials, mDatabase.Bolts, mDatabase.Welds and mDatabase.Sections
            /// immediately. The predicate lambdas read mDatabase again each time they run.
            /// </summary>
            public GPlateCBB_VM_Zone13(AISCConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // Every property getter, setter and visibility check goes through this reference,
                // so it must be set before the editor reads anything.
                mConnection = Connection;
                mDatabase = Database;

                // Each list has its own factory, built once here and reused for every list
                // request. The predicate looks each key up in mDatabase.Materials and keeps only
                // entries whose MaterialType is Steel.
                mArticleFactoryURColCnx_SP_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
                // Bolt and weld factories pass null where the material and section factories pass
                // a predicate. Each of these lists therefore gets its own factory instance over
                // the same shared collection.
                mArticleFactoryURColCnx_SP_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURColCnx_SP_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURColCnx_DW_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                // Accepts a section key when its Shape is either Angle or Tee. The section is
                // looked up twice, once for each comparison, and the second lookup is skipped when
                // the first comparison already matches.
                mArticleFactoryURColCnx_CA_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Angle || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Tee);
                // Uses the same Steel-only predicate as the SP material factory, but as a separate
                // instance so each list keeps its own factory.
                mArticleFactoryURColCnx_CA_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
                mArticleFactoryURColCnx_CA_SP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURColCnx_CA_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURColCnx_CA_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURColCnx_CA_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Returns true as soon as any index from 341 through 389 is active on the connection,
            /// and false only after all 49 have been checked. The base view model can use this to
            /// decide whether the zone shows anything at all.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The indexes run consecutively from 341 to 389. The array is rebuilt on every
                // call, so adding a property to the zone means extending this range by hand.
                int[] PropertyIndexes = new int[] { 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354, 355, 356, 357, 358, 359, 360, 361, 362, 363, 364, 365, 366, 367, 368, 369, 370, 371, 372, 373, 374, 375, 376, 377, 378, 379, 380, 381, 382, 383, 384, 385, 386, 387, 388, 389 };
                foreach (int PropertyIndex in PropertyIndexes)
                {
                    // The loop stops at the first active index, so later indexes are not queried
                    // once one has matched.
                    if (mConnection.IsActive(PropertyIndex)) return true;
                }

                // Reached only when IsActive returned false for every listed index.
                return false;
            }

            /// <summary>
            /// Supplies the choice list for index 344, the same index as the URColCnx_SP_Material
            /// property, so the editor offers only entries that pass the Steel filter.
            /// </summary>
            [PropertyArticleItemsValues(344, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] URColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Criteria picks the factory overload. Null calls CreateCollection with no
                // arguments. Two or more elements pass only the first two, so {"A","B","C"}
                // becomes ("A","B"). Exactly one element passes Criteria[0]. An empty array falls
                // into the last branch and indexing Criteria[0] throws IndexOutOfRangeException.
                // Every other ArticleContent method below uses this same branching.
                if (Criteria == null) return mArticleFactoryURColCnx_SP_Material.CreateCollection(); else if (Criteria.Length > 1) return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]); else return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bound to index 345, the index of the URColCnx_SP_BP_bolts_bolt property, and draws
            /// on the unfiltered bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(345, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] URColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(); else if (Criteria.Length > 1) return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); else return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bound to index 355. It uses its own unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValues(355, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] URColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(); else if (Criteria.Length > 1) return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]); else return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bound to index 358. It has the same label as the other weld lists but its own weld
            /// factory instance.
            /// </summary>
            [PropertyArticleItemsValues(358, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(); else if (Criteria.Length > 1) return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]); else return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bound to index 360. This is the one list drawn from Sections, limited to Angle and
            /// Tee shapes by the constructor's predicate.
            /// </summary>
            [PropertyArticleItemsValues(360, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] URColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_CA_Angle.CreateCollection(); else if (Criteria.Length > 1) return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]); else return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bound to index 361. It offers the same Steel-only materials as index 344, through a
            /// separate factory.
            /// </summary>
            [PropertyArticleItemsValues(361, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] URColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_CA_Material.CreateCollection(); else if (Criteria.Length > 1) return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]); else return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bound to index 366. It uses the unfiltered bolt factory reserved for this list.
            /// </summary>
            [PropertyArticleItemsValues(366, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] URColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(); else if (Criteria.Length > 1) return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); else return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bound to index 375. It uses the unfiltered weld factory reserved for this list.
            /// </summary>
            [PropertyArticleItemsValues(375, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] URColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(); else if (Criteria.Length > 1) return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]); else return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bound to index 378. It uses the unfiltered bolt factory reserved for this list.
            /// </summary>
            [PropertyArticleItemsValues(378, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] URColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(); else if (Criteria.Length > 1) return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); else return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Bound to index 387, the highest index with a list in this zone. It uses the last
            /// weld factory.
            /// </summary>
            [PropertyArticleItemsValues(387, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] URColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(); else if (Criteria.Length > 1) return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]); else return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Shows the GussetConnectorType enum to the editor as an int. OrderIndex 0 places it
            /// first among this zone's properties.
            /// </summary>
            [Property(341, "LABEL_SCR_0000017A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "CnxType")]
            public int URColCnx_ClipType
            {
                // Convert.ToInt32 turns the enum value into its underlying integer, which matches
                // the keys in URColCnx_ClipTypeList.
                get { return System.Convert.ToInt32(mConnection.URColCnx_ClipType); }
                set
                {
                    // Casting an int to the enum does not validate it, so an integer outside the
                    // five listed keys still reaches the connection. The comparison skips a write,
                    // and the notification, when the value is unchanged.
                    if (mConnection.URColCnx_ClipType == (SteelFrameConnectionElements.GussetConnectorType)value) return;

                    mConnection.URColCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
                    // Raised only after the connection has been updated. The editor can then
                    // re-read values and visibility, which may change with this value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new five-entry array on each read. Each key is a GussetConnectorType cast
            /// to int, the same form the property getter returns, so the editor can match the
            /// current value to an entry.
            /// </summary>
            [PropertyValues(341)]
            public DisplayedKeyValuePair<int>[] URColCnx_ClipTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.GussetConnectorType.GC_BoltedFillerPlate), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.GussetConnectorType.GC_SinglePlate), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000002),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.GussetConnectorType.GC_WeldedFillerPlate), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000003),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.GussetConnectorType.GC_IWSectionConnector), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000004),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.GussetConnectorType.GC_AngleConnector), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_0000000B)
                    };
                }
            }

            /// <summary>
            /// Visibility depends only on the connection's active state for index 341, the same
            /// index IsAnyDataActive checks first.
            /// </summary>
            [PropertyVisible(341)]
            public bool IsVisibleURColCnx_ClipType
            {
                get { return mConnection.IsActive(341); }
            }

            /// <summary>
            /// A Quantity passed straight through to the connection. The QuantitySpecifications
            /// attribute carries the text "1.5 in" for the editor.
            /// </summary>
            [Property(342, "LABEL_SCR_0000017B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Setback")]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_sC
            {
                get { return mConnection.URBrace_GussetPlate_sC; }
                set
                {
                    // Equal values return early, so re-entering the same quantity raises no
                    // notification.
                    if (mConnection.URBrace_GussetPlate_sC == value) return;

                    mConnection.URBrace_GussetPlate_sC = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(342)]
            public bool IsVisibleURBrace_GussetPlate_sC
            {
                get { return mConnection.IsActive(342); }
            }

            /// <summary>
            /// A Quantity bound to index 343, placed third by OrderIndex 2. Its
            /// QuantitySpecifications text is "0.25 in".
            /// </summary>
            [Property(343, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "Single_plate")]
            [QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity URColCnx_SP_tp
            {
                get { return mConnection.URColCnx_SP_tp; }
                set
                {
                    if (mConnection.URColCnx_SP_tp == value) return;

                    mConnection.URColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(343)]
            public bool IsVisibleURColCnx_SP_tp
            {
                get { return mConnection.IsActive(343); }
            }

            /// <summary>
            /// A plain string key. Its choices come from URColCnx_SP_MaterialArticleContent, which
            /// shares index 344, but the setter accepts any string without checking it against that
            /// list.
            /// </summary>
            [Property(344, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "Material")]
            public string URColCnx_SP_Material
            {
                get { return mConnection.URColCnx_SP_Material; }
                set
                {
                    if (mConnection.URColCnx_SP_Material == value) return;

                    mConnection.URColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(344)]
            public bool IsVisibleURColCnx_SP_Material
            {
                get { return mConnection.IsActive(344); }
            }

            /// <summary>
            /// A string key whose choices come from URColCnx_SP_BP_bolts_boltArticleContent under
            /// the shared index 345.
            /// </summary>
            [Property(345, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "Bolt")]
            public string URColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.URColCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_bolt == value) return;

                    mConnection.URColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(345)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(345); }
            }

            /// <summary>
            /// Shows the HoleTypes enum as an int, following the same get, cast, compare and notify
            /// pattern as URColCnx_ClipType.
            /// </summary>
            [Property(346, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes")]
            public int URColCnx_SP_BP_bolts_bolt_HT
            {
                // The integer returned here must match one of the four keys in
                // URColCnx_SP_BP_bolts_bolt_HTList for the editor to show a selected entry.
                get { return System.Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;

                    mConnection.URColCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(346)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Four entries, in the order Standard, Oversize, ShortSlot and LongSlot. The
                    // array is rebuilt on every read.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HoleTypes.Standard), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HoleTypes.Oversize), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HoleTypes.ShortSlot), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HoleTypes.LongSlot), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(346)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(346); }
            }

            /// <summary>
            /// Shows the SlotDirection enum as an int. It shares the Html value "HoleSlotAllCodes"
            /// with the hole type property at index 346.
            /// </summary>
            [Property(347, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes")]
            public int URColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;

                    mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(347)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Only two entries, Horizontal and Vertical, are offered. Their keys are the
                    // enum members cast to int.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.SlotDirection.Horizontal), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.SlotDirection.Vertical), AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083)
                    };
                }
            }

            [PropertyVisible(347)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(347); }
            }

            /// <summary>
            /// An int passed straight through with no cast. No range check happens here, so zero or
            /// a negative count reaches the connection unchanged.
            /// </summary>
            [Property(348, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "Single_plate")]
            public int URColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.URColCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_nrow == value) return;

                    mConnection.URColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(348)]
            public bool IsVisibleURColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(348); }
            }

            /// <summary>
            /// Same pass-through pattern as URColCnx_SP_BP_bolts_nrow, at index 349 and OrderIndex
            /// 8.
            /// </summary>
            [Property(349, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "Single_plate")]
            public int URColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.URColCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_ncol == value) return;

                    mConnection.URColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(349)]
            public bool IsVisibleURColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(349); }
            }

            /// <summary>
            /// A Quantity at index 350 whose QuantitySpecifications text is "3.0 in". It is written
            /// to the connection only when it differs from the current value.
            /// </summary>
            [Property(350, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "Single_plate")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.URColCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_spaH == value) return;

                    mConnection.URColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(350)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(350); }
            }

            /// <summary>
            /// A Quantity at index 351 with the same "3.0 in" specification text as
            /// URColCnx_SP_BP_bolts_spaH. The two are stored in separate connection properties.
            /// </summary>
            [Property(351, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "Single_plate")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.URColCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_spaV == value) return;

                    mConnection.URColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(351)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(351); }
            }

            /// <summary>
            /// A Quantity at index 352 whose QuantitySpecifications text is "2.0 in".
            /// </summary>
            [Property(352, "LABEL_SCR_00000084", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "Single_plate")]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity URColCnx_SP_BP_Lev
            {
                get { return mConnection.URColCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_Lev == value) return;

                    mConnection.URColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(352)]
            public bool IsVisibleURColCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(352); }
            }

            /// <summary>
            /// A Quantity at index 353 whose QuantitySpecifications text is "2.0 in". Its
            /// visibility is checked separately from URColCnx_SP_BP_Lev through IsActive(353).
            /// </summary>
            [Property(353, "LABEL_SCR_00000085", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "Single_plate")]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity URColCnx_SP_BP_Leh
            {
                get { return mConnection.URColCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_Leh == value) return;

                    mConnection.URColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(353)]
            public bool IsVisibleURColCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(353); }
            }

            /// <summary>
            /// The last property here, at index 354 and OrderIndex 13. Its QuantitySpecifications
            /// text is "3.0 in".
            /// </summary>
            [Property(354, "LABEL_SCR_0000017C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 13, Html = "Single_plate")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URColCnx_SP_a
            {
                get { return mConnection.URColCnx_SP_a; }
                set
                {
                    // As in every setter in this zone, an unchanged value returns before the
                    // write, so NotifyPropertiesChanged fires only on a real change.
                    if (mConnection.URColCnx_SP_a == value) return;

                    mConnection.URColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
