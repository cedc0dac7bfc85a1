/*
 * Nested zone view model that shows the lower-left brace's reinforcement, setback and angle-option
 * inputs as editable properties and supplies the pick lists for the related weld, bolt, material
 * and section fields. The constructor stores the connection and database, then builds one article
 * factory per list field. The ArticleContent methods turn a criteria array into a call on the
 * matching factory. Each value property reads and writes straight through to the connection, so
 * the connection is the only store, and a real change raises one general change notice. The
 * IsVisible properties and IsAnyDataActive ask the connection whether data indices are active.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using General.Core;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{    
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        private partial class GPlateCVR_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Assigns every factory field that the ArticleContent methods use, so it must run
            /// before any list is asked for; a factory left unset would make its content method
            /// throw a null reference.
            /// </summary>
            public GPlateCVR_VM_Zone11(IGPlateCVR Connection, IConnectionDatabase Database)
            {
                // The connection holds all values that the properties below read and write; this
                // view model keeps no copy of them.
                mConnection = Connection;
                mDatabase = Database;

                // Weld and bolt factories get the whole database list with no predicate.
                mArticleFactoryLLBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // Material factories pass a predicate that looks each item up in
                // mDatabase.Materials and accepts it only when its MaterialType is Steel; the
                // predicate reads the mDatabase field when the factory calls it.
                mArticleFactoryLLBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Accepts only sections whose Shape is Tee, so the end tee list holds only tee
                // sections.
                mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.Tee);
                mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Accepts a section only when its Shape is Angle.
                mArticleFactoryLLBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle);
                // The claw material list uses the same steel-only predicate as the other material
                // factories.
                mArticleFactoryLLBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // The splice material and splice bolt factories complete the set; each
                // ArticleContent method below uses exactly one of these fields.
                mArticleFactoryLLBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }

            /// <summary>
            /// Reports whether the zone has anything to show by asking the connection about a fixed
            /// block of data indices.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The indices run without gaps from 340 to 416, 77 values in all.
                int[] Ids = { 340, 341, 342, 343, 344, 345, 346, 347, 348, 349,
                              350, 351, 352, 353, 354, 355, 356, 357, 358, 359,
                              360, 361, 362, 363, 364, 365, 366, 367, 368, 369,
                              370, 371, 372, 373, 374, 375, 376, 377, 378, 379,
                              380, 381, 382, 383, 384, 385, 386, 387, 388, 389,
                              390, 391, 392, 393, 394, 395, 396, 397, 398, 399,
                              400, 401, 402, 403, 404, 405, 406, 407, 408, 409,
                              410, 411, 412, 413, 414, 415, 416 };
                // Stops at the first active index, so cost depends on where the first active one
                // sits: if 340 is inactive and 341 is active, two calls are made and the result is
                // true.
                foreach (int i in Ids)
                {
                    if (mConnection.IsActive(i) == true) return true;
                }
				// Reached only when all 77 indices report inactive.
				return false;
			}

            /// <summary>
            /// The attribute ties this method to the reinforcement weld field, so the pick list for
            /// that field comes from here.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_ReinforcementWeld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_ReinforcementWeldArticleContent(String[] Criteria)
            {
                // A null criteria array asks the factory for its collection with no extra
                // criteria.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection();
                // One element passes only Criteria[0]; two or more pass Criteria[0] and
                // Criteria[1] and ignore the rest. For example {"a","b","c"} calls
                // CreateCollection("a","b").
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// Same null, one-element and two-element dispatch as the reinforcement weld list, over
            /// the unfiltered bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_DC_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// Same dispatch over the steel-only material factory for the tie rod plate.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_DC_TieRod_PlateMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_TieRod_PlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// Tie rod weld list; dispatches criteria exactly as the other weld lists do.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_DC_TieRod_Weld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_TieRod_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// Weld list for the LLBrace_DC_Weld field, using its own weld factory.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_DC_Weld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// End tee connector material list; only steel items pass the factory predicate.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_DC_EndTeeConnectorMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// End tee section list; the factory admits only tee-shaped sections.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_DC_EndTeeSection, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// End plate material list, same steel filter and criteria dispatch.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_DC_EndPlateMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// Cover plates material list, same steel filter and criteria dispatch.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_DC_CoverPlatesMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_CoverPlatesMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// End weld list, using the unfiltered weld factory built for it.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_DC_EndWeld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// Claw angle list; the factory admits only angle-shaped sections.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_Claw_Angle, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Claw_AngleArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// Claw material list with the steel-only filter.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_Claw_Material, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Claw_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// Claw bolt list over the whole bolt table.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_Claw_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Claw_Bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// Splice material list with the steel-only filter.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_Splice_Material, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Splice_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            /// <summary>
            /// Splice bolt list, the last of the pick list methods; each method returns what its
            /// factory builds, with no further filtering here.
            /// </summary>
            [PropertyArticleItemsValues(ConnectionIndex.LLBrace_Splice_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Splice_Bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection((String)Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection((String)Criteria[0], (String)Criteria[1]);
            }

            
            /// <summary>
            /// First entry of this zone, OrderIndex 0; the OrderIndex values in this class run from
            /// 0 to 8 in declaration order.
            /// </summary>
            [Property(ConnectionIndex.LLBrace_WithReinforcementArea, "LABEL_SCR_00000166", typeof(AISCStrings), OrderIndex = 0, Html = "BraceReinforcement", IsLeading = false)]
            public Boolean LLBrace_WithReinforcementArea
            {
                get 
                { 
                    return mConnection.LLBrace_WithReinforcementArea;
                }
                set
                {
                    // Writing the same value back returns early, so no write reaches the
                    // connection and no change notice is raised.
                    if (mConnection.LLBrace_WithReinforcementArea == value) 
                        return;
                    mConnection.LLBrace_WithReinforcementArea = value;
                    // The notice names no property, so listeners can re-read every property,
                    // including the IsVisible flags whose IsActive result may depend on the new
                    // value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility comes from the connection's IsActive for the same index the value
            /// property uses, so the pair stays in step.
            /// </summary>
            [PropertyVisible(ConnectionIndex.LLBrace_WithReinforcementArea)]
            public Boolean IsVisibleLLBrace_WithReinforcementArea
            {
                get
                {
                    return mConnection.IsActive(ConnectionIndex.LLBrace_WithReinforcementArea);
                }
            }

            
            /// <summary>
            /// Thickness, height, length, weld and weld size share the Html group
            /// BraceReinforcementData, separate from the on/off flag above them.
            /// </summary>
            [Property(ConnectionIndex.LLBrace_ReinforcementThickness, "LABEL_SCR_00000167", typeof(AISCStrings), OrderIndex = 1, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LLBrace_ReinforcementThickness
            {
                get 
                { 
                    return mConnection.LLBrace_ReinforcementThickness;
                }
                set
                {
                    // Quantity values are compared with ==, so only a value that compares unequal
                    // reaches the connection and raises the notice.
                    if (mConnection.LLBrace_ReinforcementThickness == value) 
                        return;
                    mConnection.LLBrace_ReinforcementThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionIndex.LLBrace_ReinforcementThickness)]
            public Boolean IsVisibleLLBrace_ReinforcementThickness
            {
                get
                {
                    return mConnection.IsActive(ConnectionIndex.LLBrace_ReinforcementThickness);
                }
            }

            
            /// <summary>
            /// Reinforcement height follows the same read-through, guarded write and notify pattern
            /// as thickness.
            /// </summary>
            [Property(ConnectionIndex.LLBrace_ReinforcementHeight, "LABEL_SCR_00000168", typeof(AISCStrings), OrderIndex = 2, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_ReinforcementHeight
            {
                get 
                { 
                    return mConnection.LLBrace_ReinforcementHeight;
                }
                set
                {
                    if (mConnection.LLBrace_ReinforcementHeight == value) 
                        return;
                    mConnection.LLBrace_ReinforcementHeight = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionIndex.LLBrace_ReinforcementHeight)]
            public Boolean IsVisibleLLBrace_ReinforcementHeight
            {
                get
                {
                    return mConnection.IsActive(ConnectionIndex.LLBrace_ReinforcementHeight);
                }
            }

            
            /// <summary>
            /// Reinforcement length, last quantity of the reinforcement data group.
            /// </summary>
            [Property(ConnectionIndex.LLBrace_ReinforcementLength, "LABEL_SCR_00000169", typeof(AISCStrings), OrderIndex = 3, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("10 in")]
            public Quantity LLBrace_ReinforcementLength
            {
                get 
                { 
                    return mConnection.LLBrace_ReinforcementLength;
                }
                set
                {
                    if (mConnection.LLBrace_ReinforcementLength == value) 
                        return;
                    mConnection.LLBrace_ReinforcementLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionIndex.LLBrace_ReinforcementLength)]
            public Boolean IsVisibleLLBrace_ReinforcementLength
            {
                get
                {
                    return mConnection.IsActive(ConnectionIndex.LLBrace_ReinforcementLength);
                }
            }

            
            /// <summary>
            /// The weld name is stored as a string; the choices offered for it come from
            /// LLBrace_ReinforcementWeldArticleContent, which carries the same ConnectionIndex.
            /// </summary>
            [Property(ConnectionIndex.LLBrace_ReinforcementWeld, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 4, Html = "BraceReinforcementData", IsLeading = false)]
            public String LLBrace_ReinforcementWeld
            {
                get 
                { 
                    return mConnection.LLBrace_ReinforcementWeld;
                }
                set
                {
                    if (mConnection.LLBrace_ReinforcementWeld == value) 
                        return;
                    mConnection.LLBrace_ReinforcementWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionIndex.LLBrace_ReinforcementWeld)]
            public Boolean IsVisibleLLBrace_ReinforcementWeld
            {
                get
                {
                    return mConnection.IsActive(ConnectionIndex.LLBrace_ReinforcementWeld);
                }
            }

            
            /// <summary>
            /// Weld size is stored as an Int32, not a Quantity, so it has no quantity specification
            /// attribute.
            /// </summary>
            [Property(ConnectionIndex.LLBrace_ReinforcementWeldD, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
            public Int32 LLBrace_ReinforcementWeldD
            {
                get 
                { 
                    return mConnection.LLBrace_ReinforcementWeldD;
                }
                set
                {
                    if (mConnection.LLBrace_ReinforcementWeldD == value) 
                        return;
                    mConnection.LLBrace_ReinforcementWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionIndex.LLBrace_ReinforcementWeldD)]
            public Boolean IsVisibleLLBrace_ReinforcementWeldD
            {
                get
                {
                    return mConnection.IsActive(ConnectionIndex.LLBrace_ReinforcementWeldD);
                }
            }

            
            /// <summary>
            /// The only property in this class with IsLeading set to true; it opens the Setback
            /// group.
            /// </summary>
            [Property(ConnectionIndex.LLBrace_s, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 6, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Quantity LLBrace_s
            {
                get 
                { 
                    return mConnection.LLBrace_s;
                }
                set
                {
                    if (mConnection.LLBrace_s == value) 
                        return;
                    mConnection.LLBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionIndex.LLBrace_s)]
            public Boolean IsVisibleLLBrace_s
            {
                get
                {
                    return mConnection.IsActive(ConnectionIndex.LLBrace_s);
                }
            }

            
            /// <summary>
            /// Directly bolted end plate setback sits in its own Html group, BraceSetback, apart
            /// from LLBrace_s.
            /// </summary>
            [Property(ConnectionIndex.LLBraceDirectlyBoltedEndPlateBraceSetback, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 7, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBraceDirectlyBoltedEndPlateBraceSetback
            {
                get 
                { 
                    return mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                    if (mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback == value) 
                        return;
                    mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(ConnectionIndex.LLBraceDirectlyBoltedEndPlateBraceSetback)]
            public Boolean IsVisibleLLBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.IsActive(ConnectionIndex.LLBraceDirectlyBoltedEndPlateBraceSetback);
                }
            }

            
            /// <summary>
            /// Boolean choice in the CnxType group; it has the same guarded setter as the other
            /// properties.
            /// </summary>
            [Property(ConnectionIndex.LLBrace_WithAngles, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 8, Html = "CnxType", IsLeading = false)]
            public Boolean LLBrace_WithAngles
            {
                get 
                { 
                    return mConnection.LLBrace_WithAngles;
                }
                set
                {
                    // The guard keeps repeated writes of the same flag from raising notices.
                    if (mConnection.LLBrace_WithAngles == value) 
                        return;
                    mConnection.LLBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
