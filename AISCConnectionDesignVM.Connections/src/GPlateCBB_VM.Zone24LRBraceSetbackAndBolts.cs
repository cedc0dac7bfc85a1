using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using System;
using System.Xml.Serialization;
using Bentley.Structural.Units;
namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {        
        #region |--Zone 24--|
        partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            public GPlateCBB_VM_Zone24(AISCConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                
                // mDatabase must be assigned before the factories are built. Each factory reads
                // mDatabase's collection as a constructor argument.
                mConnection = Connection;
		mDatabase = Database;
                mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The filter looks up each candidate key in mDatabase.Materials and keeps only
                // steel materials. The lambda reads mDatabase when it runs, not when it is
                // created.
                mArticleFactoryLRBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLRBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
                // Only sections with shape kTW are offered for this list.
                mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (item) => mDatabase.Sections[item].Shape == SectionShapes.Tee);
                mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLRBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Only angle sections are offered for this list.
                mArticleFactoryLRBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (item) => mDatabase.Sections[item].Shape == SectionShapes.Angle);
                mArticleFactoryLRBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLRBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryLRBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            public override bool IsAnyDataActive()
            {
                // The zone owns the contiguous property ids 807 through 877, which is 71 ids. A
                // property added to this zone needs its id in this array, or IsAnyDataActive will
                // not see it. The ids used by the attributes below (807–814 and 812–866) all fall
                // inside this range.
                var ZoneProperties = new int[] {807, 808, 809, 810, 811, 812, 813, 814, 815, 816, 817, 818, 819, 820, 821, 822, 823, 824, 825, 826, 827, 828, 829, 830, 831, 832, 833, 834, 835, 836, 837, 838, 839, 840, 841, 842, 843, 844, 845, 846, 847, 848, 849, 850, 851, 852, 853, 854, 855, 856, 857, 858, 859, 860, 861, 862, 863, 864, 865, 866, 867, 868, 869, 870, 871, 872, 873, 874, 875, 876, 877};
                foreach (int Prop in ZoneProperties)
                {
                    // This returns true as soon as one id is active. It returns false only when
                    // every id in the zone is inactive.
                    if (this.mConnection.IsActive(Prop))
                    {
                        return true;
                    }
                }
                return false;
            }
            
            
            /// <summary>
            /// Shares id 812 with the LRBrace_DC_Bolts_bolt property below, which ties this list to
            /// that property.
            /// </summary>
            [PropertyArticleItemsValues(812, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // A null criteria array returns the factory's collection without criteria.
                // Otherwise the first criterion, and the second when present, are passed on.
                // Entries after the second are ignored.
                if (Criteria == null) return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            /// <summary>
            /// The id 823 is inside the zone range 807–877 that IsAnyDataActive checks.
            /// </summary>
            [PropertyArticleItemsValues(823, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            [PropertyArticleItemsValues(826, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            [PropertyArticleItemsValues(832, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            [PropertyArticleItemsValues(837, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            [PropertyArticleItemsValues(838, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            [PropertyArticleItemsValues(842, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            [PropertyArticleItemsValues(844, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            [PropertyArticleItemsValues(847, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            [PropertyArticleItemsValues(853, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            [PropertyArticleItemsValues(854, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            [PropertyArticleItemsValues(856, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            [PropertyArticleItemsValues(865, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            [PropertyArticleItemsValues(866, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else  return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

        
            
            /// <summary>
            /// OrderIndex runs from 0 to 7 across this zone's properties. Only this first one is
            /// marked IsLeading.
            /// </summary>
            [Property(807, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 0, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Quantity LRBrace_s
            {
                get { return mConnection.LRBrace_s; }
                set
                {
                    // The early return keeps an unchanged value from raising a change
                    // notification.
                    if (mConnection.LRBrace_s == value) return;
                    // The write goes to the connection before NotifyPropertiesChanged, so the
                    // notification follows the new value.
                    mConnection.LRBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility uses the same IsActive check for id 807 that IsAnyDataActive uses for the
            /// zone.
            /// </summary>
            [PropertyVisible(807)]
            public bool IsVisibleLRBrace_s { get { return mConnection.IsActive(807); } }

        
            
            [Property(808, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    if (mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(808)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(808); } }

        
            
            /// <summary>
            /// LRBrace_WithAngles and LRBrace_WithPlates are separate flags with the same Html key.
            /// Each setter writes only its own flag.
            /// </summary>
            [Property(809, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 2, Html = "CnxType", IsLeading = false)]
            public bool LRBrace_WithAngles
            {
                get { return mConnection.LRBrace_WithAngles; }
                set
                {
                    if (mConnection.LRBrace_WithAngles == value) return;
                    mConnection.LRBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(809)]
            public bool IsVisibleLRBrace_WithAngles { get { return mConnection.IsActive(809); } }

        
            
            [Property(810, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public bool LRBrace_WithPlates
            {
                get { return mConnection.LRBrace_WithPlates; }
                set
                {
                    if (mConnection.LRBrace_WithPlates == value) return;
                    mConnection.LRBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(810)]
            public bool IsVisibleLRBrace_WithPlates { get { return mConnection.IsActive(810); } }

        
            
            [Property(811, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 4, Html = "boltedWeldedDC", IsLeading = false)]
            public int LRBrace_DC_Welded
            {
                // The enum is exposed as its underlying int so that it matches the int keys of
                // LRBrace_DC_WeldedList. The setter casts the chosen int back to ConnectionTypes.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Welded); }
                set
                {
                    // The comparison uses the underlying int, so picking the current entry again
                    // returns without notifying.
                    if ((int)mConnection.LRBrace_DC_Welded == value) return;
                    mConnection.LRBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(811)]        
            public DisplayedKeyValuePair<int>[] LRBrace_DC_WeldedList
            {
                get
                {
                    // The keys are the ConnectionTypes values themselves. A new entry must come
                    // from the same enum that the setter casts to.
                    return new []
                    {
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F),
                    };
                }
            }
            [PropertyVisible(811)]
            public bool IsVisibleLRBrace_DC_Welded { get { return mConnection.IsActive(811); } }

        
            
            /// <summary>
            /// The bolt is stored as a string key. Its dropdown comes from
            /// LRBrace_DC_Bolts_boltArticleContent under the shared id 812.
            /// </summary>
            [Property(812, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 5, Html = "Bolt", IsLeading = false)]
            public string LRBrace_DC_Bolts_bolt
            {
                get { return mConnection.LRBrace_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_bolt == value) return;
                    mConnection.LRBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(812)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt { get { return mConnection.IsActive(812); } }

        
            
            [Property(813, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_HT
            {
                // The hole type is held as an int for the dropdown and cast back to HoleTypes in
                // the setter.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_HT == value) return;
                    mConnection.LRBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(813)]        
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Four hole types are offered: standard, short-slotted, long horizontal
                    // slotted and long vertical slotted. Every key is a HoleTypes value.
                    return new []
                    {
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            [PropertyVisible(813)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(813); } }

        
            
            [Property(814, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_VertSlot
            {
                // Slot direction is a separate setting from the hole type and is stored as
                // SlotDirection.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(814)]        
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Horizontal is listed before vertical. Each entry keeps its own SlotDirection
                    // value, so the order of entries does not change what is stored.
                    return new []
                    {
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }
            [PropertyVisible(814)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(814); } }
        }
        #endregion
    }
}
