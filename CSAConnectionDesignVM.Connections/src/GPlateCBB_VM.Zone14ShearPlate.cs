/*
 * Exposes a block of connection settings, numbered 339 to 387, to a property editor by wrapping an
 * IGPlateCBB connection and a connection database. Each property getter reads straight from the
 * connection. Each setter writes to it and then calls NotifyPropertiesChanged, but only when the
 * new value differs from the stored one. The article-content methods supply pick lists for the
 * material, bolt, weld and angle properties from factories that the constructor builds once over
 * the database collections. The visibility getters and IsAnyDataActive both ask the connection
 * whether a numbered property is active, so the connection's state decides what this zone shows.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.Connections;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    { 
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 0, 1)]
        [PropertyGroup("LABEL_MAR_00000001", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_00000070", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 19, 22)]
        [PropertyGroup("LABEL_DEP_0000004F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_00000071", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), 36, 48)]
        partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// Connection being edited. Every property getter and setter reads or writes it
            /// directly, and it answers all the IsActive queries used for visibility and for
            /// IsAnyDataActive.
            /// </summary>
            readonly IGPlateCBB mConnection;
            /// <summary>
            /// Database whose Materials, Bolts, Welds and Sections collections feed the article
            /// factories. The filter lambdas look items up in it each time they run, not only at
            /// construction.
            /// </summary>
            readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Pick-list source for property 342. The filter set in the constructor keeps only
            /// materials whose MaterialType is Steel.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBeamCnx_SP_Material;
            /// <summary>
            /// Bolt source for property 343, built over the whole Bolts collection with no filter.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURBeamCnx_SP_BP_bolts_bolt;
            /// <summary>
            /// Weld source for property 353, built over the whole Welds collection with no filter.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBeamCnx_SP_SP_welds_Weld;
            /// <summary>
            /// Weld source for property 356. It is a separate instance from the factory for 353,
            /// although both read the same Welds collection without a filter.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// Section source for property 358, filtered in the constructor to sections whose Shape
            /// is Angle.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryURBeamCnx_CA_Angle;
            /// <summary>
            /// Steel-only material source for property 359, built the same way as the factory for
            /// 342 but kept as its own instance.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBeamCnx_CA_Material;
            /// <summary>
            /// Unfiltered bolt source for property 364.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURBeamCnx_CA_SP_bolts_bolt;
            /// <summary>
            /// Unfiltered weld source for property 373.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBeamCnx_CA_SP_welds_Weld;
            /// <summary>
            /// Unfiltered bolt source for property 376.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURBeamCnx_CA_BP_bolts_bolt;
            /// <summary>
            /// Unfiltered weld source for property 385.
            /// </summary>
            ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBeamCnx_CA_BP_welds_Weld;
            /// <summary>
            /// Stores both arguments and builds all ten factories at once, so every provider method
            /// can be called as soon as the object exists. mDatabase must be assigned before the
            /// factories are created, because their constructor arguments read mDatabase.Materials,
            /// Bolts, Welds and Sections.
            /// </summary>
            public GPlateCBB_VM_Zone14(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The filter receives an item key and looks the material up in mDatabase.Materials
                // to test its MaterialType. Only Steel entries pass.
                mArticleFactoryURBeamCnx_SP_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
                // With no filter argument, every bolt in the database is offered. The remaining
                // bolt and weld factories below follow the same pattern.
                mArticleFactoryURBeamCnx_SP_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
                mArticleFactoryURBeamCnx_SP_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
                mArticleFactoryURBeamCnx_DW_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
                // The lambda looks each section up by key in mDatabase.Sections and lets it
                // through when its Shape is Angle.
                mArticleFactoryURBeamCnx_CA_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Angle || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Angle);
                // Same steel-only test as the factory for 342, applied to the list for property
                // 359.
                mArticleFactoryURBeamCnx_CA_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
                mArticleFactoryURBeamCnx_CA_SP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
                mArticleFactoryURBeamCnx_CA_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
                mArticleFactoryURBeamCnx_CA_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
                mArticleFactoryURBeamCnx_CA_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
            }
    
            /// <inheritdoc/>
            public override bool IsAnyDataActive()
            {
                // IDs 339 through 387 make 49 entries. The six PropertyGroup ranges on the class
                // run from 0 to 48 without gaps, which is also 49 indices. The loop stops at the
                // first ID the connection reports active, so the order of the list only changes
                // how many IsActive calls are made.
                foreach (int iProperty in new int[] { 339, 340, 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354, 355, 356, 357, 358, 359, 360, 361, 362, 363, 364, 365, 366, 367, 368, 369, 370, 371, 372, 373, 374, 375, 376, 377, 378, 379, 380, 381, 382, 383, 384, 385, 386, 387 })
                {
                    if (mConnection.IsActive(iProperty))
                    {
                        // One active property is enough for the whole zone to count as holding
                        // data.
                        return true;
                    }
                }
                // Reached only after all 49 IDs have been checked and each was reported inactive.
                return false;
            }
    
            #region Property providers
            /// <summary>
            /// Linked by its attribute to property 342. A null Criteria array asks the factory for
            /// the full steel list. One element passes a single criterion. Any other length passes
            /// only the first two and ignores the rest. A zero-length array falls to the last
            /// branch, which reads Criteria[0], so callers must pass null rather than an empty
            /// array.
            /// </summary>
            [PropertyArticleItemsValues(342, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_SP_Material.CreateCollection();
                else if (Criteria.Length ==1)
                 return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0]);
               else 
                    return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt list for property 343, using the same null, one-element and two-element
            /// dispatch as the material provider above.
            /// </summary>
            [PropertyArticleItemsValues(343, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length ==1)
                 return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
               else 
                    return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list for property 353, drawn from the unfiltered weld factory of the
            /// shear-plate group.
            /// </summary>
            [PropertyArticleItemsValues(353, "LABEL_DEP_00000051", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length ==1)
                 return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
               else 
                    return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list for property 356. It shares its label key with the provider for 353 but
            /// draws from its own factory instance.
            /// </summary>
            [PropertyArticleItemsValues(356, "LABEL_DEP_00000051", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length ==1)
                 return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
               else 
                    return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Angle-section list for property 358. Only sections that passed the Angle filter set
            /// in the constructor can appear, whatever criteria are passed.
            /// </summary>
            [PropertyArticleItemsValues(358, "LABEL_DEP_0000004C", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Steel material list for property 359, with the same criteria rules as the provider
            /// for 342.
            /// </summary>
            [PropertyArticleItemsValues(359, "LABEL_DEP_0000004D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt list for property 364, taken from the whole Bolts collection.
            /// </summary>
            [PropertyArticleItemsValues(364, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list for property 373, taken from the whole Welds collection.
            /// </summary>
            [PropertyArticleItemsValues(373, "LABEL_DEP_00000051", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt list for property 376, taken from the whole Bolts collection.
            /// </summary>
            [PropertyArticleItemsValues(376, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list for property 385, the highest ID served by a provider. As with the others,
            /// a non-null Criteria array must hold at least one element.
            /// </summary>
            [PropertyArticleItemsValues(385, "LABEL_DEP_00000051", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings))]
            public NameImagePair[] URBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion Property providers

            #region Properties

            #region 339 URBeamCnx_ClipType
    
            /// <summary>
            /// Clip type exposed as an int so the editor can bind it to the dropdown from
            /// URBeamCnx_ClipTypeList, which carries the same ID 339. Its OrderIndex 0 is the start
            /// of the first PropertyGroup range, 0 to 1.
            /// </summary>
            [Property(339, "LABEL_SER_00000064", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
            public int URBeamCnx_ClipType
            {
                get 
                { 
                    // Convert.ToInt32 turns the stored GussetConnectorType enum into its
                    // underlying integer, which is the form the dropdown keys use.
                    return System.Convert.ToInt32(mConnection.URBeamCnx_ClipType); 
                }
                set 
                {
                // Comparing the enum, cast to int, with the incoming value skips both the write
                // and the notification when the editor re-sends the current selection.
                if ((int)mConnection.URBeamCnx_ClipType == value)
                    return;
                // The cast accepts any integer, not only the keys 1, 2 and 3 that the list offers,
                // so the range is kept only by what the editor sends.
                mConnection.URBeamCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
                // Called after the connection already holds the new value, so anything that reacts
                // to the notification reads the updated state.
                NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Bound to property 339 by its attribute ID. A fresh array is built on every get.
            /// </summary>
            [PropertyValues(339)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_ClipTypeList
            {
                get
                {
                    // The keys are the integer values of GussetConnectorType that the setter casts
                    // back. They are listed as 2, 1, 3, so the dropdown order is not numeric
                    // order.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_0000000E), new DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_0000000F), new DisplayedKeyValuePair<int>(3, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_SER_00000002) };
                }
            }        
            
            /// <summary>
            /// Visible only while the connection reports 339 active, the same test IsAnyDataActive
            /// applies to every ID.
            /// </summary>
            [PropertyVisible(339)]
            public bool IsVisibleURBeamCnx_ClipType
            {
                get { return mConnection.IsActive(339); }
            }
            #endregion
    
            #region 340 URBrace_GussetPlate_sB
    
            /// <summary>
            /// Quantity property 340 with OrderIndex 1, the end of the first PropertyGroup range.
            /// Its QuantitySpecifications attribute carries the text 20.0 mm.
            /// </summary>
            [Property(340, "LABEL_DEP_0000015F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_sB
            {
                // Nothing is cached in this class. Each read goes to the connection, so changes
                // made to the connection elsewhere show up on the next get.
                get { return mConnection.URBrace_GussetPlate_sB; }
                set
                {
                    // Quantity equality decides whether anything changed. An equal value leaves
                    // the connection untouched and raises no notification.
                    if (mConnection.URBrace_GussetPlate_sB == value)
                        return;
                    mConnection.URBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }
    
            [PropertyVisible(340)]
            public bool IsVisibleURBrace_GussetPlate_sB
            {
                // Visibility follows IsActive(340) on the connection.
                get { return mConnection.IsActive(340); }
            }
            #endregion
	
            #region 341 URBeamCnx_SP_tp
    
            /// <summary>
            /// Quantity property 341. Its OrderIndex 2 is the start of the second PropertyGroup
            /// range, 2 to 16, and its specification text is 6.0 mm.
            /// </summary>
            [Property(341, "LABEL_SER_00000060", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_tp
            {
                get { return mConnection.URBeamCnx_SP_tp; }
                set
                {
                    // Same guard as the other setters: no write and no notification when the value
                    // is unchanged.
                    if (mConnection.URBeamCnx_SP_tp == value)
                        return;
                    mConnection.URBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
    
            /// <summary>
            /// Shown only while the connection reports 341 active.
            /// </summary>
            [PropertyVisible(341)]
            public bool IsVisibleURBeamCnx_SP_tp
            {
                get { return mConnection.IsActive(341); }
            }
            #endregion
	
            #region 342 URBeamCnx_SP_Material
    
            /// <summary>
            /// Material held as a plain string. The editor's choices come from
            /// URBeamCnx_SP_MaterialArticleContent, which carries the same ID 342 and lists only
            /// steel.
            /// </summary>
            [Property(342, "LABEL_DEP_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
            public string URBeamCnx_SP_Material
            {
                get { return mConnection.URBeamCnx_SP_Material; }
                set
                {
                    // String == is ordinal and case-sensitive, so a name that differs only in
                    // letter case counts as a change and is written and notified.
                    if (mConnection.URBeamCnx_SP_Material == value)
                        return;
                    mConnection.URBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while the connection reports 342 active.
            /// </summary>
            [PropertyVisible(342)]
            public bool IsVisibleURBeamCnx_SP_Material 
            {
                get { return mConnection.IsActive(342); }
            }
            #endregion
	
            #region 343 URBeamCnx_SP_BP_bolts_bolt
    
            /// <summary>
            /// Bolt name for property 343. Its pick list comes from
            /// URBeamCnx_SP_BP_bolts_boltArticleContent, which offers every bolt in the database.
            /// </summary>
            [Property(343, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
            public string URBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    // Ordinal string comparison, as for the material property. Only a real change
                    // is written.
                    if (mConnection.URBeamCnx_SP_BP_bolts_bolt == value)
                        return;
                    mConnection.URBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(343)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt 
            {
                get { return mConnection.IsActive(343); }
            }
            #endregion
	
            #region 344 URBeamCnx_SP_BP_bolts_bolt_HT
    
            /// <summary>
            /// Hole type exposed as an int and cast to HoleTypes in the setter. The list below
            /// offers keys 0 to 3.
            /// </summary>
            [Property(344, "LABEL_SER_00000023", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_bolt_HT
            {
                get 
                { 
                    // Convert.ToInt32 yields the enum's underlying value, matching the integer
                    // keys of the dropdown.
                    return System.Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_HT); 
                }
                set 
                {
                if ((int)mConnection.URBeamCnx_SP_BP_bolts_bolt_HT == value)
                    return;
                // Any int is cast. A value outside 0 to 3 would be stored as a HoleTypes value
                // that none of the four dropdown entries names.
                mConnection.URBeamCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                NotifyPropertiesChanged();
                }
            }

            [PropertyValues(344)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Four entries with keys 0, 1, 2 and 3 in ascending order.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000C), new DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000D), new DisplayedKeyValuePair<int>(2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000E), new DisplayedKeyValuePair<int>(3, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000F) };
                }
            }

            /// <summary>
            /// Shown only while the connection reports 344 active.
            /// </summary>
            [PropertyVisible(344)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_HT 
            {
                get { return mConnection.IsActive(344); }
            }
            #endregion
	
            #region 345 URBeamCnx_SP_BP_bolts_bolt_VertSlot
    
            /// <summary>
            /// Slot direction exposed as an int. It carries the same Html key, HoleSlotAllCodes, as
            /// property 344.
            /// </summary>
            [Property(345, "LABEL_SER_00000024", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get 
                { 
                    return System.Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot); 
                }
                set 
                {
                if ((int)mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot == value)
                    return;
                // Cast to SlotDirection. The list offers only keys 0 and 1, and the cast itself
                // does not restrict the value.
                mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                NotifyPropertiesChanged();
                }
            }

            [PropertyValues(345)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries, keys 0 and 1.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000067), new DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000068) };
                }
            }

            /// <summary>
            /// Shown only while the connection reports 345 active.
            /// </summary>
            [PropertyVisible(345)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_VertSlot 
            {
                get { return mConnection.IsActive(345); }
            }
            #endregion
	
            #region 346 URBeamCnx_SP_BP_bolts_nrow
    
            /// <summary>
            /// Integer property 346 with no value list. Whatever int the editor sends, including
            /// zero or a negative number, goes to the connection unchanged when it differs from the
            /// stored value.
            /// </summary>
            [Property(346, "LABEL_DEP_00000109", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_nrow == value)
                        return;
                    mConnection.URBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
    
            /// <summary>
            /// Shown only while the connection reports 346 active.
            /// </summary>
            [PropertyVisible(346)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(346); }
            }
            #endregion
	
            #region 347 URBeamCnx_SP_BP_bolts_ncol
    
            /// <summary>
            /// Integer property 347. Like 346, it has no list and passes any differing int straight
            /// to the connection.
            /// </summary>
            [Property(347, "LABEL_DEP_00000113", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_ncol == value)
                        return;
                    mConnection.URBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
    
            /// <summary>
            /// Shown only while the connection reports 347 active.
            /// </summary>
            [PropertyVisible(347)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(347); }
            }
            #endregion
	
            #region 348 URBeamCnx_SP_BP_bolts_spaH
    
            /// <summary>
            /// Quantity property 348 with specification text 70.0 mm, the same text as property
            /// 349.
            /// </summary>
            [Property(348, "LABEL_DEP_00000154", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    // An unchanged value returns early, as in the other setters.
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaH == value)
                        return;
                    mConnection.URBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
    
            /// <summary>
            /// Shown only while the connection reports 348 active.
            /// </summary>
            [PropertyVisible(348)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(348); }
            }
            #endregion
	
            #region 349 URBeamCnx_SP_BP_bolts_spaV
    
            /// <summary>
            /// Quantity property 349 with OrderIndex 10, the highest OrderIndex among the
            /// properties declared here.
            /// </summary>
            [Property(349, "LABEL_DEP_00000155", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    // Same equality guard. Setting the value it already holds causes no
                    // notification.
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaV == value)
                        return;
                    mConnection.URBeamCnx_SP_BP_bolts_spaV = value;
                    // The notification follows the write, as in every other setter.
                    NotifyPropertiesChanged();
                }
            }
            #endregion
	#endregion
        }
    }

}
