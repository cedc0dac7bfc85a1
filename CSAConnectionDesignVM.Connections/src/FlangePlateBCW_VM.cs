using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using General.Core;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using CSAConnectionDesign.Connections;
using SteelFrameConnectionElements;


namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// View model that lays out the flange-plate connection inputs as three regions of property
    /// zones. It forwards any zone edit to DataValueChanged and refreshes the other zones after
    /// each edit.
    /// </summary>
    public class FlangePlateBCW_VM : IConnectionViewModel
    {
        /// <summary>
        /// Every zone is handed this same connection and database, so all zones read and write one
        /// shared object. The zones rely on that for IsActive to reflect edits made elsewhere.
        /// </summary>
        private readonly IFlangePlateBCW mConnection;
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Filled by the region delegates in the order they run, and enumerated by
        /// NotifyZonesChange and NotifyAllDataValueChanged.
        /// </summary>
        private List<RegionZoneViewModel> mZones;


        private IRegion CreateRegion0()
        {
            return new Region(CSAStrings.LABEL_DEP_00000052,true, 
                delegate(ZoneList z0,IRegion Owner0, IZone Parent0) 
                          {
                              FlangePlateBCW_VM_Zone0 Zn = new FlangePlateBCW_VM_Zone0(mConnection,mDatabase);
                              Zn.DataValueChanged += new EventHandler(PonDataValueChanged);
                              // A zone is created and appended only when the Region runs this
                              // delegate, not when CreateRegion0 returns. mZones is never cleared,
                              // so every run appends another zone. That zone stays subscribed to
                              // PonDataValueChanged and keeps receiving NotifyChange.
                              mZones.Add(Zn);
                              z0.AddData(Owner0,Parent0, Zn );
                          }
                          );
        }



        private IRegion CreateRegion1()
        {
            return new Region(CSAStrings.LABEL_DEP_00000053,true, 
                delegate(ZoneList z0,IRegion Owner0, IZone Parent0) 
                          {
                              FlangePlateBCW_VM_Zone1 Zn = new FlangePlateBCW_VM_Zone1(mConnection,mDatabase);
                              Zn.DataValueChanged += new EventHandler(PonDataValueChanged);
                              mZones.Add(Zn);
                              z0.AddData(Owner0,Parent0, Zn );
                              // Zone1 is placed as data of the region itself. Zones 2 and 3 become
                              // its children, each under its own label, even though both classes
                              // declare the same group label.
                              z0.AddChildren(Owner0,Parent0, 
                          delegate(ZoneList z1,IRegion Owner1, IZone Parent1) 
                          {
                              FlangePlateBCW_VM_Zone2 Zn0 = new FlangePlateBCW_VM_Zone2(mConnection,mDatabase);
                              Zn0.DataValueChanged += new EventHandler(PonDataValueChanged);
                              mZones.Add(Zn0);
                              z1.AddData(CSAStrings.LABEL_DEP_0000000D,Owner1,Parent1, Zn0 );
                              FlangePlateBCW_VM_Zone3 Zn1 = new FlangePlateBCW_VM_Zone3(mConnection,mDatabase);
                              Zn1.DataValueChanged += new EventHandler(PonDataValueChanged);
                              mZones.Add(Zn1);
                              z1.AddData(CSAStrings.LABEL_DEP_00000005,Owner1,Parent1, Zn1 );
                          }
                          );
                          }
                          );
        }



        private IRegion CreateRegion2()
        {
            return new Region(CSAStrings.LABEL_DEP_0000012B,true, 
                delegate(ZoneList z0,IRegion Owner0, IZone Parent0) 
                          {
                              FlangePlateBCW_VM_Zone4 Zn = new FlangePlateBCW_VM_Zone4(mConnection,mDatabase);
                              Zn.DataValueChanged += new EventHandler(PonDataValueChanged);
                              mZones.Add(Zn);
                              z0.AddData(Owner0,Parent0, Zn );
                          }
                          );
        }



        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            // The outside listener is told first, with the original sender and arguments
            // unchanged, and only then are the sibling zones refreshed. The null-conditional call
            // means the event may have no subscriber.
            DataValueChanged?.Invoke(Sender,e);
            // The zone that raised the change is skipped because its own setter has already called
            // NotifyPropertiesChanged. Every other zone gets NotifyChange so that it re-reads its
            // values and its IsVisible flags. All zones share one connection object, so an edit
            // made in one zone can change what another zone reads from IsActive.
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }



        /// <summary>
        /// Raised once for each value change in any zone, with that zone as the sender, before the
        /// other zones are refreshed.
        /// </summary>
        public event EventHandler DataValueChanged;

        /// <summary>
        /// Passes straight through to the connection and raises no change notification, so zones
        /// showing the name are not refreshed by this setter.
        /// </summary>
        public String Name 
        {
             get
             {
                 return mConnection.Name;
             }
             set
             {
                 mConnection.Name = value;
             }
        }


        /// <summary>
        /// Passes straight through like Name, with no notification and no zone refresh.
        /// </summary>
        public Boolean Optimize 
        {
             get
             {
                 return mConnection.Optimize;
             }
             set
             {
                 mConnection.Optimize = value;
             }
        }

        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            foreach(RegionZoneViewModel Zn in  mZones )
            {
                // The test compares references. When the sender is not a RegionZoneViewModel, the
                // "as" cast in PonDataValueChanged yields null, no zone matches it, and every zone
                // is refreshed.
                if (Zn != Zone)
                    Zn.NotifyChange();
            }
        }

        /// <summary>
        /// Only stores the references and starts an empty zone list. No zone exists until the
        /// delegates of the regions returned by Assemble are run.
        /// </summary>
        public FlangePlateBCW_VM(IFlangePlateBCW Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            mZones= new List<RegionZoneViewModel>();
        }

        /// <summary>
        /// Refreshes every zone, the originating one included. While mZones is still empty this
        /// does nothing.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            foreach(RegionZoneViewModel Zn in  mZones )
            {
                 Zn.NotifyChange();
            }
        }

        /// <summary>
        /// Builds the three top-level regions in display order: loads and options, then members,
        /// then plates, bolts and welds. Each call creates new Region objects whose delegates add
        /// further zones to the same mZones list, because earlier zones are never removed.
        /// </summary>
        public IRegion[] Assemble()
        {
            IRegion[] Regions = new IRegion[]
               {
                   CreateRegion0(),CreateRegion1(),CreateRegion2()
               };
            // TrimExcess only lowers the list's spare capacity; it removes no zones. If the region
            // delegates run after this point, the list simply grows again.
            mZones.TrimExcess();
            return Regions;
        }


        /// <summary>
        /// The ranges line up with OrderIndex: 0 to 0 holds only Loads, and 1 to 2 holds
        /// ShearedEdges and ThreadsIncludedInShearPlane.
        /// </summary>
        [PropertyGroupAttribute("LABEL_DEP_00000047",typeof(CSAStrings),0,0)]
        [PropertyGroupAttribute("LABEL_DEP_00000048",typeof(CSAStrings),1,2)]
        private class FlangePlateBCW_VM_Zone0 : RegionZoneViewModel
        {
            private readonly IFlangePlateBCW mConnection;
            private readonly IConnectionDatabase mDatabase;
            private LoadsM3Ax_VM mLoadsContent;


            public FlangePlateBCW_VM_Zone0(IFlangePlateBCW Connection,IConnectionDatabase Database):base()
            {
                 mConnection = Connection;
                 mDatabase = Database;
                // The loads wrapper is built once, here, from the Loads object the connection
                // holds at that moment. Reading and writing Records always goes through this
                // wrapper.
                mLoadsContent = new LoadsM3Ax_VM(mConnection.Loads);
            }


            public override Boolean IsAnyDataActive()
            {
                // The indices must match this zone's PropertyAttribute entries, 1 to 3. The loop
                // returns true at the first active entry, so a zone whose entries are all inactive
                // reports false.
                foreach(Int32 DataEntryIndex in new Int32[] {1,2,3}    )
                {
                  if ( mConnection.IsActive(DataEntryIndex)== true) return true;
                }
                return false;
            }
            

            /// <summary>
            /// Entry 1 ties this property to IsVisibleLoads and to the first index checked in
            /// IsAnyDataActive. All three places must use the same number.
            /// </summary>
            [PropertyAttribute(1,"LABEL_DEP_00000014", typeof(CSAStrings), OrderIndex=0, Html="LoadsBCW", IsLeading=false)]
            [PropertyWorksheetAttribute("LABEL_DEP_00000049", typeof(CSAStrings))]
            public LoadsM3AxRecord_VM[] Loads 
            {
                 get
                 {
                     return mLoadsContent.Records;
                 }
                 set
                 {
                     // Unlike the other setters there is no equality check, so assigning Loads
                     // always raises NotifyPropertiesChanged, even with the same array. The array
                     // is handed to the loads wrapper, not to the connection directly.
                     mLoadsContent.Records = value;
                     NotifyPropertiesChanged();
                 }
            }

            /// <summary>
            /// The visibility index equals the property index, so the row is shown exactly when
            /// IsActive(1) is true.
            /// </summary>
            [PropertyVisibleAttribute(1)]
            public Boolean IsVisibleLoads 
            {
                get
                {
                    return mConnection.IsActive(1);
                }
            }


            [PropertyAttribute(2,"LABEL_DEP_00000015", typeof(CSAStrings), OrderIndex=1, Html="ShearedEdgesAllCodes", IsLeading=false)]
            public Boolean ShearedEdges 
            {
                 get
                 {
                     return mConnection.ShearedEdges;
                 }
                 set
                 {
                     // An unchanged value returns early, so re-selecting the current value raises
                     // no NotifyPropertiesChanged and nothing that listens for it is triggered.
                     if (mConnection.ShearedEdges == value)
                        return;
                     mConnection.ShearedEdges = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(2)]
            public Boolean IsVisibleShearedEdges 
            {
                get
                {
                    return mConnection.IsActive(2);
                }
            }


            [PropertyAttribute(3,"LABEL_DEP_00000016", typeof(CSAStrings), OrderIndex=2, Html="ThreadConditionEN", IsLeading=false)]
            public Boolean ThreadsIncludedInShearPlane 
            {
                 get
                 {
                     return mConnection.ThreadsIncludedInShearPlane;
                 }
                 set
                 {
                     if (mConnection.ThreadsIncludedInShearPlane == value)
                        return;
                     mConnection.ThreadsIncludedInShearPlane = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(3)]
            public Boolean IsVisibleThreadsIncludedInShearPlane 
            {
                get
                {
                    return mConnection.IsActive(3);
                }
            }

        }


        [PropertyGroupAttribute("LABEL_DEP_000000D5",typeof(CSAStrings),0,0)]
        private class FlangePlateBCW_VM_Zone1 : RegionZoneViewModel
        {
            private readonly IFlangePlateBCW mConnection;
            private readonly IConnectionDatabase mDatabase;


            public FlangePlateBCW_VM_Zone1(IFlangePlateBCW Connection,IConnectionDatabase Database):base()
            {
                 mConnection = Connection;
                 mDatabase = Database;
            }


            public override Boolean IsAnyDataActive()
            {
                // Only entry 4 belongs to this zone, so the result is just IsActive(4).
                foreach(Int32 DataEntryIndex in new Int32[] {4}    )
                {
                  if ( mConnection.IsActive(DataEntryIndex)== true) return true;
                }
                return false;
            }
            

            [PropertyAttribute(4,"LABEL_DEP_00000055", typeof(CSAStrings), OrderIndex=0, Html="OppConnecCSA", IsLeading=true)]
            public Boolean HasOppositeConnection 
            {
                 get
                 {
                     return mConnection.HasOppositeConnection;
                 }
                 set
                 {
                     if (mConnection.HasOppositeConnection == value)
                        return;
                     mConnection.HasOppositeConnection = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(4)]
            public Boolean IsVisibleHasOppositeConnection 
            {
                get
                {
                    return mConnection.IsActive(4);
                }
            }

        }


        [PropertyGroupAttribute("LABEL_DEP_0000004A",typeof(CSAStrings),0,3)]
        private class FlangePlateBCW_VM_Zone2 : RegionZoneViewModel
        {
            private readonly IFlangePlateBCW mConnection;
            private readonly IConnectionDatabase mDatabase;
            private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryBeamSection;
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryBeamPlateMaterial;


            public FlangePlateBCW_VM_Zone2(IFlangePlateBCW Connection,IConnectionDatabase Database):base()
            {
                 mConnection = Connection;
                 mDatabase = Database;
                // Only I-shaped sections are offered for the beam, and only
                // Steel materials for the plate. Each predicate looks the item up again in
                // the database by its key every time it runs.
                mArticleFactoryBeamSection = new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections, Item => (mDatabase.Sections[Item].Shape == SectionShapes.IBeam) );
                mArticleFactoryBeamPlateMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials, Item => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel) );
            }


            public override Boolean IsAnyDataActive()
            {
                // Entries 5 to 8 are the beam section, plate material, setback and flange position
                // below.
                foreach(Int32 DataEntryIndex in new Int32[] {5,6,7,8}    )
                {
                  if ( mConnection.IsActive(DataEntryIndex)== true) return true;
                }
                return false;
            }
            

            /// <summary>
            /// Index 5 pairs this item list with the BeamSection property of the same index.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(5,"LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] BeamSectionArticleContent( string[] Criteria )
            {
                 // Criteria null returns the unfiltered collection, and a single entry filters by
                 // that entry alone. With two or more entries only the first two are passed on and
                 // the rest are ignored.
                 if (Criteria == null) return mArticleFactoryBeamSection.CreateCollection();
                 else if (Criteria.Length <=1  ) return mArticleFactoryBeamSection.CreateCollection(Criteria[0]);
                 return mArticleFactoryBeamSection.CreateCollection(Criteria[0],Criteria[1]);
            }


            /// <summary>
            /// Index 6 pairs this list with BeamPlateMaterial.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(6,"LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] BeamPlateMaterialArticleContent( string[] Criteria )
            {
                 if (Criteria == null) return mArticleFactoryBeamPlateMaterial.CreateCollection();
                 else if (Criteria.Length <=1  ) return mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0]);
                 return mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
            }


            [PropertyAttribute(5,"LABEL_DEP_00000019", typeof(CSAStrings), OrderIndex=0, Html="SectionCSA", IsLeading=true)]
            public String BeamSection 
            {
                 get
                 {
                     return mConnection.BeamSection;
                 }
                 set
                 {
                     if (mConnection.BeamSection == value)
                        return;
                     mConnection.BeamSection = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(5)]
            public Boolean IsVisibleBeamSection 
            {
                get
                {
                    return mConnection.IsActive(5);
                }
            }


            [PropertyAttribute(6,"LABEL_DEP_0000001A", typeof(CSAStrings), OrderIndex=1, Html="MaterialCSA", IsLeading=true)]
            public String BeamPlateMaterial 
            {
                 get
                 {
                     return mConnection.BeamPlateMaterial;
                 }
                 set
                 {
                     if (mConnection.BeamPlateMaterial == value)
                        return;
                     mConnection.BeamPlateMaterial = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(6)]
            public Boolean IsVisibleBeamPlateMaterial 
            {
                get
                {
                    return mConnection.IsActive(6);
                }
            }


            [PropertyAttribute(7,"LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex=2, Html="EndProjectionCSA", IsLeading=true)]
            [QuantitySpecificationsAttribute("15 mm")]
            public Quantity Setback 
            {
                 get
                 {
                     return mConnection.Setback;
                 }
                 set
                 {
                     // Same early return as the other setters: the connection is written and a
                     // notification raised only when the Quantity compares unequal.
                     if (mConnection.Setback == value)
                        return;
                     mConnection.Setback = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(7)]
            public Boolean IsVisibleSetback 
            {
                get
                {
                    return mConnection.IsActive(7);
                }
            }


            [PropertyAttribute(8,"LABEL_DEP_0000001F", typeof(CSAStrings), OrderIndex=3, Html="FlangePosition", IsLeading=true)]
             public  Int32 BeamFlangePosition 
             {
                 get
                 {
                    // Convert.ToInt32 on an enum yields its underlying number. This is the same
                    // value the setter compares against and the key that BeamFlangePositionList
                    // uses, so the dropdown selection and the stored enum stay matched.
                    return  Convert.ToInt32(mConnection.BeamFlangePosition);
                 }
                 set
                 {
                     // The comparison uses the underlying integer, and the cast that follows turns
                     // it back into the enum. A C# cast to an enum accepts any Int32, so only the
                     // keys offered in BeamFlangePositionList (1 and 2) limit what reaches the
                     // connection.
                     if (((Int32 )mConnection.BeamFlangePosition) == value)
                        return;
                    mConnection.BeamFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged ();
                 }
             }


            [PropertyValuesAttribute(8)]
             public DisplayedKeyValuePair<Int32 >[] BeamFlangePositionList
             {
                 get
                 {
                    return new DisplayedKeyValuePair<Int32>[] 
                    {
                            new DisplayedKeyValuePair<Int32>(1,CSAStrings.DROPDOWN_DEP_00000007),
                            new DisplayedKeyValuePair<Int32>(2,CSAStrings.DROPDOWN_DEP_00000008)
                    };
                 }
             }


            [PropertyVisibleAttribute(8)]
            public Boolean IsVisibleBeamFlangePosition 
            {
                get
                {
                    return mConnection.IsActive(8);
                }
            }

        }


        [PropertyGroupAttribute("LABEL_DEP_0000004A",typeof(CSAStrings),0,3)]
        private class FlangePlateBCW_VM_Zone3 : RegionZoneViewModel
        {
            private readonly IFlangePlateBCW mConnection;
            private readonly IConnectionDatabase mDatabase;
            private ArticleCollectionFactory<Section,SectionFilter> mArticleFactorySupportSection;
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactorySupportPlateMaterial;


            public FlangePlateBCW_VM_Zone3(IFlangePlateBCW Connection,IConnectionDatabase Database):base()
            {
                 mConnection = Connection;
                 mDatabase = Database;
                // The support member uses the same I-shape-only section filter and Steel
                // material filter as the beam in Zone2.
                mArticleFactorySupportSection = new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections, Item => (mDatabase.Sections[Item].Shape == SectionShapes.IBeam) );
                mArticleFactorySupportPlateMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials, Item => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel) );
            }


            public override Boolean IsAnyDataActive()
            {
                // Entries 9 to 12 are the support section, plate material, flange position and
                // column end below.
                foreach(Int32 DataEntryIndex in new Int32[] {9,10,11,12}    )
                {
                  if ( mConnection.IsActive(DataEntryIndex)== true) return true;
                }
                return false;
            }
            

            /// <summary>
            /// Index 9 pairs this list with SupportSection.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(9,"LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] SupportSectionArticleContent( string[] Criteria )
            {
                 if (Criteria == null) return mArticleFactorySupportSection.CreateCollection();
                 else if (Criteria.Length <=1  ) return mArticleFactorySupportSection.CreateCollection(Criteria[0]);
                 return mArticleFactorySupportSection.CreateCollection(Criteria[0],Criteria[1]);
            }


            /// <summary>
            /// Index 10 pairs this list with SupportPlateMaterial.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(10,"LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] SupportPlateMaterialArticleContent( string[] Criteria )
            {
                 if (Criteria == null) return mArticleFactorySupportPlateMaterial.CreateCollection();
                 else if (Criteria.Length <=1  ) return mArticleFactorySupportPlateMaterial.CreateCollection(Criteria[0]);
                 return mArticleFactorySupportPlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
            }


            [PropertyAttribute(9,"LABEL_DEP_00000024", typeof(CSAStrings), OrderIndex=0, Html="SectionCSA", IsLeading=true)]
            public String SupportSection 
            {
                 get
                 {
                     return mConnection.SupportSection;
                 }
                 set
                 {
                     if (mConnection.SupportSection == value)
                        return;
                     mConnection.SupportSection = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(9)]
            public Boolean IsVisibleSupportSection 
            {
                get
                {
                    return mConnection.IsActive(9);
                }
            }


            [PropertyAttribute(10,"LABEL_DEP_00000025", typeof(CSAStrings), OrderIndex=1, Html="MaterialCSA", IsLeading=true)]
            public String SupportPlateMaterial 
            {
                 get
                 {
                     return mConnection.SupportPlateMaterial;
                 }
                 set
                 {
                     if (mConnection.SupportPlateMaterial == value)
                        return;
                     mConnection.SupportPlateMaterial = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(10)]
            public Boolean IsVisibleSupportPlateMaterial 
            {
                get
                {
                    return mConnection.IsActive(10);
                }
            }


            [PropertyAttribute(11,"LABEL_DEP_00000027", typeof(CSAStrings), OrderIndex=2, Html="FlangePosition", IsLeading=true)]
             public  Int32 SupportFlangePosition 
             {
                 get
                 {
                    return  Convert.ToInt32(mConnection.SupportFlangePosition);
                 }
                 set
                 {
                     // Same integer comparison and unchecked cast as BeamFlangePosition, with the
                     // same keys 1 and 2 offered.
                     if (((Int32 )mConnection.SupportFlangePosition) == value)
                        return;
                    mConnection.SupportFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged ();
                 }
             }


            [PropertyValuesAttribute(11)]
             public DisplayedKeyValuePair<Int32 >[] SupportFlangePositionList
             {
                 get
                 {
                    return new DisplayedKeyValuePair<Int32>[] 
                    {
                            new DisplayedKeyValuePair<Int32>(1,CSAStrings.DROPDOWN_DEP_00000007),
                            new DisplayedKeyValuePair<Int32>(2,CSAStrings.DROPDOWN_DEP_00000008)
                    };
                 }
             }


            [PropertyVisibleAttribute(11)]
            public Boolean IsVisibleSupportFlangePosition 
            {
                get
                {
                    return mConnection.IsActive(11);
                }
            }


            [PropertyAttribute(12,"LABEL_DEP_00000026", typeof(CSAStrings), OrderIndex=3, Html="ColumnEndCSA", IsLeading=true)]
            public Boolean ColumnEnd 
            {
                 get
                 {
                     return mConnection.ColumnEnd;
                 }
                 set
                 {
                     if (mConnection.ColumnEnd == value)
                        return;
                     mConnection.ColumnEnd = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(12)]
            public Boolean IsVisibleColumnEnd 
            {
                get
                {
                    return mConnection.IsActive(12);
                }
            }

        }


        /// <summary>
        /// Here the group ranges line up with the OrderIndex values below. 0 to 8 covers the
        /// connection type through the vertical bolt spacing (entries 13 to 21). 9 to 20 covers the
        /// top plate (entries 22 to 33), and 21 to 31 covers the bottom plate (entries 34 to 44).
        /// Moving or adding a property means adjusting these ranges.
        /// </summary>
        [PropertyGroupAttribute("LABEL_DEP_0000004E",typeof(CSAStrings),0,8)]
        [PropertyGroupAttribute("LABEL_DEP_0000014A",typeof(CSAStrings),9,20)]
        [PropertyGroupAttribute("LABEL_DEP_0000014B",typeof(CSAStrings),21,31)]
        private class FlangePlateBCW_VM_Zone4 : RegionZoneViewModel
        {
            private readonly IFlangePlateBCW mConnection;
            private readonly IConnectionDatabase mDatabase;
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryFlangePlateMaterial;
            private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryBoltsBeam;
            private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryTopFlangePlateWeld;
            private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryBottomFlangePlateWeld;


            public FlangePlateBCW_VM_Zone4(IFlangePlateBCW Connection,IConnectionDatabase Database):base()
            {
                 mConnection = Connection;
                 mDatabase = Database;
                mArticleFactoryFlangePlateMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials, Item => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel) );
                // The bolt and weld factories get a null filter instead of a predicate. The top
                // and bottom welds use two separate factory instances over the same Welds table,
                // so each list is produced independently.
                mArticleFactoryBoltsBeam = new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryTopFlangePlateWeld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryBottomFlangePlateWeld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds, null);
            }


            public override Boolean IsAnyDataActive()
            {
                // These must be exactly the entry indices used by the PropertyAttribute of this
                // zone: 13 to 44 inclusive, 32 entries, one per OrderIndex 0 to 31. A property
                // added here without its index being added to this list would not keep the zone
                // reported as active.
                foreach(Int32 DataEntryIndex in new Int32[] {13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31,32,33,34,35,36,37,38,39,40,41,42,43,44}    )
                {
                  if ( mConnection.IsActive(DataEntryIndex)== true) return true;
                }
                return false;
            }
            

            /// <summary>
            /// The article lists use indices 14, 15, 29 and 41, which pair them with
            /// FlangePlateMaterial, BoltsBeam, TopFlangePlateWeld and BottomFlangePlateWeld.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(14,"LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] FlangePlateMaterialArticleContent( string[] Criteria )
            {
                 if (Criteria == null) return mArticleFactoryFlangePlateMaterial.CreateCollection();
                 else if (Criteria.Length <=1  ) return mArticleFactoryFlangePlateMaterial.CreateCollection(Criteria[0]);
                 return mArticleFactoryFlangePlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
            }


            [PropertyArticleItemsValuesAttribute(15,"LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] BoltsBeamArticleContent( string[] Criteria )
            {
                 if (Criteria == null) return mArticleFactoryBoltsBeam.CreateCollection();
                 else if (Criteria.Length <=1  ) return mArticleFactoryBoltsBeam.CreateCollection(Criteria[0]);
                 return mArticleFactoryBoltsBeam.CreateCollection(Criteria[0],Criteria[1]);
            }


            /// <summary>
            /// Index 29 pairs this list with TopFlangePlateWeld. It shares its label with the
            /// bottom weld list, and only the index tells them apart.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(29,"LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] TopFlangePlateWeldArticleContent( string[] Criteria )
            {
                 if (Criteria == null) return mArticleFactoryTopFlangePlateWeld.CreateCollection();
                 else if (Criteria.Length <=1  ) return mArticleFactoryTopFlangePlateWeld.CreateCollection(Criteria[0]);
                 return mArticleFactoryTopFlangePlateWeld.CreateCollection(Criteria[0],Criteria[1]);
            }


            /// <summary>
            /// Index 41 pairs this list with BottomFlangePlateWeld.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(41,"LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] BottomFlangePlateWeldArticleContent( string[] Criteria )
            {
                 if (Criteria == null) return mArticleFactoryBottomFlangePlateWeld.CreateCollection();
                 else if (Criteria.Length <=1  ) return mArticleFactoryBottomFlangePlateWeld.CreateCollection(Criteria[0]);
                 return mArticleFactoryBottomFlangePlateWeld.CreateCollection(Criteria[0],Criteria[1]);
            }


            [PropertyAttribute(13,"LABEL_DEP_0000002F", typeof(CSAStrings), OrderIndex=0, Html="ConnectionTypeAllCodes", IsLeading=false)]
             public  Int32 BeamConnectionType 
             {
                 get
                 {
                    return  Convert.ToInt32(mConnection.BeamConnectionType);
                 }
                 set
                 {
                     if (((Int32 )mConnection.BeamConnectionType) == value)
                        return;
                    mConnection.BeamConnectionType = (ConnectionTypes)value;
                    NotifyPropertiesChanged ();
                 }
             }


            [PropertyValuesAttribute(13)]
             public DisplayedKeyValuePair<Int32 >[] BeamConnectionTypeList
             {
                 get
                 {
                    // Connection type is keyed 1 and 2, not starting at 0, so the dropdown keys
                    // must follow the ConnectionTypes values, not list positions.
                    return new DisplayedKeyValuePair<Int32>[] 
                    {
                            new DisplayedKeyValuePair<Int32>(1,CSAStrings.DROPDOWN_DEP_0000000A),
                            new DisplayedKeyValuePair<Int32>(2,CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                 }
             }


            [PropertyVisibleAttribute(13)]
            public Boolean IsVisibleBeamConnectionType 
            {
                get
                {
                    return mConnection.IsActive(13);
                }
            }


            [PropertyAttribute(14,"LABEL_DEP_00000116", typeof(CSAStrings), OrderIndex=1, Html="MaterialCSA", IsLeading=false)]
            public String FlangePlateMaterial 
            {
                 get
                 {
                     return mConnection.FlangePlateMaterial;
                 }
                 set
                 {
                     if (mConnection.FlangePlateMaterial == value)
                        return;
                     mConnection.FlangePlateMaterial = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(14)]
            public Boolean IsVisibleFlangePlateMaterial 
            {
                get
                {
                    return mConnection.IsActive(14);
                }
            }


            [PropertyAttribute(15,"LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex=2, Html="BoltsCSA", IsLeading=false)]
            public String BoltsBeam 
            {
                 get
                 {
                     return mConnection.BoltsBeam;
                 }
                 set
                 {
                     if (mConnection.BoltsBeam == value)
                        return;
                     mConnection.BoltsBeam = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(15)]
            public Boolean IsVisibleBoltsBeam 
            {
                get
                {
                    return mConnection.IsActive(15);
                }
            }


            [PropertyAttribute(16,"LABEL_DEP_00000138", typeof(CSAStrings), OrderIndex=3, Html="FPDistToBeamEdgeAllCodes", IsLeading=false)]
            [QuantitySpecificationsAttribute("50 mm")]
            public Quantity FlangePlateDistToBeamEdge 
            {
                 get
                 {
                     return mConnection.FlangePlateDistToBeamEdge;
                 }
                 set
                 {
                     if (mConnection.FlangePlateDistToBeamEdge == value)
                        return;
                     mConnection.FlangePlateDistToBeamEdge = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(16)]
            public Boolean IsVisibleFlangePlateDistToBeamEdge 
            {
                get
                {
                    return mConnection.IsActive(16);
                }
            }


            [PropertyAttribute(17,"LABEL_DEP_00000037", typeof(CSAStrings), OrderIndex=4, Html="HoleSlotAllCodes", IsLeading=false)]
             public  Int32 BeamHoleType 
             {
                 get
                 {
                    return  Convert.ToInt32(mConnection.BeamHoleType);
                 }
                 set
                 {
                     if (((Int32 )mConnection.BeamHoleType) == value)
                        return;
                    mConnection.BeamHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged ();
                 }
             }


            [PropertyValuesAttribute(17)]
             public DisplayedKeyValuePair<Int32 >[] BeamHoleTypeList
             {
                 get
                 {
                    // Hole types are keyed 0 to 3. The top and bottom plate hole types offer the
                    // same four keys and labels, so a change to the offered hole types has to be
                    // made in all three lists.
                    return new DisplayedKeyValuePair<Int32>[] 
                    {
                            new DisplayedKeyValuePair<Int32>(0,CSAStrings.DROPDOWN_DEP_0000000C),
                            new DisplayedKeyValuePair<Int32>(1,CSAStrings.DROPDOWN_DEP_0000000D),
                            new DisplayedKeyValuePair<Int32>(2,CSAStrings.DROPDOWN_DEP_0000000E),
                            new DisplayedKeyValuePair<Int32>(3,CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                 }
             }


            [PropertyVisibleAttribute(17)]
            public Boolean IsVisibleBeamHoleType 
            {
                get
                {
                    return mConnection.IsActive(17);
                }
            }


            [PropertyAttribute(18,"LABEL_DEP_00000038", typeof(CSAStrings), OrderIndex=5, Html="HoleSlotAllCodes", IsLeading=false)]
             public  Int32 BeamVertSlot 
             {
                 get
                 {
                    return  Convert.ToInt32(mConnection.BeamVertSlot);
                 }
                 set
                 {
                     if (((Int32 )mConnection.BeamVertSlot) == value)
                        return;
                    mConnection.BeamVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged ();
                 }
             }


            [PropertyValuesAttribute(18)]
             public DisplayedKeyValuePair<Int32 >[] BeamVertSlotList
             {
                 get
                 {
                    // Slot direction is keyed 0 and 1. The top and bottom plate slot lists offer
                    // the same two keys.
                    return new DisplayedKeyValuePair<Int32>[] 
                    {
                            new DisplayedKeyValuePair<Int32>(0,CSAStrings.DROPDOWN_DEP_00000067),
                            new DisplayedKeyValuePair<Int32>(1,CSAStrings.DROPDOWN_DEP_00000068)
                    };
                 }
             }


            [PropertyVisibleAttribute(18)]
            public Boolean IsVisibleBeamVertSlot 
            {
                get
                {
                    return mConnection.IsActive(18);
                }
            }


            [PropertyAttribute(19,"LABEL_DEP_00000139", typeof(CSAStrings), OrderIndex=6, Html="BoltsGroupCSA", IsLeading=false)]
            public Int32 FlangePlateBeamNrow 
            {
                 get
                 {
                     return mConnection.FlangePlateBeamNrow;
                 }
                 set
                 {
                     // Any Int32 is forwarded as typed, and this class applies no range of its own
                     // to the row count.
                     if (mConnection.FlangePlateBeamNrow == value)
                        return;
                     mConnection.FlangePlateBeamNrow = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(19)]
            public Boolean IsVisibleFlangePlateBeamNrow 
            {
                get
                {
                    return mConnection.IsActive(19);
                }
            }


            [PropertyAttribute(20,"LABEL_DEP_0000013A", typeof(CSAStrings), OrderIndex=7, Html="BoltsGroupCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("100 mm")]
            public Quantity FlangePlateBeamSpaH 
            {
                 get
                 {
                     return mConnection.FlangePlateBeamSpaH;
                 }
                 set
                 {
                     if (mConnection.FlangePlateBeamSpaH == value)
                        return;
                     mConnection.FlangePlateBeamSpaH = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(20)]
            public Boolean IsVisibleFlangePlateBeamSpaH 
            {
                get
                {
                    return mConnection.IsActive(20);
                }
            }


            [PropertyAttribute(21,"LABEL_DEP_0000014D", typeof(CSAStrings), OrderIndex=8, Html="BoltsGroupCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("80 mm")]
            public Quantity FlangePlateBeamSpaV 
            {
                 get
                 {
                     return mConnection.FlangePlateBeamSpaV;
                 }
                 set
                 {
                     if (mConnection.FlangePlateBeamSpaV == value)
                        return;
                     mConnection.FlangePlateBeamSpaV = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(21)]
            public Boolean IsVisibleFlangePlateBeamSpaV 
            {
                get
                {
                    return mConnection.IsActive(21);
                }
            }


            /// <summary>
            /// Entries 22 to 33 form the top plate group, OrderIndex 9 to 20. The bottom plate
            /// mirrors them at entries 34 to 44, and the bottom plate has no weld-arrangement entry
            /// of its own.
            /// </summary>
            [PropertyAttribute(22,"LABEL_DEP_0000012C", typeof(CSAStrings), OrderIndex=9, Html="FlangePlateCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("380 mm")]
            public Quantity TopFlangePlateLength 
            {
                 get
                 {
                     return mConnection.TopFlangePlateLength;
                 }
                 set
                 {
                     if (mConnection.TopFlangePlateLength == value)
                        return;
                     mConnection.TopFlangePlateLength = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(22)]
            public Boolean IsVisibleTopFlangePlateLength 
            {
                get
                {
                    return mConnection.IsActive(22);
                }
            }


            [PropertyAttribute(23,"LABEL_DEP_0000013C", typeof(CSAStrings), OrderIndex=10, Html="FlangePlateCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("170 mm")]
            public Quantity TopFlangePlateWidth 
            {
                 get
                 {
                     return mConnection.TopFlangePlateWidth;
                 }
                 set
                 {
                     if (mConnection.TopFlangePlateWidth == value)
                        return;
                     mConnection.TopFlangePlateWidth = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(23)]
            public Boolean IsVisibleTopFlangePlateWidth 
            {
                get
                {
                    return mConnection.IsActive(23);
                }
            }


            [PropertyAttribute(24,"LABEL_DEP_0000013D", typeof(CSAStrings), OrderIndex=11, Html="FlangePlateCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("16 mm")]
            public Quantity TopFlangePlateThickness 
            {
                 get
                 {
                     return mConnection.TopFlangePlateThickness;
                 }
                 set
                 {
                     if (mConnection.TopFlangePlateThickness == value)
                        return;
                     mConnection.TopFlangePlateThickness = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(24)]
            public Boolean IsVisibleTopFlangePlateThickness 
            {
                get
                {
                    return mConnection.IsActive(24);
                }
            }


            [PropertyAttribute(25,"LABEL_DEP_0000013E", typeof(CSAStrings), OrderIndex=12, Html="FlangePlateCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("50 mm")]
            public Quantity TopFlangePlateBeamLeV 
            {
                 get
                 {
                     return mConnection.TopFlangePlateBeamLeV;
                 }
                 set
                 {
                     if (mConnection.TopFlangePlateBeamLeV == value)
                        return;
                     mConnection.TopFlangePlateBeamLeV = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(25)]
            public Boolean IsVisibleTopFlangePlateBeamLeV 
            {
                get
                {
                    return mConnection.IsActive(25);
                }
            }


            [PropertyAttribute(26,"LABEL_DEP_0000013F", typeof(CSAStrings), OrderIndex=13, Html="FlangePlateCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("50 mm")]
            public Quantity TopFlangePlateBeamLeH 
            {
                 get
                 {
                     return mConnection.TopFlangePlateBeamLeH;
                 }
                 set
                 {
                     if (mConnection.TopFlangePlateBeamLeH == value)
                        return;
                     mConnection.TopFlangePlateBeamLeH = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(26)]
            public Boolean IsVisibleTopFlangePlateBeamLeH 
            {
                get
                {
                    return mConnection.IsActive(26);
                }
            }


            [PropertyAttribute(27,"LABEL_DEP_0000010E", typeof(CSAStrings), OrderIndex=14, Html="HoleSlotAllCodes", IsLeading=false)]
             public  Int32 TopFlangePlateBeamHoleType 
             {
                 get
                 {
                    return  Convert.ToInt32(mConnection.TopFlangePlateBeamHoleType);
                 }
                 set
                 {
                     // Top plate hole type, stored as HoleTypes through the same unchecked cast.
                     // Only keys 0 to 3 are offered.
                     if (((Int32 )mConnection.TopFlangePlateBeamHoleType) == value)
                        return;
                    mConnection.TopFlangePlateBeamHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged ();
                 }
             }


            [PropertyValuesAttribute(27)]
             public DisplayedKeyValuePair<Int32 >[] TopFlangePlateBeamHoleTypeList
             {
                 get
                 {
                    return new DisplayedKeyValuePair<Int32>[] 
                    {
                            new DisplayedKeyValuePair<Int32>(0,CSAStrings.DROPDOWN_DEP_0000000C),
                            new DisplayedKeyValuePair<Int32>(1,CSAStrings.DROPDOWN_DEP_0000000D),
                            new DisplayedKeyValuePair<Int32>(2,CSAStrings.DROPDOWN_DEP_0000000E),
                            new DisplayedKeyValuePair<Int32>(3,CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                 }
             }


            [PropertyVisibleAttribute(27)]
            public Boolean IsVisibleTopFlangePlateBeamHoleType 
            {
                get
                {
                    return mConnection.IsActive(27);
                }
            }


            [PropertyAttribute(28,"LABEL_DEP_0000010F", typeof(CSAStrings), OrderIndex=15, Html="HoleSlotAllCodes", IsLeading=false)]
             public  Int32 TopFlangePlateBeamVertSlot 
             {
                 get
                 {
                    return  Convert.ToInt32(mConnection.TopFlangePlateBeamVertSlot);
                 }
                 set
                 {
                     if (((Int32 )mConnection.TopFlangePlateBeamVertSlot) == value)
                        return;
                    mConnection.TopFlangePlateBeamVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged ();
                 }
             }


            [PropertyValuesAttribute(28)]
             public DisplayedKeyValuePair<Int32 >[] TopFlangePlateBeamVertSlotList
             {
                 get
                 {
                    return new DisplayedKeyValuePair<Int32>[] 
                    {
                            new DisplayedKeyValuePair<Int32>(0,CSAStrings.DROPDOWN_DEP_00000067),
                            new DisplayedKeyValuePair<Int32>(1,CSAStrings.DROPDOWN_DEP_00000068)
                    };
                 }
             }


            [PropertyVisibleAttribute(28)]
            public Boolean IsVisibleTopFlangePlateBeamVertSlot 
            {
                get
                {
                    return mConnection.IsActive(28);
                }
            }


            [PropertyAttribute(29,"LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex=16, Html="FilletWeldsCSA", IsLeading=false)]
            public String TopFlangePlateWeld 
            {
                 get
                 {
                     return mConnection.TopFlangePlateWeld;
                 }
                 set
                 {
                     if (mConnection.TopFlangePlateWeld == value)
                        return;
                     mConnection.TopFlangePlateWeld = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(29)]
            public Boolean IsVisibleTopFlangePlateWeld 
            {
                get
                {
                    return mConnection.IsActive(29);
                }
            }


            [PropertyAttribute(30,"LABEL_DEP_00000140", typeof(CSAStrings), OrderIndex=17, Html="WeldArrangementAllCodes", IsLeading=false)]
             public  Int32 WeldsBeamArrangeF 
             {
                 get
                 {
                    return  Convert.ToInt32(mConnection.WeldsBeamArrangeF);
                 }
                 set
                 {
                     // Compares the underlying number of FilletArrangeType. Only keys 1 and 3 come
                     // from the dropdown, but the cast passes any integer through.
                     if (((Int32 )mConnection.WeldsBeamArrangeF) == value)
                        return;
                    mConnection.WeldsBeamArrangeF = (FilletArrangeType)value;
                    NotifyPropertiesChanged ();
                 }
             }


            [PropertyValuesAttribute(30)]
             public DisplayedKeyValuePair<Int32 >[] WeldsBeamArrangeFList
             {
                 get
                 {
                    // The keys are 1 and 3, not a contiguous range. Key 2 is never offered, so an
                    // arrangement with underlying value 2 can only appear if the connection
                    // already holds it.
                    return new DisplayedKeyValuePair<Int32>[] 
                    {
                            new DisplayedKeyValuePair<Int32>(1,CSAStrings.DROPDOWN_DEP_00000069),
                            new DisplayedKeyValuePair<Int32>(3,CSAStrings.DROPDOWN_DEP_0000006A)
                    };
                 }
             }


            [PropertyVisibleAttribute(30)]
            public Boolean IsVisibleWeldsBeamArrangeF 
            {
                get
                {
                    return mConnection.IsActive(30);
                }
            }


            [PropertyAttribute(31,"LABEL_DEP_00000141", typeof(CSAStrings), OrderIndex=18, Html="FilletWeldsCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("8 mm")]
            public Quantity TopFlangePlateBeamWeldSize 
            {
                 get
                 {
                     return mConnection.TopFlangePlateBeamWeldSize;
                 }
                 set
                 {
                     if (mConnection.TopFlangePlateBeamWeldSize == value)
                        return;
                     mConnection.TopFlangePlateBeamWeldSize = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(31)]
            public Boolean IsVisibleTopFlangePlateBeamWeldSize 
            {
                get
                {
                    return mConnection.IsActive(31);
                }
            }


            [PropertyAttribute(32,"LABEL_DEP_00000142", typeof(CSAStrings), OrderIndex=19, Html="FilletWeldsCSA", IsLeading=false)]
             public  Int32 TopFlangePlateWeldType 
             {
                 get
                 {
                    return  Convert.ToInt32(mConnection.TopFlangePlateWeldType);
                 }
                 set
                 {
                     // Compares the underlying number of WeldTypeDraw before casting back, so a
                     // change is only raised for a different key.
                     if (((Int32 )mConnection.TopFlangePlateWeldType) == value)
                        return;
                    mConnection.TopFlangePlateWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged ();
                 }
             }


            [PropertyValuesAttribute(32)]
             public DisplayedKeyValuePair<Int32 >[] TopFlangePlateWeldTypeList
             {
                 get
                 {
                    // Weld type is keyed 0 and 1 and cast to WeldTypeDraw. The bottom plate weld
                    // type offers the same keys.
                    return new DisplayedKeyValuePair<Int32>[] 
                    {
                            new DisplayedKeyValuePair<Int32>(0,CSAStrings.DROPDOWN_DEP_00000030),
                            new DisplayedKeyValuePair<Int32>(1,CSAStrings.DROPDOWN_DEP_00000031)
                    };
                 }
             }


            [PropertyVisibleAttribute(32)]
            public Boolean IsVisibleTopFlangePlateWeldType 
            {
                get
                {
                    return mConnection.IsActive(32);
                }
            }


            [PropertyAttribute(33,"LABEL_DEP_00000143", typeof(CSAStrings), OrderIndex=20, Html="FilletWeldsCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("6 mm")]
            public Quantity TopFlangePlateSupportWeldSize 
            {
                 get
                 {
                     return mConnection.TopFlangePlateSupportWeldSize;
                 }
                 set
                 {
                     if (mConnection.TopFlangePlateSupportWeldSize == value)
                        return;
                     mConnection.TopFlangePlateSupportWeldSize = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(33)]
            public Boolean IsVisibleTopFlangePlateSupportWeldSize 
            {
                get
                {
                    return mConnection.IsActive(33);
                }
            }


            /// <summary>
            /// First entry of the bottom plate group, OrderIndex 21. The group runs through
            /// OrderIndex 31, entry 44.
            /// </summary>
            [PropertyAttribute(34,"LABEL_DEP_0000012E", typeof(CSAStrings), OrderIndex=21, Html="FlangePlateCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("380 mm")]
            public Quantity BottomFlangePlateLength 
            {
                 get
                 {
                     return mConnection.BottomFlangePlateLength;
                 }
                 set
                 {
                     if (mConnection.BottomFlangePlateLength == value)
                        return;
                     mConnection.BottomFlangePlateLength = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(34)]
            public Boolean IsVisibleBottomFlangePlateLength 
            {
                get
                {
                    return mConnection.IsActive(34);
                }
            }


            [PropertyAttribute(35,"LABEL_DEP_00000144", typeof(CSAStrings), OrderIndex=22, Html="FlangePlateCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("210 mm")]
            public Quantity BottomFlangePlateWidth 
            {
                 get
                 {
                     return mConnection.BottomFlangePlateWidth;
                 }
                 set
                 {
                     if (mConnection.BottomFlangePlateWidth == value)
                        return;
                     mConnection.BottomFlangePlateWidth = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(35)]
            public Boolean IsVisibleBottomFlangePlateWidth 
            {
                get
                {
                    return mConnection.IsActive(35);
                }
            }


            [PropertyAttribute(36,"LABEL_DEP_00000145", typeof(CSAStrings), OrderIndex=23, Html="FlangePlateCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("16 mm")]
            public Quantity BottomFlangePlateThickness 
            {
                 get
                 {
                     return mConnection.BottomFlangePlateThickness;
                 }
                 set
                 {
                     if (mConnection.BottomFlangePlateThickness == value)
                        return;
                     mConnection.BottomFlangePlateThickness = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(36)]
            public Boolean IsVisibleBottomFlangePlateThickness 
            {
                get
                {
                    return mConnection.IsActive(36);
                }
            }


            [PropertyAttribute(37,"LABEL_DEP_00000146", typeof(CSAStrings), OrderIndex=24, Html="FlangePlateCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("50 mm")]
            public Quantity BottomFlangePlateBeamLeV 
            {
                 get
                 {
                     return mConnection.BottomFlangePlateBeamLeV;
                 }
                 set
                 {
                     if (mConnection.BottomFlangePlateBeamLeV == value)
                        return;
                     mConnection.BottomFlangePlateBeamLeV = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(37)]
            public Boolean IsVisibleBottomFlangePlateBeamLeV 
            {
                get
                {
                    return mConnection.IsActive(37);
                }
            }


            [PropertyAttribute(38,"LABEL_DEP_00000147", typeof(CSAStrings), OrderIndex=25, Html="FlangePlateCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("50 mm")]
            public Quantity BottomFlangePlateBeamLeH 
            {
                 get
                 {
                     return mConnection.BottomFlangePlateBeamLeH;
                 }
                 set
                 {
                     if (mConnection.BottomFlangePlateBeamLeH == value)
                        return;
                     mConnection.BottomFlangePlateBeamLeH = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(38)]
            public Boolean IsVisibleBottomFlangePlateBeamLeH 
            {
                get
                {
                    return mConnection.IsActive(38);
                }
            }


            [PropertyAttribute(39,"LABEL_DEP_0000010E", typeof(CSAStrings), OrderIndex=26, Html="HoleSlotAllCodes", IsLeading=false)]
             public  Int32 BottomFlangePlateBeamHoleType 
             {
                 get
                 {
                    return  Convert.ToInt32(mConnection.BottomFlangePlateBeamHoleType);
                 }
                 set
                 {
                     // Bottom plate hole type, handled the same way as the top plate and offering
                     // the same keys 0 to 3.
                     if (((Int32 )mConnection.BottomFlangePlateBeamHoleType) == value)
                        return;
                    mConnection.BottomFlangePlateBeamHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged ();
                 }
             }


            [PropertyValuesAttribute(39)]
             public DisplayedKeyValuePair<Int32 >[] BottomFlangePlateBeamHoleTypeList
             {
                 get
                 {
                    return new DisplayedKeyValuePair<Int32>[] 
                    {
                            new DisplayedKeyValuePair<Int32>(0,CSAStrings.DROPDOWN_DEP_0000000C),
                            new DisplayedKeyValuePair<Int32>(1,CSAStrings.DROPDOWN_DEP_0000000D),
                            new DisplayedKeyValuePair<Int32>(2,CSAStrings.DROPDOWN_DEP_0000000E),
                            new DisplayedKeyValuePair<Int32>(3,CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                 }
             }


            [PropertyVisibleAttribute(39)]
            public Boolean IsVisibleBottomFlangePlateBeamHoleType 
            {
                get
                {
                    return mConnection.IsActive(39);
                }
            }


            [PropertyAttribute(40,"LABEL_DEP_0000010F", typeof(CSAStrings), OrderIndex=27, Html="HoleSlotAllCodes", IsLeading=false)]
             public  Int32 BottomFlangePlateBeamVertSlot 
             {
                 get
                 {
                    return  Convert.ToInt32(mConnection.BottomFlangePlateBeamVertSlot);
                 }
                 set
                 {
                     if (((Int32 )mConnection.BottomFlangePlateBeamVertSlot) == value)
                        return;
                    mConnection.BottomFlangePlateBeamVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged ();
                 }
             }


            [PropertyValuesAttribute(40)]
             public DisplayedKeyValuePair<Int32 >[] BottomFlangePlateBeamVertSlotList
             {
                 get
                 {
                    return new DisplayedKeyValuePair<Int32>[] 
                    {
                            new DisplayedKeyValuePair<Int32>(0,CSAStrings.DROPDOWN_DEP_00000067),
                            new DisplayedKeyValuePair<Int32>(1,CSAStrings.DROPDOWN_DEP_00000068)
                    };
                 }
             }


            [PropertyVisibleAttribute(40)]
            public Boolean IsVisibleBottomFlangePlateBeamVertSlot 
            {
                get
                {
                    return mConnection.IsActive(40);
                }
            }


            [PropertyAttribute(41,"LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex=28, Html="FilletWeldsCSA", IsLeading=false)]
            public String BottomFlangePlateWeld 
            {
                 get
                 {
                     return mConnection.BottomFlangePlateWeld;
                 }
                 set
                 {
                     if (mConnection.BottomFlangePlateWeld == value)
                        return;
                     mConnection.BottomFlangePlateWeld = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(41)]
            public Boolean IsVisibleBottomFlangePlateWeld 
            {
                get
                {
                    return mConnection.IsActive(41);
                }
            }


            [PropertyAttribute(42,"LABEL_DEP_00000148", typeof(CSAStrings), OrderIndex=29, Html="FilletWeldsCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("8 mm")]
            public Quantity BottomFlangePlateBeamWeldSize 
            {
                 get
                 {
                     return mConnection.BottomFlangePlateBeamWeldSize;
                 }
                 set
                 {
                     if (mConnection.BottomFlangePlateBeamWeldSize == value)
                        return;
                     mConnection.BottomFlangePlateBeamWeldSize = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(42)]
            public Boolean IsVisibleBottomFlangePlateBeamWeldSize 
            {
                get
                {
                    return mConnection.IsActive(42);
                }
            }


            [PropertyAttribute(43,"LABEL_DEP_00000142", typeof(CSAStrings), OrderIndex=30, Html="FilletWeldsCSA", IsLeading=false)]
             public  Int32 BottomFlangePlateWeldType 
             {
                 get
                 {
                    return  Convert.ToInt32(mConnection.BottomFlangePlateWeldType);
                 }
                 set
                 {
                     // Same key handling as the top plate weld type, keys 0 and 1.
                     if (((Int32 )mConnection.BottomFlangePlateWeldType) == value)
                        return;
                    mConnection.BottomFlangePlateWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged ();
                 }
             }


            [PropertyValuesAttribute(43)]
             public DisplayedKeyValuePair<Int32 >[] BottomFlangePlateWeldTypeList
             {
                 get
                 {
                    return new DisplayedKeyValuePair<Int32>[] 
                    {
                            new DisplayedKeyValuePair<Int32>(0,CSAStrings.DROPDOWN_DEP_00000030),
                            new DisplayedKeyValuePair<Int32>(1,CSAStrings.DROPDOWN_DEP_00000031)
                    };
                 }
             }


            [PropertyVisibleAttribute(43)]
            public Boolean IsVisibleBottomFlangePlateWeldType 
            {
                get
                {
                    return mConnection.IsActive(43);
                }
            }


            [PropertyAttribute(44,"LABEL_DEP_00000149", typeof(CSAStrings), OrderIndex=31, Html="FilletWeldsCSA", IsLeading=false)]
            [QuantitySpecificationsAttribute("6 mm")]
            public Quantity BottomFlangePlateSupportWeldSize 
            {
                 get
                 {
                     return mConnection.BottomFlangePlateSupportWeldSize;
                 }
                 set
                 {
                     if (mConnection.BottomFlangePlateSupportWeldSize == value)
                        return;
                     mConnection.BottomFlangePlateSupportWeldSize = value;
                     NotifyPropertiesChanged ();
                 }
            }

            [PropertyVisibleAttribute(44)]
            public Boolean IsVisibleBottomFlangePlateSupportWeldSize 
            {
                get
                {
                    return mConnection.IsActive(44);
                }
            }

        }
    }
}
